/*
 * Checks the warning shown before the Fabric package is installed when an older Utilities package
 * is present, and the version rule behind it. Each case reloads the packages through Host, runs
 * the Fabric controller's PreInstall with message boxes captured and closed, and counts the
 * warnings.
 */
using System;
using WexInstaller.Core;
using WexInstaller.Plugins.Utilities;
using Xunit;

namespace WexInstaller.Plugins.Tests
{
  public class FabricTests
  {
    /// <summary>
    /// Loads the Fabric package next to the given Utilities element and asserts that PreInstall
    /// still returns true. It also asserts that every captured box carries the older-package
    /// warning, and returns how many there were.
    /// </summary>
    private static int WarningsBeforeInstallingFabric(string utilities)
    {
      Host.Load("<package name='MySQL Fabric' key='fabric' version='1.6.0' />", utilities);
      var warnings = Host.CaptureMessageBoxes(() => Assert.True(Host.Find("fabric").Controller.PreInstall()));
      Assert.All(warnings, text => Assert.Contains("An older MySQL Utilities package that includes MySQL Fabric", text));
      return warnings.Count;
    }

    [Fact]
    public void InstallingFabricWarnsOnceAboutAnOlderUtilitiesPackage()
    {
      // An older 1.4.4 Utilities package gives one warning whether it is installed or only listed;
      // an installed 1.6.0 one gives none.
      Assert.Equal(1, WarningsBeforeInstallingFabric("<package name='MySQL Utilities' key='utilities' version='1.4.4' installed='true' />"));
      Assert.Equal(1, WarningsBeforeInstallingFabric("<package name='MySQL Utilities' key='utilities' version='1.4.4' />"));
      Assert.Equal(0, WarningsBeforeInstallingFabric("<package name='MySQL Utilities' key='utilities' version='1.6.0' installed='true' />"));

      // With DISPLAY removed, the same installed 1.4.4 package gives no captured warning. The old
      // value is put back in finally; if it was null, setting it again just removes the variable.
      var display = Environment.GetEnvironmentVariable("DISPLAY");
      Environment.SetEnvironmentVariable("DISPLAY", null);
      try
      {
        Assert.Equal(0, WarningsBeforeInstallingFabric("<package name='MySQL Utilities' key='utilities' version='1.4.4' installed='true' />"));
      }
      finally
      {
        Environment.SetEnvironmentVariable("DISPLAY", display);
      }
    }

    [Fact]
    public void UtilitiesBeforeVersionOneFiveBundleFabric()
    {
      // The 1.4.9 element, lacking installed='true', is the one to be installed and counts as old;
      // the installed 1.5.0 one does not.
      Host.Load("<package name='MySQL Utilities' key='utilities' version='1.4.9' />", "<package name='MySQL Utilities' key='utilities' version='1.5.0' installed='true' />");
      var controller = (UtilitiesConfigurationController)ProductManager.ToBeInstalled[0].Controller;
      Assert.True(controller.IsPackageOldUtilitiesAndFabric(ProductManager.ToBeInstalled[0]));
      Assert.False(controller.IsPackageOldUtilitiesAndFabric(ProductManager.InstalledPackages[0]));
    }
  }
}
