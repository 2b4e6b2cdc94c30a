/*
 * Wizard page that collects credentials for a general and a limited agent account, plus an
 * auto-create flag. Both credential controls report edits through one handler that refreshes the
 * wizard buttons. NextOk allows advancing only when both controls are valid, and Next copies the
 * values into the controller's MemSettings before moving on.
 */
using System;
using WexInstaller.Plugins.Properties;
using System.Windows.Forms;
using WexInstaller.Core;

namespace WexInstaller.Plugins.MEM_Agent
{
  public partial class MemConfigAgentOptionsPanel : WizardPage
  {
    // Controller
    private MEMAgentConfigurationController Controller { get; set; }

    private readonly MemSettings Settings;

    public MemConfigAgentOptionsPanel(MEMAgentConfigurationController controller)
    {
      Controller = controller;
      // Settings is taken from the controller once, so Next writes into that same shared object.
      Settings = Controller.Settings;

      InitializeComponent();
      Caption = Resources.MemConfigAgentOptionsCaption;
      UpdateNextButton();

      generalUsernamePasswordConfirmationControl.UsernameToolTipText = Resources.MemConfigAgentOptionsGeneralUserTip;
      limitedUsernamePasswordConfirmationControl.UsernameToolTipText = Resources.MemConfigAgentOptionsLimitedUserTip;
    }

    /// <summary>
    /// Values are copied only when the user advances, so edits made without pressing Next never
    /// reach the settings.
    /// </summary>
    public override bool Next()
    {
      Settings.GeneralUsername = generalUsernamePasswordConfirmationControl.Username;
      Settings.GeneralPassword = generalUsernamePasswordConfirmationControl.Password;
      Settings.LimitedUsername = limitedUsernamePasswordConfirmationControl.Username;
      Settings.LimitedPassword = limitedUsernamePasswordConfirmationControl.Password;
      Settings.AutoCreateOtherUsers = autoCreateLessPrivilegedUsersCheckBox.Checked;

      return base.Next();
    }

    public override bool NextOk()
    {
      return generalUsernamePasswordConfirmationControl.IsValid && limitedUsernamePasswordConfirmationControl.IsValid;
    }

    private void UpdateNextButton()
    {
      UpdateButtons();
    }

    private void generalOrLimitedUsernamePasswordConfirmationControl_OnChanged(object sender, EventArgs e)
    {
      UpdateNextButton();
    }

  }
}
