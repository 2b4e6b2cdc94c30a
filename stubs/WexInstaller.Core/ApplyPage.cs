// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
namespace WexInstaller.Core
{
  /// <summary>
  /// The host's plain page that runs the configuration steps, for controllers without one.
  /// </summary>
  public class ApplyPage : WizardPage
  {
    public ApplyPage()
    {
      Caption = "Apply Configuration";
      SubCaption = "Press [Execute] to apply the changes";
    }

    public override void Activate()
    {
      Wizard.ExecuteButton.Visible = true;
      Wizard.NextButton.Visible = false;
      base.Activate();
    }
  }
}
