// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System;

namespace WexInstaller.Core.Controllers
{
  /// <summary>
  /// Registers a controller class for the packages whose plug-in key it names.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class)]
  public class ProductConfigurationAttribute : Attribute
  {
    public ProductConfigurationAttribute(string key, int version)
    {
      Key = key;
      Version = version;
    }

    public string Key { get; }

    public int Version { get; }
  }
}
