using WexInstaller.Core;

namespace WexInstaller.Plugins.Server
{
  public class ServerConfigUserPanel : ConfigWizardPage
  {
  }
}
