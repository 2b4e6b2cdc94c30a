// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
namespace WexInstaller.Core.Enums
{
  /// <summary>
  /// Indexes of the sandbox cluster size list: 3, 5, 7 or 9 instances.
  /// </summary>
  public enum InnoDbClusterSizeItems
  {
    Three,
    Five,
    Seven,
    Nine
  }
}
