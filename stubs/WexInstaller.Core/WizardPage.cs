// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System.Drawing;
using System.Windows.Forms;

namespace WexInstaller.Core
{
  public class WizardPage : UserControl
  {
    protected Label captionLabel;
    protected Label subCaptionLabel;

    public WizardPage()
    {
      captionLabel = new Label { Location = new Point(24, 20), AutoSize = true, Font = new Font(Font.FontFamily, 14F), Name = "captionLabel" };
      subCaptionLabel = new Label { Location = new Point(24, 50), AutoSize = true, Name = "subCaptionLabel" };
      Controls.Add(captionLabel);
      Controls.Add(subCaptionLabel);
      Size = new Size(566, 520);
    }

    public string Caption
    {
      get { return captionLabel.Text; }
      set { captionLabel.Text = value; }
    }

    public string SubCaption
    {
      get { return subCaptionLabel.Text; }
      set { subCaptionLabel.Text = value; }
    }

    /// <summary>
    /// Whether the wizard shows this page when moving back and forth.
    /// </summary>
    public bool PageVisible { get; set; } = true;

    public Wizard Wizard { get; set; }

    public virtual void Activate()
    {
    }

    public virtual bool Next()
    {
      return true;
    }

    public virtual bool NextOk()
    {
      return true;
    }

    /// <summary>
    /// Runs the controller's configuration steps.
    /// </summary>
    public virtual void Execute()
    {
      Wizard?.Execute();
    }

    /// <summary>
    /// Called on every page once, before the first page is activated.
    /// </summary>
    public virtual void WizardShowing()
    {
    }

    public void UpdateButtons()
    {
      Wizard?.UpdateButtons();
    }
  }
}
