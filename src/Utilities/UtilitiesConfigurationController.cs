using System;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Plugins.Utilities
{
  [ProductConfiguration("utilities", 1)]
  public class UtilitiesConfigurationController : ProductConfigurationController
  {
    /// <summary>
    /// From 1.5.0 on, Fabric ships on its own; older utilities packages bundle it.
    /// </summary>
    private static readonly Version FirstVersionWithoutFabric = new Version(1, 5, 0);

    public bool IsPackageOldUtilitiesAndFabric(Package package)
    {
      return package.NormalizedVersion < FirstVersionWithoutFabric;
    }
  }
}
