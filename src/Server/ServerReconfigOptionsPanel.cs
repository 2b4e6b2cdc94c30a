using WexInstaller.Core;

namespace WexInstaller.Plugins.Server
{
  public class ServerReconfigOptionsPanel : ConfigWizardPage
  {
  }
}
