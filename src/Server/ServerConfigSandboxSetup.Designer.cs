using System.Windows.Forms;
using WexInstaller.Core.Controls;
namespace WexInstaller.Plugins.Server
{
  partial class ServerConfigSandboxSetup
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    // NOTE: The following procedures are required by the Wizard Framework
    // They can be modified using the form editor, but DO NOT
    // modify them using the code editor.

    private TextBox RootPasswordTextBox;
    private Label ClusterNameValueLabel;
    private Label AdditionalNotesTitleLabel;
    private Label RootPasswordLabel;
    private Label ClusterSizeLabel;
    private Label ClusterNameLabel;
    private Label AdditionalNotes1Label;
    private Label ClusterSandboxSetupLabel;
    private ToolTip rootPwdTip;
    private ComboBox ClusterSizeComboBox;
    private PictureBox RootPwdErrorSign;
    private Label RootPwdMinLenLabel;
    private Label AdditionalNotes2Label;
    private LinkLabel InnoDbClusterMainLinkLabel;
    private LinkLabel InnoDbClusterRestartLinkLabel;
    private TextBox RepeatPasswordTextBox;
    private Label RepeatPasswordLabel;
    private PasswordStrengthLabel PasswordStrengthLabel;
    private Timer ValidationTimer;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigSandboxSetup));
      this.RootPasswordTextBox = new System.Windows.Forms.TextBox();
      this.ClusterNameValueLabel = new System.Windows.Forms.Label();
      this.AdditionalNotesTitleLabel = new System.Windows.Forms.Label();
      this.RootPasswordLabel = new System.Windows.Forms.Label();
      this.ClusterSizeLabel = new System.Windows.Forms.Label();
      this.ClusterNameLabel = new System.Windows.Forms.Label();
      this.AdditionalNotes1Label = new System.Windows.Forms.Label();
      this.ClusterSandboxSetupLabel = new System.Windows.Forms.Label();
      this.ClusterSizeComboBox = new System.Windows.Forms.ComboBox();
      this.RootPwdErrorSign = new System.Windows.Forms.PictureBox();
      this.RootPwdMinLenLabel = new System.Windows.Forms.Label();
      this.AdditionalNotes2Label = new System.Windows.Forms.Label();
      this.InnoDbClusterMainLinkLabel = new System.Windows.Forms.LinkLabel();
      this.InnoDbClusterRestartLinkLabel = new System.Windows.Forms.LinkLabel();
      this.RepeatPasswordTextBox = new System.Windows.Forms.TextBox();
      this.RepeatPasswordLabel = new System.Windows.Forms.Label();
      this.PasswordStrengthLabel = new WexInstaller.Core.Controls.PasswordStrengthLabel();
      this.ValidationTimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.RootPwdErrorSign)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Enabled = false;
      this.subCaptionLabel.Location = new System.Drawing.Point(476, 0);
      this.subCaptionLabel.Size = new System.Drawing.Size(90, 15);
      this.subCaptionLabel.TabIndex = 1;
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(138, 25);
      this.captionLabel.Text = "InnoDB Cluster";
      // 
      // RootPasswordTextBox
      // 
      this.RootPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RootPasswordTextBox.Location = new System.Drawing.Point(166, 245);
      this.RootPasswordTextBox.Name = "RootPasswordTextBox";
      this.RootPasswordTextBox.PasswordChar = '•';
      this.RootPasswordTextBox.Size = new System.Drawing.Size(210, 23);
      this.RootPasswordTextBox.TabIndex = 7;
      this.RootPasswordTextBox.TextChanged += new System.EventHandler(this.PasswordsTextChanged);
      this.RootPasswordTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PasswordsValidating);
      // 
      // ClusterNameValueLabel
      // 
      this.ClusterNameValueLabel.AutoSize = true;
      this.ClusterNameValueLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClusterNameValueLabel.Location = new System.Drawing.Point(163, 190);
      this.ClusterNameValueLabel.Name = "ClusterNameValueLabel";
      this.ClusterNameValueLabel.Size = new System.Drawing.Size(88, 15);
      this.ClusterNameValueLabel.TabIndex = 3;
      this.ClusterNameValueLabel.Text = "sandboxCluster";
      // 
      // AdditionalNotesTitleLabel
      // 
      this.AdditionalNotesTitleLabel.AutoSize = true;
      this.AdditionalNotesTitleLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AdditionalNotesTitleLabel.Location = new System.Drawing.Point(27, 342);
      this.AdditionalNotesTitleLabel.Name = "AdditionalNotesTitleLabel";
      this.AdditionalNotesTitleLabel.Size = new System.Drawing.Size(99, 15);
      this.AdditionalNotesTitleLabel.TabIndex = 11;
      this.AdditionalNotesTitleLabel.Text = "Additional Notes";
      // 
      // RootPasswordLabel
      // 
      this.RootPasswordLabel.AutoSize = true;
      this.RootPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RootPasswordLabel.Location = new System.Drawing.Point(30, 248);
      this.RootPasswordLabel.Name = "RootPasswordLabel";
      this.RootPasswordLabel.Size = new System.Drawing.Size(129, 15);
      this.RootPasswordLabel.TabIndex = 6;
      this.RootPasswordLabel.Text = "MySQL Root Password:";
      // 
      // ClusterSizeLabel
      // 
      this.ClusterSizeLabel.AutoSize = true;
      this.ClusterSizeLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClusterSizeLabel.Location = new System.Drawing.Point(30, 219);
      this.ClusterSizeLabel.Name = "ClusterSizeLabel";
      this.ClusterSizeLabel.Size = new System.Drawing.Size(112, 15);
      this.ClusterSizeLabel.TabIndex = 4;
      this.ClusterSizeLabel.Text = "InnoDB Cluster Size:";
      // 
      // ClusterNameLabel
      // 
      this.ClusterNameLabel.AutoSize = true;
      this.ClusterNameLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClusterNameLabel.Location = new System.Drawing.Point(30, 190);
      this.ClusterNameLabel.Name = "ClusterNameLabel";
      this.ClusterNameLabel.Size = new System.Drawing.Size(124, 15);
      this.ClusterNameLabel.TabIndex = 2;
      this.ClusterNameLabel.Text = "InnoDB Cluster Name:";
      // 
      // AdditionalNotes1Label
      // 
      this.AdditionalNotes1Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AdditionalNotes1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AdditionalNotes1Label.Location = new System.Drawing.Point(30, 366);
      this.AdditionalNotes1Label.Name = "AdditionalNotes1Label";
      this.AdditionalNotes1Label.Size = new System.Drawing.Size(496, 52);
      this.AdditionalNotes1Label.TabIndex = 12;
      this.AdditionalNotes1Label.Text = resources.GetString("AdditionalNotes1Label.Text");
      // 
      // ClusterSandboxSetupLabel
      // 
      this.ClusterSandboxSetupLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ClusterSandboxSetupLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.ClusterSandboxSetupLabel.Location = new System.Drawing.Point(30, 75);
      this.ClusterSandboxSetupLabel.Name = "ClusterSandboxSetupLabel";
      this.ClusterSandboxSetupLabel.Size = new System.Drawing.Size(496, 100);
      this.ClusterSandboxSetupLabel.TabIndex = 1;
      this.ClusterSandboxSetupLabel.Text = resources.GetString("ClusterSandboxSetupLabel.Text");
      // 
      // ClusterSizeComboBox
      // 
      this.ClusterSizeComboBox.AllowDrop = true;
      this.ClusterSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ClusterSizeComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClusterSizeComboBox.FormattingEnabled = true;
      this.ClusterSizeComboBox.Items.AddRange(new object[] {
            "3 MySQL Server Sandbox Instances",
            "5 MySQL Server Sandbox Instances",
            "7 MySQL Server Sandbox Instances",
            "9 MySQL Server Sandbox Instances"});
      this.ClusterSizeComboBox.Location = new System.Drawing.Point(166, 216);
      this.ClusterSizeComboBox.Name = "ClusterSizeComboBox";
      this.ClusterSizeComboBox.Size = new System.Drawing.Size(210, 23);
      this.ClusterSizeComboBox.TabIndex = 5;
      this.ClusterSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.ClusterSizeComboBox_SelectedIndexChanged);
      // 
      // RootPwdErrorSign
      // 
      this.RootPwdErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.RootPwdErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.RootPwdErrorSign.Location = new System.Drawing.Point(382, 248);
      this.RootPwdErrorSign.Name = "RootPwdErrorSign";
      this.RootPwdErrorSign.Size = new System.Drawing.Size(16, 16);
      this.RootPwdErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.RootPwdErrorSign.TabIndex = 27;
      this.RootPwdErrorSign.TabStop = false;
      // 
      // RootPwdMinLenLabel
      // 
      this.RootPwdMinLenLabel.AutoSize = true;
      this.RootPwdMinLenLabel.Location = new System.Drawing.Point(168, 300);
      this.RootPwdMinLenLabel.Name = "RootPwdMinLenLabel";
      this.RootPwdMinLenLabel.Size = new System.Drawing.Size(155, 13);
      this.RootPwdMinLenLabel.TabIndex = 10;
      this.RootPwdMinLenLabel.Text = "Password minimum length: 4";
      // 
      // AdditionalNotes2Label
      // 
      this.AdditionalNotes2Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.AdditionalNotes2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AdditionalNotes2Label.Location = new System.Drawing.Point(30, 444);
      this.AdditionalNotes2Label.Name = "AdditionalNotes2Label";
      this.AdditionalNotes2Label.Size = new System.Drawing.Size(496, 19);
      this.AdditionalNotes2Label.TabIndex = 14;
      this.AdditionalNotes2Label.Text = "If this machine is restarted, the sandbox instances will not be automatically res" +
    "tarted.\r\n";
      // 
      // InnoDbClusterMainLinkLabel
      // 
      this.InnoDbClusterMainLinkLabel.AutoSize = true;
      this.InnoDbClusterMainLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbClusterMainLinkLabel.Location = new System.Drawing.Point(30, 418);
      this.InnoDbClusterMainLinkLabel.Name = "InnoDbClusterMainLinkLabel";
      this.InnoDbClusterMainLinkLabel.Size = new System.Drawing.Size(338, 15);
      this.InnoDbClusterMainLinkLabel.TabIndex = 13;
      this.InnoDbClusterMainLinkLabel.TabStop = true;
      this.InnoDbClusterMainLinkLabel.Text = "Click here to learn more about working with an InnoDB cluster.";
      this.InnoDbClusterMainLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InnoDbClusterMainLinkLabel_LinkClicked);
      // 
      // InnoDbClusterRestartLinkLabel
      // 
      this.InnoDbClusterRestartLinkLabel.AutoSize = true;
      this.InnoDbClusterRestartLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbClusterRestartLinkLabel.Location = new System.Drawing.Point(30, 463);
      this.InnoDbClusterRestartLinkLabel.Name = "InnoDbClusterRestartLinkLabel";
      this.InnoDbClusterRestartLinkLabel.Size = new System.Drawing.Size(380, 15);
      this.InnoDbClusterRestartLinkLabel.TabIndex = 15;
      this.InnoDbClusterRestartLinkLabel.TabStop = true;
      this.InnoDbClusterRestartLinkLabel.Text = "Click here to learn more about manually restarting the sandbox cluster.";
      this.InnoDbClusterRestartLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InnoDbClusterRestartLinkLabel_LinkClicked);
      // 
      // RepeatPasswordTextBox
      // 
      this.RepeatPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RepeatPasswordTextBox.Location = new System.Drawing.Point(166, 274);
      this.RepeatPasswordTextBox.Name = "RepeatPasswordTextBox";
      this.RepeatPasswordTextBox.PasswordChar = '•';
      this.RepeatPasswordTextBox.Size = new System.Drawing.Size(210, 23);
      this.RepeatPasswordTextBox.TabIndex = 9;
      this.RepeatPasswordTextBox.TextChanged += new System.EventHandler(this.PasswordsTextChanged);
      this.RepeatPasswordTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.PasswordsValidating);
      // 
      // RepeatPasswordLabel
      // 
      this.RepeatPasswordLabel.AutoSize = true;
      this.RepeatPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RepeatPasswordLabel.Location = new System.Drawing.Point(30, 277);
      this.RepeatPasswordLabel.Name = "RepeatPasswordLabel";
      this.RepeatPasswordLabel.Size = new System.Drawing.Size(99, 15);
      this.RepeatPasswordLabel.TabIndex = 8;
      this.RepeatPasswordLabel.Text = "Repeat Password:";
      // 
      // PasswordStrengthLabel
      // 
      this.PasswordStrengthLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.PasswordStrengthLabel.Location = new System.Drawing.Point(166, 303);
      this.PasswordStrengthLabel.Name = "PasswordStrengthLabel";
      this.PasswordStrengthLabel.Size = new System.Drawing.Size(200, 13);
      this.PasswordStrengthLabel.TabIndex = 28;
      // 
      // ValidationTimer
      // 
      this.ValidationTimer.Interval = 800;
      this.ValidationTimer.Tick += new System.EventHandler(this.ValidationTimer_Tick);
      // 
      // ServerConfigSandboxSetup
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "InnoDB Cluster";
      this.Controls.Add(this.PasswordStrengthLabel);
      this.Controls.Add(this.RepeatPasswordTextBox);
      this.Controls.Add(this.RepeatPasswordLabel);
      this.Controls.Add(this.InnoDbClusterRestartLinkLabel);
      this.Controls.Add(this.InnoDbClusterMainLinkLabel);
      this.Controls.Add(this.AdditionalNotes2Label);
      this.Controls.Add(this.RootPwdMinLenLabel);
      this.Controls.Add(this.RootPwdErrorSign);
      this.Controls.Add(this.ClusterSizeComboBox);
      this.Controls.Add(this.RootPasswordTextBox);
      this.Controls.Add(this.ClusterNameValueLabel);
      this.Controls.Add(this.AdditionalNotesTitleLabel);
      this.Controls.Add(this.RootPasswordLabel);
      this.Controls.Add(this.ClusterSizeLabel);
      this.Controls.Add(this.ClusterNameLabel);
      this.Controls.Add(this.AdditionalNotes1Label);
      this.Controls.Add(this.ClusterSandboxSetupLabel);
      this.Name = "ServerConfigSandboxSetup";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.ClusterSandboxSetupLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotes1Label, 0);
      this.Controls.SetChildIndex(this.ClusterNameLabel, 0);
      this.Controls.SetChildIndex(this.ClusterSizeLabel, 0);
      this.Controls.SetChildIndex(this.RootPasswordLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotesTitleLabel, 0);
      this.Controls.SetChildIndex(this.ClusterNameValueLabel, 0);
      this.Controls.SetChildIndex(this.RootPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.ClusterSizeComboBox, 0);
      this.Controls.SetChildIndex(this.RootPwdErrorSign, 0);
      this.Controls.SetChildIndex(this.RootPwdMinLenLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotes2Label, 0);
      this.Controls.SetChildIndex(this.InnoDbClusterMainLinkLabel, 0);
      this.Controls.SetChildIndex(this.InnoDbClusterRestartLinkLabel, 0);
      this.Controls.SetChildIndex(this.RepeatPasswordLabel, 0);
      this.Controls.SetChildIndex(this.RepeatPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.PasswordStrengthLabel, 0);
      ((System.ComponentModel.ISupportInitialize)(this.RootPwdErrorSign)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
