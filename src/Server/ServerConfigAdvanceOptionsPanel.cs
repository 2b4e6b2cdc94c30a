/*
 * Lets the user edit the server's logging options and server id on a wizard page, working on the
 * settings object owned by the controller. Activate copies each setting into the page's controls.
 * The three log check boxes enable or grey out their own path boxes and browse buttons. The browse
 * buttons fill path boxes from a save-file dialog. Next parses the numeric boxes, falls back to
 * defaults for bad input and writes every value back, so Activate must run before Next or stale
 * control values are saved.
 */
using System.Windows.Forms;
using WexInstaller.Core;

namespace WexInstaller.Plugins.Server
{
  public partial class ServerConfigAdvanceOptionsPanel : ConfigWizardPage
  {
    private ServerConfigurationController Controller;
    /// <summary>
    /// Same instance as the controller's Settings, so writes in Next are visible to every other
    /// holder of the controller.
    /// </summary>
    private MySqlServerSettings Settings;
    private System.Drawing.Color EnabledForeColor;
    /// <summary>
    /// Matches the grey the designer gives the file-path labels, so unchecked rows look the same
    /// before and after a toggle.
    /// </summary>
    private System.Drawing.Color DisabledForeColor;

    public ServerConfigAdvanceOptionsPanel(ServerConfigurationController controller)
    {
      InitializeComponent();
      Controller = controller;
      Settings = controller.Settings;
      EnabledForeColor = System.Drawing.SystemColors.ControlText;
      DisabledForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
    }

    public override void Activate()
    {
      // Setting Checked raises CheckedChanged only when the value changes; the designer starts
      // every box unchecked with its controls disabled, so only settings that are true trigger the
      // enabling handlers.
      generalLogCheckBox.Checked = Settings.EnableGeneralLog;
      slowLogCheckBox.Checked = Settings.EnableSlowQueryLog;
      binLogCheckBox.Checked = Settings.EnableBinLog;
      generalLogTextBox.Text = Settings.GeneralQueryLogFileName;
      slowLogTextBox.Text = Settings.SlowQueryLogFileName;
      slowTimeTextBox.Text = Settings.LongQueryTime.ToString();
      binLogTextBox.Text = Settings.BinLogFileNameBase;
      errorLogTextBox.Text = Settings.ErrorLogFileName;
      ServerIdTextBox.Text = Settings.ServerId.ToString();
      base.Activate();
    }

    /// <summary>
    /// Bad numbers never stop the page. "", "abc" or "99999999999" (overflow) become 10 seconds,
    /// and "-5" also becomes 10, while "0" and "30" are kept.
    /// </summary>
    public override bool Next()
    {
      int longQuery = 0;
      if (!int.TryParse(slowTimeTextBox.Text, out longQuery))
      {
        longQuery = 10;
      }
      else if (longQuery < 0)
      {
        longQuery = 10;
      }
      // Same fallback for the server id: unparsable or negative text gives 1, but 0 passes because
      // only values below zero are replaced.
      int serverId = 1;
      if (!int.TryParse(ServerIdTextBox.Text, out serverId))
      {
        serverId = 1;
      }
      else if (serverId < 0)
      {
        serverId = 1;
      }
      Settings.ServerId = serverId;
      Settings.EnableGeneralLog = generalLogCheckBox.Checked;
      Settings.EnableSlowQueryLog = slowLogCheckBox.Checked;
      Settings.EnableBinLog = binLogCheckBox.Checked;
      // Paths are saved even when their log is unchecked, so the text is kept for a later toggle.
      Settings.GeneralQueryLogFileName = generalLogTextBox.Text;
      Settings.SlowQueryLogFileName = slowLogTextBox.Text;
      Settings.LongQueryTime = longQuery;
      Settings.BinLogFileNameBase = binLogTextBox.Text;
      Settings.ErrorLogFileName = errorLogTextBox.Text;
      return base.Next();
    }

    private void generalLogCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
      generalFilePathLabel.ForeColor = generalLogCheckBox.Checked ? EnabledForeColor : DisabledForeColor;
      generalLogTextBox.Enabled = generalLogCheckBox.Checked;
      generalLogButton.Enabled = generalLogCheckBox.Checked;
    }

    private void slowLogCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
      slowLogFilePathLabel.ForeColor = slowLogCheckBox.Checked ? EnabledForeColor : DisabledForeColor;
      slowLogTextBox.Enabled = slowLogCheckBox.Checked;
      slowLogButton.Enabled = slowLogCheckBox.Checked;
      // The seconds box belongs to the slow log, so it follows the same check box as the path.
      slowTimeLabel.ForeColor = slowLogCheckBox.Checked ? EnabledForeColor : DisabledForeColor;
      slowTimeTextBox.Enabled = slowLogCheckBox.Checked;
    }

    private void binLogCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
      binLogFilePathLabel.ForeColor = binLogCheckBox.Checked ? EnabledForeColor : DisabledForeColor;
      binLogTextBox.Enabled = binLogCheckBox.Checked;
      binLogButton.Enabled = binLogCheckBox.Checked;
    }

    private void errorLogButton_Click(object sender, System.EventArgs e)
    {
      // A new dialog replaces the field on every click; the text box changes only on OK, so Cancel
      // keeps the previous path.
      saveLogFileDialog = new SaveFileDialog();
      saveLogFileDialog.Filter = "Error Log Files (*.err)|*.err|All files (*.*)|*.*";
      saveLogFileDialog.FilterIndex = 1;
      // Puts the current directory back after the dialog closes.
      saveLogFileDialog.RestoreDirectory = true;
      saveLogFileDialog.Title = "Choose an error log file...";
      if (saveLogFileDialog.ShowDialog() == DialogResult.OK)
      {
        this.errorLogTextBox.Text = saveLogFileDialog.FileName;
      }
    }

    private void generalLogButton_Click(object sender, System.EventArgs e)
    {
      saveLogFileDialog = new SaveFileDialog();
      saveLogFileDialog.Filter = "Log Files (*.log)|*.log|All files (*.*)|*.*";
      saveLogFileDialog.FilterIndex = 1;
      saveLogFileDialog.RestoreDirectory = true;
      saveLogFileDialog.Title = "Choose a general log file...";
      if (saveLogFileDialog.ShowDialog() == DialogResult.OK)
      {
        this.generalLogTextBox.Text = saveLogFileDialog.FileName;
      }
    }

    private void slowLogButton_Click(object sender, System.EventArgs e)
    {
      saveLogFileDialog = new SaveFileDialog();
      saveLogFileDialog.Filter = "Log Files (*.log)|*.log|All files (*.*)|*.*";
      saveLogFileDialog.FilterIndex = 1;
      saveLogFileDialog.RestoreDirectory = true;
      saveLogFileDialog.Title = "Choose a slow query log file...";
      if (saveLogFileDialog.ShowDialog() == DialogResult.OK)
      {
        this.slowLogTextBox.Text = saveLogFileDialog.FileName;
      }
    }

    private void binLogButton_Click(object sender, System.EventArgs e)
    {
      saveLogFileDialog = new SaveFileDialog();
      // The bin log path is a base name, so any file name is offered.
      saveLogFileDialog.Filter = "Bin Log Base (*)|*";
      saveLogFileDialog.FilterIndex = 1;
      saveLogFileDialog.RestoreDirectory = true;
      saveLogFileDialog.Title = "Choose a bin log file...";
      if (saveLogFileDialog.ShowDialog() == DialogResult.OK)
      {
        this.binLogTextBox.Text = saveLogFileDialog.FileName;
      }
    }

    /// <summary>
    /// Also wired to the server id box in the designer. Letters, symbols, punctuation (including
    /// '-') and whitespace are dropped; digits and control keys such as backspace still pass.
    /// </summary>
    private void slowTimeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsLetter(e.KeyChar) || char.IsSymbol(e.KeyChar) || char.IsPunctuation(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
      {
        e.Handled = true;
      }
    }
  }
}
