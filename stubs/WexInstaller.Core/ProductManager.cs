// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Win32;
using WexInstaller.Core.Classes;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;

namespace WexInstaller.Core
{
  public static class ProductManager
  {
    public static List<Package> InstalledPackages { get; } = new List<Package>();

    public static List<Package> ToBeInstalled { get; } = new List<Package>();

    /// <summary>
    /// Reads a packages file: one &lt;package&gt; element a package, with attributes name, key (the
    /// plug-in's [ProductConfiguration] key), version, architecture, installed, upgrade, server
    /// and location, and one &lt;value name="..."&gt; element a value the installation recorded.
    /// </summary>
    public static void Load(string packagesFile)
    {
      InstalledPackages.Clear();
      ToBeInstalled.Clear();
      var plugins = Assembly.Load("WexInstaller.Plugins");
      foreach (var element in XDocument.Load(packagesFile).Root.Elements("package"))
      {
        var upgrade = (bool?)element.Attribute("upgrade") ?? false;
        var package = new Package
        {
          Product = new Product { Name = (string)element.Attribute("name"), IsServerProduct = (bool?)element.Attribute("server") ?? false },
          NormalizedVersion = Normalize((string)element.Attribute("version")),
          Architecture = (string)element.Attribute("architecture") ?? "x64",
          IsInstalled = upgrade || ((bool?)element.Attribute("installed") ?? false),
          InstallLocation = (string)element.Attribute("location")
        };
        Registry.CurrentUser.DeleteSubKeyTree(package.RegistryKeyPath, false);
        using (var key = Registry.CurrentUser.CreateSubKey(package.RegistryKeyPath))
        {
          foreach (var value in element.Elements("value"))
            key.SetValue((string)value.Attribute("name"), value.Value);
        }

        var controllerType = FindController(plugins, (string)element.Attribute("key"));
        if (controllerType != null)
        {
          package.Controller = (ProductConfigurationController)Activator.CreateInstance(controllerType);
          package.Controller.Package = package;
          package.Controller.ConfigurationType = upgrade ? ConfigurationType.Upgrade : package.IsInstalled ? ConfigurationType.Reconfigure : ConfigurationType.New;
          package.Controller.Init();
        }
        (package.IsInstalled ? InstalledPackages : ToBeInstalled).Add(package);
      }
    }

    public static Package Find(string productKey)
    {
      return ToBeInstalled.Concat(InstalledPackages).FirstOrDefault(p => p.Controller != null &&
        p.Controller.GetType().GetCustomAttribute<ProductConfigurationAttribute>().Key == productKey);
    }

    /// <summary>
    /// Fills a missing minor or build number with 0, so that "1.5" is 1.5.0.
    /// </summary>
    private static Version Normalize(string version)
    {
      var parts = version.Split('.').ToList();
      while (parts.Count < 3)
        parts.Add("0");
      return new Version(string.Join(".", parts));
    }

    private static Type FindController(Assembly plugins, string key)
    {
      return plugins.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ProductConfigurationAttribute>()?.Key == key);
    }
  }
}
