/*
 * Before installing, shows a warning message box when an older utilities package that bundles the
 * same components is installed or queued for install. On the console this check is skipped and the
 * base pre-install runs directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Fabric
{
  [ProductConfiguration("fabric", 1)]
  public class FabricConfigurationController : ProductConfigurationController
  {
    public FabricConfigurationController()
    {
      Logger.LogInformation("Product configuration controller created.");
    }

    private bool IsOldUtilitiesInstalled(List<Package> packages)
    {
      if (packages == null || packages.Count == 0)
        return false;

      // A package matches only when its product name contains utilities, ignoring case, and its
      // controller is a utilities controller that reports the package as the old combined one.
      return packages.Any(p =>
      {
        if (!p.Product.Name.ToLower().Contains("utilities"))
          return false;

        Utilities.UtilitiesConfigurationController confController = p.Controller as Utilities.UtilitiesConfigurationController;
        return (confController != null && confController.IsPackageOldUtilitiesAndFabric(p));
      });
    }

    public override bool PreInstall()
    {
      if (WexInstaller.Core.Utilities.RunningOnConsole())
      {
        return base.PreInstall();
      }

      //Check if previous Utilities that includes Fabric is installed or if
      //it's part of the packages to install. If it's the case display a notice
      if (IsOldUtilitiesInstalled(ProductManager.InstalledPackages) || IsOldUtilitiesInstalled(ProductManager.ToBeInstalled))
      {
        // The warning only informs the user; the base pre-install result is returned either way.
        System.Windows.Forms.MessageBox.Show(Resources.RemovePreviousUtilitiesAndFabric, Resources.AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
      }

      return base.PreInstall();
    }
  }
}
