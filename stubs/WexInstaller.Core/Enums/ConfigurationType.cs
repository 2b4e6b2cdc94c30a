// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
namespace WexInstaller.Core.Enums
{
  public enum ConfigurationType
  {
    New,
    Reconfigure,
    Upgrade
  }
}
