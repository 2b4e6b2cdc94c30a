/*
 * Collects the root password and sandbox instance count for a new InnoDB cluster and writes them
 * into the controller's shared Settings. Activate maps the stored count onto the combo box and
 * re-runs the password check. Typing restarts an 800 ms timer, and each tick or a text box's
 * Validating event calls CheckPasswords. CheckPasswords clears the stored password, then stores
 * it, the user name and the label's cluster name only on a match, and refreshes the strength label
 * and buttons. NextOk needs a matched password and a positive count; Next then stores the
 * sanitized text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Plugins.Properties;
using WexInstaller.Core.Enums;
using WexInstaller.Core.Controls;

namespace  WexInstaller.Plugins.Server
{
  public partial class ServerConfigSandboxSetup: WexInstaller.Core.ConfigWizardPage
  {
    /// <summary>
    /// Set only by CheckPasswords, and true only after a Match result; NextOk reads it to allow
    /// moving on.
    /// </summary>
    private bool _rootPasswordOk = false;
    private readonly ServerConfigurationController _controller;

    public ServerConfigSandboxSetup(ServerConfigurationController controller)
    {
      InitializeComponent();

      Caption = Resources.ServerConfigNewInnoDBClusterTitle;

      _controller = controller;

      // Owned by components, so Dispose releases it. CheckPasswords switches its text between the
      // mismatch and too-short messages.
      rootPwdTip = new ToolTip(components);
      rootPwdTip.SetToolTip(RootPwdErrorSign, Resources.ServerConfigPasswordsDoNotMatch);

      PageVisible = false;
    }

    public override void Activate()
    {
      // Any count other than 5, 7 or 9, zero included, selects the three-instance item. When this
      // changes the index, the change handler writes the count back, so a stored 4 becomes 3.
      switch (_controller.Settings.InnoDbClusterSandboxInstancesCount)
      {
        case 9:
          ClusterSizeComboBox.SelectedIndex = (int)InnoDbClusterSizeItems.Nine;
          break;
        case 7:
          ClusterSizeComboBox.SelectedIndex = (int)InnoDbClusterSizeItems.Seven;
          break;
        case 5:
          ClusterSizeComboBox.SelectedIndex = (int)InnoDbClusterSizeItems.Five;
          break;
        default:
          ClusterSizeComboBox.SelectedIndex = (int)InnoDbClusterSizeItems.Three;
          break;
      }
      // Re-checks text kept from an earlier visit so the buttons match it on entry.
      CheckPasswords();

      base.Activate();
    }

    public override bool Next()
    {
      // Replaces the raw password stored by CheckPasswords with the sanitized text.
      _controller.Settings.InnoDbClusterPassword = Core.Utilities.SanitizeEntry(RootPasswordTextBox.Text);

      return base.Next();
    }

    public override bool NextOk()
    {
      return _rootPasswordOk && _controller.Settings.InnoDbClusterSandboxInstancesCount > 0;
    }

    #region Utillities

    void CheckPasswords()
    {
      // Resetting first means any result other than Match leaves no password stored and the page
      // blocked.
      _rootPasswordOk = false;
      var root = RootPasswordTextBox.Text;
      var repeat = RepeatPasswordTextBox.Text;

      RootPwdMinLenLabel.Visible = false;
      RootPwdErrorSign.Visible = false;
      _controller.Settings.InnoDbClusterPassword = String.Empty;

      switch (Core.Utilities.CheckPasswords(root, repeat))
      {
        case PasswordCheckResult.TooShort:
          RootPwdErrorSign.Visible = true;
          rootPwdTip.SetToolTip(RootPwdErrorSign, Resources.ServerConfigPasswordNotGoodEnough);

          RootPwdMinLenLabel.Visible = true;
          // The minimum-length label overlaps the strength label (y 300 against 303), so z-order
          // decides which one is seen.
          RootPwdMinLenLabel.BringToFront();
          break;

        case PasswordCheckResult.NotMatching:
          RootPwdMinLenLabel.SendToBack();
          RootPwdErrorSign.Visible = true;
          rootPwdTip.SetToolTip(RootPwdErrorSign, Resources.ServerConfigPasswordsDoNotMatch);
          break;

        case PasswordCheckResult.Match:
          _rootPasswordOk = true;
          RootPwdMinLenLabel.SendToBack();
          _controller.Settings.InnoDbClusterPassword = root;
          UpdateSettings();
          break;
      }

      // The strength message is told whether the error sign is hidden.
      PasswordStrengthLabel.UpdatePasswordStrengthMessage(root, !RootPwdErrorSign.Visible);

      UpdateButtons();
    }

    private void ClusterSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch ((InnoDbClusterSizeItems)ClusterSizeComboBox.SelectedIndex)
      {
        case InnoDbClusterSizeItems.Five:
          _controller.Settings.InnoDbClusterSandboxInstancesCount = 5;
          break;
        case InnoDbClusterSizeItems.Seven:
          _controller.Settings.InnoDbClusterSandboxInstancesCount = 7;
          break;
        case InnoDbClusterSizeItems.Nine:
          _controller.Settings.InnoDbClusterSandboxInstancesCount = 9;
          break;
        default:
          _controller.Settings.InnoDbClusterSandboxInstancesCount = 3;
          break;
      }

      // Every size change, the default included, makes the controller update its cluster
      // configuration steps.
      _controller.UpdateInnoDbClusterConfigSteps(true);
    }

    private void InnoDbClusterMainLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Core.Utilities.OpenBrowser("http://dev.mysql.com/doc/refman/5.7/en/mysql-innodb-cluster-userguide.html");
    }

    private void InnoDbClusterRestartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Core.Utilities.OpenBrowser("http://dev.mysql.com/doc/refman/5.7/en/mysql-innodb-cluster-working-with-production-deployment.html");
    }

    #region Timer functions

    private void ResetValidationTimer()
    {
      // Stop then Start restarts the countdown, so the check runs 800 ms after the last keystroke
      // rather than on each one.
      ValidationTimer.Stop();
      ValidationTimer.Start();
    }

    private void ValidationTimer_Tick(object sender, EventArgs e)
    {
      // The timer fires every interval while either box has focus and stops itself once focus
      // leaves both.
      if (RootPasswordTextBox.Focused)
        PasswordsValidating(RootPasswordTextBox, new CancelEventArgs());
      else if (RepeatPasswordTextBox.Focused)
        PasswordsValidating(RepeatPasswordTextBox, new CancelEventArgs());
      else
        ValidationTimer.Stop();
    }

    #endregion
    #endregion

    private void PasswordsTextChanged(object sender, EventArgs e)
    {
      ResetValidationTimer();
    }

    private void PasswordsValidating(object sender, CancelEventArgs e)
    {
      CheckPasswords();
    }

    private void UpdateSettings()
    {
      _controller.Settings.InnoDbClusterUsername = "root";
      _controller.Settings.InnoDbClusterName = ClusterNameValueLabel.Text;

      NextOk();

      Wizard.UpdateButtons();
    }
  }
}
