// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;
using WexInstaller.Core.Classes;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Core
{
  public class Package
  {
    public Product Product { get; set; }

    public ProductConfigurationController Controller { get; set; }

    public Version NormalizedVersion { get; set; }

    public bool IsInstalled { get; set; }

    public string InstallLocation { get; set; }

    public string Architecture { get; set; }

    /// <summary>
    /// Registry key, under HKEY_CURRENT_USER, holding the values that the installation recorded.
    /// </summary>
    public string RegistryKeyPath => $@"Software\WexInstaller\Packages\{Product.Name} {NormalizedVersion}";
  }
}
