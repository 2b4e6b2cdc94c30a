// Stand-in for the installer host's core library (WexInstaller.Core), which is not part of this project.
using System.Windows.Forms;

namespace WexInstaller.Core.Controls
{
  /// <summary>
  /// One line of a list of configuration steps.
  /// </summary>
  public class ConfigStepControl : UserControl
  {
    private readonly System.Windows.Forms.Label _label = new System.Windows.Forms.Label { Dock = DockStyle.Fill };

    public ConfigStepControl()
    {
      Controls.Add(_label);
    }

    public string Label
    {
      get { return _label.Text; }
      set { _label.Text = value; }
    }
  }
}
