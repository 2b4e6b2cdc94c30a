using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WexInstaller.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WexInstaller.Plugins.Tests
{
  /// <summary>
  /// Does the host's part for the tests: loads a packages file, shows a controller's wizard in a
  /// window, and reaches into pages the way a user would see them.
  /// </summary>
  public static class Host
  {
    public static readonly string StubsBin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin"));
    public static readonly int MySqlPort = int.Parse(Environment.GetEnvironmentVariable("WEX_TEST_MYSQL_PORT") ?? "3306");
    public static readonly string MySqlPassword = Environment.GetEnvironmentVariable("WEX_TEST_MYSQL_PASSWORD") ?? "wex-test";

    static Host()
    {
      Environment.SetEnvironmentVariable("PATH", StubsBin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
    }

    public static string TempFolder()
    {
      var folder = Path.Combine(Path.GetTempPath(), "wex-tests", Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(folder);
      return folder;
    }

    /// <summary>
    /// Loads the packages (each a &lt;package&gt; element) as the host does.
    /// </summary>
    public static void Load(params string[] packages)
    {
      var file = Path.Combine(TempFolder(), "packages.xml");
      File.WriteAllText(file, "<packages>" + string.Concat(packages) + "</packages>");
      ProductManager.Load(file);
    }

    public static Package Find(string key) => ProductManager.Find(key);

    public static Wizard Show(string key)
    {
      var wizard = new Wizard(Find(key).Controller);
      var form = new Form { ClientSize = wizard.Size };
      form.Controls.Add(wizard);
      form.Show();
      wizard.Start();
      Pump();
      return wizard;
    }

    public static void Close(Wizard wizard)
    {
      wizard.FindForm()?.Dispose();
      Pump();
    }

    public static void Pump(int milliseconds = 50)
    {
      var end = DateTime.Now.AddMilliseconds(milliseconds);
      do
      {
        Application.DoEvents();
        Thread.Sleep(10);
      } while (DateTime.Now < end);
    }

    /// <summary>
    /// Pumps events until the condition holds or the time is up.
    /// </summary>
    public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
    {
      var end = DateTime.Now.AddMilliseconds(milliseconds);
      while (!condition() && DateTime.Now < end)
        Pump(20);
      return condition();
    }

    public static T Get<T>(object owner, string name)
    {
      return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    /// <summary>
    /// Raises a page's event handler the way its control would.
    /// </summary>
    public static void Raise(object owner, string handler, params object[] arguments)
    {
      owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
      Pump();
    }

    public static T Page<T>(Wizard wizard) where T : WizardPage => wizard.Pages.OfType<T>().Single();

    public static void Next(Wizard wizard)
    {
      Assert.True(wizard.NextButton.Enabled, "Next is disabled on " + wizard.CurrentPage.GetType().Name);
      wizard.NextButton.PerformClick();
      Pump();
    }

    /// <summary>
    /// Closes each message box that opens while the action runs, and returns their texts.
    /// </summary>
    public static List<string> CaptureMessageBoxes(Action action)
    {
      var texts = new List<string>();
      using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
      {
        timer.Tick += (s, e) =>
        {
          foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
          {
            texts.Add(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))
              .Aggregate(box.Text, (text, field) => text + " " + field));
            box.Close();
          }
        };
        timer.Start();
        action();
      }
      return texts;
    }
  }
}
