/*
 * Wizard page that gathers the seed instance address, port, cluster admin username and password,
 * and public address needed to add the local server to an InnoDB Cluster. Each text-change handler
 * copies its field into the controller's Settings, validates it, and then calls UpdateSettings so
 * the wizard refreshes its buttons. NextOk allows moving on only when neither warning sign is
 * shown and every stored value is filled in. The page starts hidden (PageVisible is false), and
 * one shared ToolTip carries the field hints and both error messages.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Server
{
  public class ServerConfigAddToCluster : ConfigWizardPage
  {
    private readonly ServerConfigurationController _controller;

    /// <summary>
    /// Highest TCP port number; ValidatePort uses it as the upper bound.
    /// </summary>
    private const int MAX_VALID_PORT = 65535;

    public ServerConfigAddToCluster(ServerConfigurationController controller)
    {
      InitializeComponent();
      Caption = Resources.ServerConfigNewInnoDBClusterTitle;
      _controller = controller;

      // The chained assignment creates a single ToolTip, owned by components, so portTip,
      // rootPwdTip and formToolTip are the same object; changing a message through one name
      // changes it for all three.
      portTip = rootPwdTip = formToolTip = new ToolTip(components = new Container());
      formToolTip.AutoPopDelay = 30000;
      formToolTip.InitialDelay = 0;
      formToolTip.ReshowDelay = 0;
      portTip.SetToolTip(portErrorSign, Resources.ServerConfigInvalidPort);
      rootPwdTip.SetToolTip(rootPwdErrorSign, Resources.ServerConfigPasswordsDoNotMatch);

      PageVisible = false;

      formToolTip.SetToolTip(this.SeedInstanceAddressTextBox, Resources.InnoDBClusterSeedInstanceTooltip);
      formToolTip.SetToolTip(this.PortTextBox, Resources.InnoDBMySQLPortTooltip);
      formToolTip.SetToolTip(this.ClusterUsernameTextBox, Resources.InnoDBClusterExistingAdminNameTooltip);
      formToolTip.SetToolTip(this.RootPasswordTextBox, Resources.InnoDBClusterAdminPassword2Tooltip);
      formToolTip.SetToolTip(this.PublicAddressComboBox, Resources.InnoDBClusterPublicAddress2Tooltip);
    }

    #region ConfigWizardPage Overrides
    /// <summary>
    /// Re-reads the password, seed address and username from the controls before showing, so
    /// Settings match whatever text the controls hold at that moment.
    /// </summary>
    public override void Activate()
    {
      CheckPasswords();
      ValidateEntries();
      UpdateSettings();
      base.Activate();
    }

    /// <summary>
    /// The password and port are only stored in Settings when valid (otherwise empty or 0), so this
    /// checks the warning signs and the stored values, not the raw text.
    /// </summary>
    public override bool NextOk()
    {
      return (!rootPwdErrorSign.Visible && !string.IsNullOrEmpty(_controller.Settings.InnoDbClusterPassword) &&
             !portErrorSign.Visible && _controller.Settings.InnoDbClusterInstancePort != 0 &&
             !string.IsNullOrEmpty(_controller.Settings.InnoDbClusterName) &&
             !string.IsNullOrEmpty(_controller.Settings.InnoDbClusterUsername) &&
             !String.IsNullOrEmpty(_controller.Settings.InnoDbClusterUri));
    }

    public override void WizardShowing()
    {
      // Sets the stored port to 3306 whenever the wizard is shown; the port text box also starts
      // as "3306", and its handler overwrites this value on any edit.
      _controller.Settings.InnoDbClusterInstancePort = 3306;
      base.WizardShowing();
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// The stored password is cleared first, so only a Match result stores it. The same text is
    /// passed twice because there is no confirmation box. Any result other than TooShort or Match
    /// leaves the sign hidden and the password empty.
    /// </summary>
    private void CheckPasswords()
    {
      string password = RootPasswordTextBox.Text;
      rootPwdMinLenLabel.Visible = false;
      rootPwdErrorSign.Visible = false;
      _controller.Settings.InnoDbClusterPassword = string.Empty;

      switch (Core.Utilities.CheckPasswords(password, password))
      {
        case PasswordCheckResult.TooShort:
          rootPwdErrorSign.Visible = true;
          rootPwdTip.SetToolTip(rootPwdErrorSign, Resources.ServerConfigPasswordNotGoodEnough);
          rootPwdMinLenLabel.Visible = true;
          rootPwdMinLenLabel.BringToFront();
          break;
        case PasswordCheckResult.Match:
          _controller.Settings.InnoDbClusterPassword = password;
          UpdateSettings();
          break;
      }
      UpdateButtons();
    }

    private void comboBoxPublicHostname_TextChanged(object sender, EventArgs e)
    {
      _controller.Settings.InnoDbClusterUri = PublicAddressComboBox.Text;
      UpdateSettings();
    }

    private void TextBox_TextChanged(object sender, EventArgs e)
    {
      ValidateEntries();
      UpdateSettings();
    }

    private void TextBoxPassword_TextChanged(object sender, EventArgs e)
    {
      CheckPasswords();
    }

    private void textBoxPort_TextChanged(object sender, EventArgs e)
    {
      _controller.Settings.InnoDbClusterInstancePort = ValidatePort(PortTextBox.Text.Trim(), portErrorSign, MAX_VALID_PORT, false);
      UpdateSettings();
    }

    /// <summary>
    /// Calls NextOk and then asks the wizard to refresh its buttons.
    /// </summary>
    private void UpdateSettings()
    {
      NextOk();
      Wizard.UpdateButtons();
    }

    private void ValidateEntries()
    {
      // The seed instance address is stored as InnoDbClusterName.
      _controller.Settings.InnoDbClusterName = SeedInstanceAddressTextBox.Text;
      _controller.Settings.InnoDbClusterUsername = ClusterUsernameTextBox.Text;
    }

    /// <summary>
    /// Returns the parsed port, or 0 when the port is rejected, and shows errorSign exactly when
    /// the result is 0. A failed TryParse leaves result at 0. For example, "70" fails the
    /// 80..maxPortValue range and gives 0 with the warning shown, "3306" gives 3306 with the sign
    /// hidden, and "abc" gives 0.
    /// </summary>
    private int ValidatePort(string portString, PictureBox errorSign, int maxPortValue, bool validateIsNotInUse = true)
    {
      int result;
      if (!Int32.TryParse(portString, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
      {
        portTip.SetToolTip(errorSign, Resources.ServerConfigInvalidPort);
      }
      else if ((result < 80) || (result > maxPortValue))
      {
        portTip.SetToolTip(errorSign, Resources.ServerConfigInvalidPort);
        result = 0;
      }
      else if (validateIsNotInUse && !Core.Utilities.PortIsAvailable(result))
      {
        result = 0;
        portTip.SetToolTip(errorSign, Resources.ServerConfigPortInUse);
      }

      errorSign.Visible = (result == 0);
      return result;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components owns the shared ToolTip, so disposing it also disposes the tooltip.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigAddToCluster));
      this.backgroundWorker1 = new BackgroundWorker();
      this.SeedInstanceAddressTextBox = new System.Windows.Forms.TextBox();
      this.AddLocalInstanceTitleLabel = new System.Windows.Forms.Label();
      this.SeedInstanceAddressLabel = new System.Windows.Forms.Label();
      this.AdditionalNotesLabel = new System.Windows.Forms.Label();
      this.InstructionsLabel = new System.Windows.Forms.Label();
      this.SeedPortLabel = new System.Windows.Forms.Label();
      this.ClusterUsernameTextBox = new System.Windows.Forms.TextBox();
      this.ClusterUsernameLabel = new System.Windows.Forms.Label();
      this.RootPasswordTextBox = new System.Windows.Forms.TextBox();
      this.RootPasswordLabel = new System.Windows.Forms.Label();
      this.portErrorSign = new System.Windows.Forms.PictureBox();
      this.PortTextBox = new System.Windows.Forms.TextBox();
      this.rootPwdMinLenLabel = new System.Windows.Forms.Label();
      this.rootPwdErrorSign = new System.Windows.Forms.PictureBox();
      this.PublicAddressComboBox = new WexInstaller.Core.Controls.LocalIpAddressesComboBox();
      this.PublicAddressLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.portErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rootPwdErrorSign)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Enabled = false;
      this.subCaptionLabel.Location = new System.Drawing.Point(476, 0);
      this.subCaptionLabel.Size = new System.Drawing.Size(90, 15);
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(138, 25);
      this.captionLabel.Text = "InnoDB Cluster";
      // 
      // SeedInstanceAddressTextBox
      // 
      this.SeedInstanceAddressTextBox.Location = new System.Drawing.Point(172, 209);
      this.SeedInstanceAddressTextBox.Name = "SeedInstanceAddressTextBox";
      this.SeedInstanceAddressTextBox.Size = new System.Drawing.Size(168, 22);
      this.SeedInstanceAddressTextBox.TabIndex = 4;
      this.SeedInstanceAddressTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // AddLocalInstanceTitleLabel
      // 
      this.AddLocalInstanceTitleLabel.AutoSize = true;
      this.AddLocalInstanceTitleLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.AddLocalInstanceTitleLabel.Location = new System.Drawing.Point(27, 74);
      this.AddLocalInstanceTitleLabel.Name = "AddLocalInstanceTitleLabel";
      this.AddLocalInstanceTitleLabel.Size = new System.Drawing.Size(291, 13);
      this.AddLocalInstanceTitleLabel.TabIndex = 1;
      this.AddLocalInstanceTitleLabel.Text = "Add Local MySQL Server Instance to an InnoDB Cluster";
      // 
      // SeedInstanceAddressLabel
      // 
      this.SeedInstanceAddressLabel.AutoSize = true;
      this.SeedInstanceAddressLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.SeedInstanceAddressLabel.Location = new System.Drawing.Point(27, 212);
      this.SeedInstanceAddressLabel.Name = "SeedInstanceAddressLabel";
      this.SeedInstanceAddressLabel.Size = new System.Drawing.Size(126, 13);
      this.SeedInstanceAddressLabel.TabIndex = 3;
      this.SeedInstanceAddressLabel.Text = "Seed Instance Address:";
      // 
      // AdditionalNotesLabel
      // 
      this.AdditionalNotesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AdditionalNotesLabel.Location = new System.Drawing.Point(27, 368);
      this.AdditionalNotesLabel.Name = "AdditionalNotesLabel";
      this.AdditionalNotesLabel.Size = new System.Drawing.Size(513, 53);
      this.AdditionalNotesLabel.TabIndex = 14;
      this.AdditionalNotesLabel.Text = resources.GetString("AdditionalNotesLabel.Text");
      // 
      // InstructionsLabel
      // 
      this.InstructionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InstructionsLabel.Location = new System.Drawing.Point(27, 97);
      this.InstructionsLabel.Name = "InstructionsLabel";
      this.InstructionsLabel.Size = new System.Drawing.Size(513, 97);
      this.InstructionsLabel.TabIndex = 2;
      this.InstructionsLabel.Text = resources.GetString("InstructionsLabel.Text");
      // 
      // SeedPortLabel
      // 
      this.SeedPortLabel.AutoSize = true;
      this.SeedPortLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.SeedPortLabel.Location = new System.Drawing.Point(27, 239);
      this.SeedPortLabel.Name = "SeedPortLabel";
      this.SeedPortLabel.Size = new System.Drawing.Size(106, 13);
      this.SeedPortLabel.TabIndex = 5;
      this.SeedPortLabel.Text = "Seed Instance Port:";
      // 
      // ClusterUsernameTextBox
      // 
      this.ClusterUsernameTextBox.Location = new System.Drawing.Point(172, 264);
      this.ClusterUsernameTextBox.Name = "ClusterUsernameTextBox";
      this.ClusterUsernameTextBox.Size = new System.Drawing.Size(168, 22);
      this.ClusterUsernameTextBox.TabIndex = 8;
      this.ClusterUsernameTextBox.Text = "dba";
      this.ClusterUsernameTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // ClusterUsernameLabel
      // 
      this.ClusterUsernameLabel.AutoSize = true;
      this.ClusterUsernameLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.ClusterUsernameLabel.Location = new System.Drawing.Point(27, 267);
      this.ClusterUsernameLabel.Name = "ClusterUsernameLabel";
      this.ClusterUsernameLabel.Size = new System.Drawing.Size(139, 13);
      this.ClusterUsernameLabel.TabIndex = 7;
      this.ClusterUsernameLabel.Text = "Cluster Admin Username:";
      // 
      // RootPasswordTextBox
      // 
      this.RootPasswordTextBox.Location = new System.Drawing.Point(172, 292);
      this.RootPasswordTextBox.Name = "RootPasswordTextBox";
      this.RootPasswordTextBox.PasswordChar = '•';
      this.RootPasswordTextBox.Size = new System.Drawing.Size(168, 22);
      this.RootPasswordTextBox.TabIndex = 10;
      this.RootPasswordTextBox.TextChanged += new System.EventHandler(this.TextBoxPassword_TextChanged);
      // 
      // RootPasswordLabel
      // 
      this.RootPasswordLabel.AutoSize = true;
      this.RootPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.RootPasswordLabel.Location = new System.Drawing.Point(27, 295);
      this.RootPasswordLabel.Name = "RootPasswordLabel";
      this.RootPasswordLabel.Size = new System.Drawing.Size(137, 13);
      this.RootPasswordLabel.TabIndex = 9;
      this.RootPasswordLabel.Text = "Cluster Admin Password:";
      // 
      // portErrorSign
      // 
      this.portErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.portErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.portErrorSign.Location = new System.Drawing.Point(224, 239);
      this.portErrorSign.Name = "portErrorSign";
      this.portErrorSign.Size = new System.Drawing.Size(16, 16);
      this.portErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.portErrorSign.TabIndex = 64;
      this.portErrorSign.TabStop = false;
      this.portErrorSign.Visible = false;
      // 
      // PortTextBox
      // 
      this.PortTextBox.Location = new System.Drawing.Point(172, 236);
      this.PortTextBox.Name = "PortTextBox";
      this.PortTextBox.Size = new System.Drawing.Size(46, 22);
      this.PortTextBox.TabIndex = 6;
      this.PortTextBox.Text = "3306";
      this.PortTextBox.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
      // 
      // rootPwdMinLenLabel
      // 
      this.rootPwdMinLenLabel.AutoSize = true;
      this.rootPwdMinLenLabel.Location = new System.Drawing.Point(366, 295);
      this.rootPwdMinLenLabel.Name = "rootPwdMinLenLabel";
      this.rootPwdMinLenLabel.Size = new System.Drawing.Size(104, 13);
      this.rootPwdMinLenLabel.TabIndex = 11;
      this.rootPwdMinLenLabel.Text = "Minimum length: 4";
      // 
      // rootPwdErrorSign
      // 
      this.rootPwdErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.rootPwdErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.rootPwdErrorSign.Location = new System.Drawing.Point(346, 292);
      this.rootPwdErrorSign.Name = "rootPwdErrorSign";
      this.rootPwdErrorSign.Size = new System.Drawing.Size(16, 16);
      this.rootPwdErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.rootPwdErrorSign.TabIndex = 66;
      this.rootPwdErrorSign.TabStop = false;
      // 
      // PublicAddressComboBox
      // 
      this.PublicAddressComboBox.FormattingEnabled = true;
      this.PublicAddressComboBox.Items.AddRange(new object[] {
            "",
            "10.39.205.43",
            "192.168.56.1",
            "192.168.1.140"});
      this.PublicAddressComboBox.Location = new System.Drawing.Point(172, 320);
      this.PublicAddressComboBox.Name = "PublicAddressComboBox";
      this.PublicAddressComboBox.Size = new System.Drawing.Size(168, 21);
      this.PublicAddressComboBox.TabIndex = 13;
      this.PublicAddressComboBox.TextChanged += new System.EventHandler(this.comboBoxPublicHostname_TextChanged);
      // 
      // PublicAddressLabel
      // 
      this.PublicAddressLabel.AutoSize = true;
      this.PublicAddressLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.PublicAddressLabel.Location = new System.Drawing.Point(27, 323);
      this.PublicAddressLabel.Name = "PublicAddressLabel";
      this.PublicAddressLabel.Size = new System.Drawing.Size(87, 13);
      this.PublicAddressLabel.TabIndex = 12;
      this.PublicAddressLabel.Text = "Public Address:";
      // 
      // ServerConfigAddToCluster
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "InnoDB Cluster";
      this.Controls.Add(this.PublicAddressComboBox);
      this.Controls.Add(this.PublicAddressLabel);
      this.Controls.Add(this.rootPwdMinLenLabel);
      this.Controls.Add(this.rootPwdErrorSign);
      this.Controls.Add(this.portErrorSign);
      this.Controls.Add(this.PortTextBox);
      this.Controls.Add(this.RootPasswordTextBox);
      this.Controls.Add(this.RootPasswordLabel);
      this.Controls.Add(this.ClusterUsernameTextBox);
      this.Controls.Add(this.ClusterUsernameLabel);
      this.Controls.Add(this.SeedPortLabel);
      this.Controls.Add(this.SeedInstanceAddressTextBox);
      this.Controls.Add(this.AddLocalInstanceTitleLabel);
      this.Controls.Add(this.SeedInstanceAddressLabel);
      this.Controls.Add(this.AdditionalNotesLabel);
      this.Controls.Add(this.InstructionsLabel);
      this.Name = "ServerConfigAddToCluster";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.InstructionsLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotesLabel, 0);
      this.Controls.SetChildIndex(this.SeedInstanceAddressLabel, 0);
      this.Controls.SetChildIndex(this.AddLocalInstanceTitleLabel, 0);
      this.Controls.SetChildIndex(this.SeedInstanceAddressTextBox, 0);
      this.Controls.SetChildIndex(this.SeedPortLabel, 0);
      this.Controls.SetChildIndex(this.ClusterUsernameLabel, 0);
      this.Controls.SetChildIndex(this.ClusterUsernameTextBox, 0);
      this.Controls.SetChildIndex(this.RootPasswordLabel, 0);
      this.Controls.SetChildIndex(this.RootPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.PortTextBox, 0);
      this.Controls.SetChildIndex(this.portErrorSign, 0);
      this.Controls.SetChildIndex(this.rootPwdErrorSign, 0);
      this.Controls.SetChildIndex(this.rootPwdMinLenLabel, 0);
      this.Controls.SetChildIndex(this.PublicAddressLabel, 0);
      this.Controls.SetChildIndex(this.PublicAddressComboBox, 0);
      ((System.ComponentModel.ISupportInitialize)(this.portErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rootPwdErrorSign)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private IContainer components;
    private BackgroundWorker backgroundWorker1;
    private TextBox SeedInstanceAddressTextBox;
    private Label AddLocalInstanceTitleLabel;
    private Label SeedInstanceAddressLabel;
    private Label AdditionalNotesLabel;
    private Label InstructionsLabel;
    private ToolTip formToolTip;
    private ToolTip rootPwdTip;
    private ToolTip portTip;
    private Label SeedPortLabel;
    private TextBox ClusterUsernameTextBox;
    private Label ClusterUsernameLabel;
    private TextBox RootPasswordTextBox;
    private Label RootPasswordLabel;
    private PictureBox portErrorSign;
    private TextBox PortTextBox;
    private Label rootPwdMinLenLabel;
    private PictureBox rootPwdErrorSign;
    private Core.Controls.LocalIpAddressesComboBox PublicAddressComboBox;
    private Label PublicAddressLabel;
  }
}
