using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Example
{
  /// <summary>
  /// Does the host's part: loads the packages file, runs PreInstall of each package to be
  /// installed, applies key=value settings to the chosen package and shows its wizard.
  /// </summary>
  public static class Program
  {
    [STAThread]
    public static int Main(string[] args)
    {
      if (args.Length < 2)
      {
        Console.Error.WriteLine("usage: example <packages.xml> <product key> [key=value ...]");
        return 2;
      }

      ProductManager.Load(args[0]);
      foreach (var package in ProductManager.ToBeInstalled.Where(p => p.Controller != null))
        package.Controller.PreInstall();

      var chosen = ProductManager.Find(args[1]);
      if (chosen == null)
      {
        Console.Error.WriteLine("No package in " + args[0] + " has the product key " + args[1]);
        return 1;
      }

      try
      {
        foreach (var setting in args.Skip(2).Select(a => a.Split(new[] { '=' }, 2)))
          chosen.Controller.ProductSettings.SetValue(setting[0], setting.Length > 1 ? setting[1] : string.Empty);
      }
      catch (Exception e)
      {
        Console.Error.WriteLine(e.Message);
        return 1;
      }

      if (Utilities.RunningOnConsole())
        Console.WriteLine("No display: the wizard of " + chosen.Product.Name + " is not shown.");
      else
      {
        var wizard = new Wizard(chosen.Controller);
        if (wizard.Pages.Count > 0)
        {
          var form = new Form { Text = chosen.Product.Name, ClientSize = wizard.Size };
          form.Controls.Add(wizard);
          form.Shown += (s, e) => wizard.Start();
          Application.Run(form);
        }
      }

      PrintSettings(chosen.Controller.ProductSettings);
      return 0;
    }

    /// <summary>
    /// Prints what the host hands on to the installation: one key=value line a keyed setting.
    /// </summary>
    private static void PrintSettings(ControllerSettings settings)
    {
      foreach (var property in settings?.GetType().GetProperties() ?? new PropertyInfo[0])
      {
        var setting = property.GetCustomAttribute<ControllerSettingAttribute>();
        if (setting != null)
          Console.WriteLine(setting.Key + "=" + property.GetValue(settings));
      }
    }
  }
}
