/*
 * Gathers the settings for a new InnoDB cluster on a wizard page and writes them into the
 * controller's Settings as the user types. The name and username boxes call UpdateSettings, the
 * password boxes call CheckPasswords, and the address box stores its text as the cluster URI
 * before calling UpdateSettings. CheckPasswords stores the password only when both entries match.
 * NextOk lets the wizard advance only when no warning sign shows and all four settings are
 * non-empty.
 */
using System;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Core.Enums;

namespace WexInstaller.Plugins.Server
{
  public partial class ServerConfigNewCluster : ConfigWizardPage
  {
    private readonly ServerConfigurationController _controller;

    public ServerConfigNewCluster(ServerConfigurationController controller)
    {
      InitializeComponent();
      Caption = Properties.Resources.ServerConfigNewInnoDBClusterTitle;
      _controller = controller;
      // Both tooltip fields refer to one ToolTip, owned by the components container so the
      // designer's Dispose releases it.
      rootPwdTip = formToolTip = new ToolTip(components = new System.ComponentModel.Container());
      // Tips stay up for 30000 ms and appear without delay.
      formToolTip.AutoPopDelay = 30000;
      formToolTip.InitialDelay = 0;
      formToolTip.ReshowDelay = 0;
      rootPwdTip.SetToolTip(RootPwdErrorSign, Properties.Resources.ServerConfigPasswordsDoNotMatch);
      PageVisible = false;

      //Help text for Cluster Name
      formToolTip.SetToolTip(ClusterNameTextBox, Properties.Resources.InnoDBClusterNameTooltip);

      //Help text for Admin Username
      formToolTip.SetToolTip(UsernameTextBox, Properties.Resources.InnoDBClusterAdminNameTooltip);

      //Help test for Admin Password
      formToolTip.SetToolTip(textBoxRootPassword, Properties.Resources.InnoDBClusterAdminPasswordTooltip);

      //Help text for Repeat Password
      formToolTip.SetToolTip(RepeatPasswordTextBox, Properties.Resources.InnoDBClusterAdminPasswordRepeatTooltip);

      //helr text for Public IP Address
      formToolTip.SetToolTip(PublicAddressComboBox, Properties.Resources.InnoDBClusterPublicAddressTooltip);     
    }

    public override void Activate()
    {

      // Re-running the check on entry refreshes the warning signs and the stored password from
      // whatever the boxes already hold.
      CheckPasswords();
      base.Activate();
    }

    public override bool NextOk()
    {
      
      // Choosing the blank first address item leaves InnoDbClusterUri empty, so Next stays
      // disabled.
      return !RootPwdErrorSign.Visible && !RepeatPwdErrorSign.Visible &&
             !String.IsNullOrEmpty(_controller.Settings.InnoDbClusterPassword) &&
             !String.IsNullOrEmpty(_controller.Settings.InnoDbClusterName) &&
             !String.IsNullOrEmpty(_controller.Settings.InnoDbClusterUsername)&&
             !String.IsNullOrEmpty(_controller.Settings.InnoDbClusterUri);
    }

    private void CheckPasswords(object sender, EventArgs e)
    {
      CheckPasswords();
    }

    private void CheckPasswords()
    {
      string password = textBoxRootPassword.Text;
      string repeat = RepeatPasswordTextBox.Text;
      RootPwdMinLenLabel.Visible = false;
      RootPwdErrorSign.Visible = false;
      RepeatPwdErrorSign.Visible = false;
      PwdNotMatchLabel.Visible = false;
      // Clearing first keeps an earlier matching password from surviving once the entries become
      // too short or stop matching.
      _controller.Settings.InnoDbClusterPassword = string.Empty;

      switch (Core.Utilities.CheckPasswords(password, repeat))
      {
        case PasswordCheckResult.TooShort:
          RootPwdErrorSign.Visible = true;
          rootPwdTip.SetToolTip(RootPwdErrorSign, Properties.Resources.ServerConfigPasswordNotGoodEnough);
          RootPwdMinLenLabel.Visible = true;
          RootPwdMinLenLabel.BringToFront();
          break;

        case PasswordCheckResult.NotMatching:
          RepeatPwdErrorSign.Visible = true;
          PwdNotMatchLabel.Visible = true;
          PwdNotMatchLabel.BringToFront();
          rootPwdTip.SetToolTip(RepeatPwdErrorSign, Properties.Resources.ServerConfigPasswordsDoNotMatch);
          break;

        // Only a match stores the password and copies the name and username; a result not handled
        // here leaves every indicator hidden and the password empty.
        case PasswordCheckResult.Match:
          _controller.Settings.InnoDbClusterPassword = password;
          UpdateSettings();
          break;
      }
      UpdateButtons();
    }
    private void comboBoxPublicHostname_TextChanged(object sender, EventArgs e)
    {
      _controller.Settings.InnoDbClusterUri = this.PublicAddressComboBox.Text;
      UpdateSettings();
    }

    void UpdateSettings()
    {
      _controller.Settings.InnoDbClusterName = ClusterNameTextBox.Text;
      _controller.Settings.InnoDbClusterUsername = UsernameTextBox.Text;
      NextOk();
      Wizard.UpdateButtons();
    }
    
    private void ValidateEntries(object sender, EventArgs e)
    {
      UpdateSettings();
    }
  }
}
