using WexInstaller.Core;

namespace WexInstaller.Plugins.Server
{
  public class ServerConfigServicePanel : ConfigWizardPage
  {
  }
}
