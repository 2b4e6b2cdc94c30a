/*
 * Wizard page for turning the "mysqlx" plugin on or off, choosing its port, and choosing whether
 * to open the firewall for it. WizardShowing caches the controller's current and old settings, so
 * it must run before Activate and the event handlers, which all read them. Activate copies the
 * settings into the controls. Port edits are checked and, when valid, written back into the shared
 * settings. Any failed check shows the warning sign, and NextOk reads that sign to decide whether
 * the wizard may move on.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Server
{
  public class ServerConfigPluginsPanel : ConfigWizardPage
  {
    private readonly ServerConfigurationController _controller;
    private MySqlServerSettings _settings;
    private MySqlServerSettings _oldSettings;

    private System.ComponentModel.IContainer components = null;
    private Label xProtocolPortLabel;
    private PictureBox xProtocolPortErrorSign;
    private Label XProtocolSubCaptionLabel;
    private CheckBox xProtocolOpenFirewallCheckBox;
    private ToolTip portTip;
    private LinkLabel xProtocolLinkLabel;
    private TextBox xProtocolTextPort;
    private CheckBox enableXProtocolCheckBox;
    private Label XProtocolCaptionLabel;
    private Label xProtocolDescriptionLabel;

    public ServerConfigPluginsPanel(ServerConfigurationController controller)
    {
      InitializeComponent();
      _controller = controller;
    }

    public override void WizardShowing()
    {
      base.WizardShowing();
      _settings = _controller.Settings;
      _oldSettings = _controller.Settings.OldSettings as MySqlServerSettings;
    }

    #region ConfigWizardPage Implementation

    public override void Activate()
    {
      enableXProtocolCheckBox.Checked = _settings.Plugins.IsEnabled("mysqlx");
      xProtocolTextPort.Enabled = enableXProtocolCheckBox.Checked;
      // A stored port of 0 is shown as 33060. Setting Text raises TextChanged, so the shown port
      // is validated right away.
      xProtocolTextPort.Text = _settings.MysqlXPort == 0 ? 33060.ToString() : _settings.MysqlXPort.ToString();

      xProtocolOpenFirewallCheckBox.Enabled = enableXProtocolCheckBox.Checked;
      xProtocolOpenFirewallCheckBox.Checked = enableXProtocolCheckBox.Checked;

      // The CheckedChanged handler only runs when the box's state actually changes, so the
      // firewall flag is copied here directly to keep it in step with the box.
      _controller.Settings.OpenFirewallForXProtocol = xProtocolOpenFirewallCheckBox.Checked;

      base.Activate();
    }

    #endregion

    #region Validation and Event Handling

    private void portNumberEdit_TextChanged(object sender, EventArgs e)
    {
      int port = 0;

      if (enableXProtocolCheckBox.Checked)
      {
        // When parsing fails, TryParse leaves port at 0, and 0 is what turns the warning sign on
        // further down.
        if (!int.TryParse(xProtocolTextPort.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
          portTip.SetToolTip(xProtocolPortErrorSign, Resources.ServerConfigInvalidPort);
        else if (port < 80 || port > 65535)
        {
          portTip.SetToolTip(xProtocolPortErrorSign, Resources.ServerConfigInvalidPort);
          port = 0;
        }
        else if (!Core.Utilities.PortIsAvailable(port))
        {
          // On an upgrade, a busy port is still accepted if it matches MysqlXPort in the old
          // settings. Any other busy port is rejected.
          if (_controller.ConfigurationType == ConfigurationType.Upgrade)
          {
            if (_oldSettings.MysqlXPort == port)
              _settings.MysqlXPort = port;
            else
            {
              port = 0;
              portTip.SetToolTip(xProtocolPortErrorSign, Resources.ServerConfigPortInUse);
            }
          }
          else
          {
            port = 0;
            portTip.SetToolTip(xProtocolPortErrorSign, Resources.ServerConfigPortInUse);
          }
        }
        else
          _settings.MysqlXPort = port;

        // A port of 0 marks every failure path, so the sign's visibility records whether the last
        // edit was accepted.
        xProtocolPortErrorSign.Visible = port == 0;
        Wizard.UpdateButtons();
      }
      else
      {
        Core.Utilities.FindNextAvailablePort(port);
        xProtocolPortErrorSign.Visible = false;
        Wizard.UpdateButtons();
      }
    }

    private void xProtocolLinkLabel_LinkClicked(object sender,
        LinkLabelLinkClickedEventArgs e)
    {
      Core.Utilities.OpenBrowser("http://dev.mysql.com/doc/refman/5.7/en/document-store.html");
    }

    private void xProtocolCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      HandleAdvancedOptions(enableXProtocolCheckBox.Checked);
    }

    private void HandleAdvancedOptions(bool show)
    {
      // Enabling the plugin also ticks the firewall box, and disabling it clears the box. That
      // change raises the box's handler, which updates OpenFirewallForXProtocol.
      xProtocolTextPort.Enabled = show;
      xProtocolOpenFirewallCheckBox.Enabled = show;
      xProtocolOpenFirewallCheckBox.Checked = show;
      _settings.Plugins.Enable("mysqlx", show);
      Wizard.UpdateButtons();
    }

    public override bool NextOk()
    {
      // A disabled plugin always allows moving on. An enabled one only does so while the warning
      // sign is hidden.
      return !enableXProtocolCheckBox.Checked || !xProtocolPortErrorSign.Visible;
    }

    private void xProtocolOpenFirewallCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      _controller.Settings.OpenFirewallForXProtocol = xProtocolOpenFirewallCheckBox.Checked;
    }

    #endregion


    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigPluginsPanel));
      this.xProtocolPortLabel = new System.Windows.Forms.Label();
      this.xProtocolPortErrorSign = new System.Windows.Forms.PictureBox();
      this.XProtocolSubCaptionLabel = new System.Windows.Forms.Label();
      this.xProtocolOpenFirewallCheckBox = new System.Windows.Forms.CheckBox();
      this.portTip = new System.Windows.Forms.ToolTip(this.components);
      this.xProtocolLinkLabel = new System.Windows.Forms.LinkLabel();
      this.xProtocolTextPort = new System.Windows.Forms.TextBox();
      this.enableXProtocolCheckBox = new System.Windows.Forms.CheckBox();
      this.XProtocolCaptionLabel = new System.Windows.Forms.Label();
      this.xProtocolDescriptionLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.xProtocolPortErrorSign)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Location = new System.Drawing.Point(29, 69);
      this.subCaptionLabel.Size = new System.Drawing.Size(415, 10);
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(205, 25);
      this.captionLabel.Text = "Plugins and Extensions";
      // 
      // xProtocolPortLabel
      // 
      this.xProtocolPortLabel.AutoSize = true;
      this.xProtocolPortLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xProtocolPortLabel.Location = new System.Drawing.Point(71, 143);
      this.xProtocolPortLabel.Name = "xProtocolPortLabel";
      this.xProtocolPortLabel.Size = new System.Drawing.Size(79, 15);
      this.xProtocolPortLabel.TabIndex = 29;
      this.xProtocolPortLabel.Text = "Port Number:";
      this.xProtocolPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // xProtocolPortErrorSign
      // 
      this.xProtocolPortErrorSign.Cursor = System.Windows.Forms.Cursors.Default;
      this.xProtocolPortErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.xProtocolPortErrorSign.Location = new System.Drawing.Point(272, 143);
      this.xProtocolPortErrorSign.Name = "xProtocolPortErrorSign";
      this.xProtocolPortErrorSign.Size = new System.Drawing.Size(16, 16);
      this.xProtocolPortErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.xProtocolPortErrorSign.TabIndex = 30;
      this.xProtocolPortErrorSign.TabStop = false;
      this.xProtocolPortErrorSign.Visible = false;
      // 
      // XProtocolSubCaptionLabel
      // 
      this.XProtocolSubCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.XProtocolSubCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.XProtocolSubCaptionLabel.Location = new System.Drawing.Point(29, 93);
      this.XProtocolSubCaptionLabel.Name = "XProtocolSubCaptionLabel";
      this.XProtocolSubCaptionLabel.Size = new System.Drawing.Size(511, 21);
      this.XProtocolSubCaptionLabel.TabIndex = 28;
      this.XProtocolSubCaptionLabel.Text = "Use the following controls to select how you would like to connect to this server" +
    ".";
      // 
      // xProtocolOpenFirewallCheckBox
      // 
      this.xProtocolOpenFirewallCheckBox.AutoSize = true;
      this.xProtocolOpenFirewallCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xProtocolOpenFirewallCheckBox.Location = new System.Drawing.Point(74, 169);
      this.xProtocolOpenFirewallCheckBox.Name = "xProtocolOpenFirewallCheckBox";
      this.xProtocolOpenFirewallCheckBox.Size = new System.Drawing.Size(224, 19);
      this.xProtocolOpenFirewallCheckBox.TabIndex = 50;
      this.xProtocolOpenFirewallCheckBox.Text = "Open Firewall port for network access";
      this.xProtocolOpenFirewallCheckBox.UseVisualStyleBackColor = true;
      this.xProtocolOpenFirewallCheckBox.CheckedChanged += new System.EventHandler(this.xProtocolOpenFirewallCheckBox_CheckedChanged);
      // 
      // xProtocolLinkLabel
      // 
      this.xProtocolLinkLabel.AutoSize = true;
      this.xProtocolLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xProtocolLinkLabel.Location = new System.Drawing.Point(32, 320);
      this.xProtocolLinkLabel.Name = "xProtocolLinkLabel";
      this.xProtocolLinkLabel.Size = new System.Drawing.Size(395, 15);
      this.xProtocolLinkLabel.TabIndex = 64;
      this.xProtocolLinkLabel.TabStop = true;
      this.xProtocolLinkLabel.Text = "Click here to view MySQL as a Document Store online documentation";
      this.xProtocolLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.xProtocolLinkLabel_LinkClicked);
      // 
      // xProtocolTextPort
      // 
      this.xProtocolTextPort.AccessibleName = "Port number";
      this.xProtocolTextPort.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xProtocolTextPort.Location = new System.Drawing.Point(188, 140);
      this.xProtocolTextPort.Name = "xProtocolTextPort";
      this.xProtocolTextPort.Size = new System.Drawing.Size(78, 23);
      this.xProtocolTextPort.TabIndex = 26;
      this.xProtocolTextPort.Text = "33060";
      this.xProtocolTextPort.WordWrap = false;
      this.xProtocolTextPort.TextChanged += new System.EventHandler(this.portNumberEdit_TextChanged);
      // 
      // enableXProtocolCheckBox
      // 
      this.enableXProtocolCheckBox.AutoSize = true;
      this.enableXProtocolCheckBox.Location = new System.Drawing.Point(31, 117);
      this.enableXProtocolCheckBox.Name = "enableXProtocolCheckBox";
      this.enableXProtocolCheckBox.Size = new System.Drawing.Size(290, 17);
      this.enableXProtocolCheckBox.TabIndex = 65;
      this.enableXProtocolCheckBox.Text = "Enable X Protocol / MySQL as a Document Store";
      this.enableXProtocolCheckBox.UseVisualStyleBackColor = true;
      this.enableXProtocolCheckBox.CheckedChanged += new System.EventHandler(this.xProtocolCheckBox_CheckedChanged);
      // 
      // XProtocolCaptionLabel
      // 
      this.XProtocolCaptionLabel.AutoSize = true;
      this.XProtocolCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.XProtocolCaptionLabel.Location = new System.Drawing.Point(29, 69);
      this.XProtocolCaptionLabel.Name = "XProtocolCaptionLabel";
      this.XProtocolCaptionLabel.Size = new System.Drawing.Size(185, 15);
      this.XProtocolCaptionLabel.TabIndex = 66;
      this.XProtocolCaptionLabel.Text = "MySQL as a Document Store";
      // 
      // xProtocolDescriptionLabel
      // 
      this.xProtocolDescriptionLabel.Location = new System.Drawing.Point(32, 191);
      this.xProtocolDescriptionLabel.Name = "xProtocolDescriptionLabel";
      this.xProtocolDescriptionLabel.Size = new System.Drawing.Size(439, 129);
      this.xProtocolDescriptionLabel.TabIndex = 67;
      this.xProtocolDescriptionLabel.Text = resources.GetString("xProtocolDescriptionLabel.Text");
      // 
      // ServerConfigPluginsPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "Plugins and Extensions";
      this.Controls.Add(this.xProtocolDescriptionLabel);
      this.Controls.Add(this.enableXProtocolCheckBox);
      this.Controls.Add(this.xProtocolLinkLabel);
      this.Controls.Add(this.xProtocolOpenFirewallCheckBox);
      this.Controls.Add(this.xProtocolPortLabel);
      this.Controls.Add(this.XProtocolSubCaptionLabel);
      this.Controls.Add(this.xProtocolPortErrorSign);
      this.Controls.Add(this.xProtocolTextPort);
      this.Controls.Add(this.XProtocolCaptionLabel);
      this.Name = "ServerConfigPluginsPanel";
      this.Controls.SetChildIndex(this.XProtocolCaptionLabel, 0);
      this.Controls.SetChildIndex(this.xProtocolTextPort, 0);
      this.Controls.SetChildIndex(this.xProtocolPortErrorSign, 0);
      this.Controls.SetChildIndex(this.XProtocolSubCaptionLabel, 0);
      this.Controls.SetChildIndex(this.xProtocolPortLabel, 0);
      this.Controls.SetChildIndex(this.xProtocolOpenFirewallCheckBox, 0);
      this.Controls.SetChildIndex(this.xProtocolLinkLabel, 0);
      this.Controls.SetChildIndex(this.enableXProtocolCheckBox, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.xProtocolDescriptionLabel, 0);
      ((System.ComponentModel.ISupportInitialize)(this.xProtocolPortErrorSign)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
