using WexInstaller.Core;

namespace WexInstaller.Plugins.Server
{
  public class ServerConfigLocalMachinePanel : ConfigWizardPage
  {
  }
}
