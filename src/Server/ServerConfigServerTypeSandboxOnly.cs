/*
 * A wizard page lets the user pick a standalone or classic replication server setup or a sandbox
 * InnoDB cluster setup, and shows or hides the controller's other configuration pages to match.
 * The constructor selects the classic option and clears the cluster fields in the controller's
 * shared Settings. Every radio change and every activation reruns UpdateSettings. That method
 * records the cluster type, switches page visibility and refreshes the wizard buttons. Two link
 * labels open documentation in a browser.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Plugins.Server
{
  public partial class ServerConfigServerTypeSandboxOnly : ConfigWizardPage
  {
    /// <summary>
    /// Shared with the other pages: this page writes its Settings and toggles PageVisible on its
    /// Pages.
    /// </summary>
    private readonly ServerConfigurationController _controller;
    public ServerConfigServerTypeSandboxOnly(ServerConfigurationController controller)
    {
      InitializeComponent();
      Caption = Properties.Resources.ServerConfigServerTypeTitle;
      _controller = controller;
      // The designer already checks this radio, so the value does not change here and no
      // CheckedChanged runs; UpdateSettings first runs on Activate.
      this.radioMySQLClassic.Checked = true;
      ResetInnoDbClusterSettings();
    }

    private void ResetInnoDbClusterSettings()
    {
      // Count goes to zero and the name, password, URI and username go to empty.
      _controller.Settings.InnoDbClusterSandboxInstancesCount = 0;
      _controller.Settings.InnoDbClusterName = String.Empty;
      _controller.Settings.InnoDbClusterPassword = String.Empty;
      _controller.Settings.InnoDbClusterUri = String.Empty;
      _controller.Settings.InnoDbClusterUsername = String.Empty;
    }

    public override void Activate()
    {
      UpdateSettings();
      base.Activate();
    }

    private void UpdateSettings()
    {
      // Takes the first ServerConfigSandboxSetup among the pages, or null if there is none.
      var sandboxSetupPage = _controller.Pages.Where(page => page is ServerConfigSandboxSetup)
                                              .Select(page => page as ServerConfigSandboxSetup)
                                              .FirstOrDefault();

      // The page is hidden first, so it ends up visible only when the sandbox branch runs.
      if (sandboxSetupPage != null)
        sandboxSetupPage.PageVisible = false;

      // If neither radio is checked, both branches are skipped and the cluster type is left as it
      // was.
      if (radioMySQLClassic.Checked)
      {
        _controller.Settings.InnoDbClusterType = Core.Enums.InnoDbClusterType.None;
        DisplayOtherServerConfigPanels(true);
      }
      else if (radioSandbox.Checked)
      {
        _controller.Settings.InnoDbClusterType = Core.Enums.InnoDbClusterType.Sandbox;
        DisplayOtherServerConfigPanels(false);

        if (sandboxSetupPage != null)
          sandboxSetupPage.PageVisible = true;
      }

      Parent.Refresh();
      NextOk();
      Wizard.UpdateButtons();
    }

    private void DisplayOtherServerConfigPanels(bool visible)
    {
      var pages = _controller.Pages.Where(page => page is ServerConfigAdvanceOptionsPanel ||
                                                  page is ServerConfigLocalMachinePanel ||
                                                  page is ServerConfigPluginsPanel ||
                                                  page is ServerConfigServicePanel ||
                                                  page is ServerConfigUserPanel ||
                                                  page is ServerReconfigOptionsPanel);
      foreach (var page in pages)
        page.PageVisible = visible;

      // Passes false whichever visibility was requested.
      _controller.UpdateInnoDbClusterConfigSteps(false);
    }

    public override bool NextOk()
    {
      // Nothing else is checked, so either selection lets the wizard move on.
      return radioMySQLClassic.Checked || radioSandbox.Checked;
    }

    /// <summary>
    /// Both radios share this handler, so one switch can raise it twice; each run reads the current
    /// radio state.
    /// </summary>
    private void OptionRadioCheckedChanged(object sender, EventArgs e)
    {
      this.UpdateSettings();
    }

    private void InnoDbClusterLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Core.Utilities.OpenBrowser(@"https://dev.mysql.com/doc/refman/5.7/en/mysql-innodb-cluster-userguide.html");
    }

    private void InnoDbClusterSetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Core.Utilities.OpenBrowser(@"https://dev.mysql.com/doc/refman/5.7/en/mysql-innodb-cluster-getting-started.html");
    }
  }
}
