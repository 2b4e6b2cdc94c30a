/*
 * Wizard page where the user chooses host-only or host-and-database monitoring. Whenever the page
 * is activated or a radio choice changes, every optional page of the controller is made visible
 * only if host-and-database is selected, and then the wizard buttons are refreshed.
 */
using System;
using System.Windows.Forms;
using WexInstaller.Plugins.Properties;
using WexInstaller.Core;

namespace WexInstaller.Plugins.MEM_Agent
{
  public partial class MemConfigMonitoringOptionsPanel : ConfigWizardPage
  {
    private MEMAgentConfigurationController Controller { get; set; }

    public MemConfigMonitoringOptionsPanel(MEMAgentConfigurationController controller)
    {
      Controller = controller;
      Caption = Resources.MemConfigMonitoringOptionsCaption;
      InitializeComponent();
    }

    public override void Activate()
    {
      UpdateOptionalPages();
    }

    private void UpdateOptionalPages()
    {
      // Host-and-database starts out checked, so the optional pages begin visible.
      foreach (var page in Controller.OptionalPages.Values)
        page.PageVisible = hostAndDatabaseRadioButton.Checked;
      UpdateButtons();
    }

    private void documentsLinkLabel_Click(object sender, EventArgs e)
    {
      WexInstaller.Core.Utilities.OpenBrowser(@"http://dev.mysql.com/doc/mysql-monitor/3.0/en/mem-qanal-using-feeding.html");
    }

    private void configType_CheckChanged(object sender, EventArgs e)
    {
      UpdateOptionalPages();
    }
  }
}
