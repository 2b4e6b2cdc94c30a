namespace WexInstaller.Plugins.Server
{
  partial class ServerConfigNewCluster
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigNewCluster));
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.RepeatPasswordTextBox = new System.Windows.Forms.TextBox();
      this.RepeatPasswordLabel = new System.Windows.Forms.Label();
      this.UsernameTextBox = new System.Windows.Forms.TextBox();
      this.ClusterNameTextBox = new System.Windows.Forms.TextBox();
      this.NewClusterLabel = new System.Windows.Forms.Label();
      this.textBoxRootPassword = new System.Windows.Forms.TextBox();
      this.labelRootPassword = new System.Windows.Forms.Label();
      this.UsernameLabel = new System.Windows.Forms.Label();
      this.ClusterNameLabel = new System.Windows.Forms.Label();
      this.AdditionalNotesLabel = new System.Windows.Forms.Label();
      this.InstructionsLabel = new System.Windows.Forms.Label();
      this.RootPwdMinLenLabel = new System.Windows.Forms.Label();
      this.RootPwdErrorSign = new System.Windows.Forms.PictureBox();
      this.RepeatPwdErrorSign = new System.Windows.Forms.PictureBox();
      this.PwdNotMatchLabel = new System.Windows.Forms.Label();
      this.PublicAddressLabel = new System.Windows.Forms.Label();
      this.PublicAddressComboBox = new WexInstaller.Core.Controls.LocalIpAddressesComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.RootPwdErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepeatPwdErrorSign)).BeginInit();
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
      // RepeatPasswordTextBox
      // 
      this.RepeatPasswordTextBox.Location = new System.Drawing.Point(181, 325);
      this.RepeatPasswordTextBox.Name = "RepeatPasswordTextBox";
      this.RepeatPasswordTextBox.PasswordChar = '•';
      this.RepeatPasswordTextBox.Size = new System.Drawing.Size(145, 22);
      this.RepeatPasswordTextBox.TabIndex = 11;
      this.RepeatPasswordTextBox.TextChanged += new System.EventHandler(this.CheckPasswords);
      // 
      // RepeatPasswordLabel
      // 
      this.RepeatPasswordLabel.AutoSize = true;
      this.RepeatPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.RepeatPasswordLabel.Location = new System.Drawing.Point(27, 328);
      this.RepeatPasswordLabel.Name = "RepeatPasswordLabel";
      this.RepeatPasswordLabel.Size = new System.Drawing.Size(99, 13);
      this.RepeatPasswordLabel.TabIndex = 10;
      this.RepeatPasswordLabel.Text = "Repeat Password:";
      // 
      // UsernameTextBox
      // 
      this.UsernameTextBox.Location = new System.Drawing.Point(181, 269);
      this.UsernameTextBox.Name = "UsernameTextBox";
      this.UsernameTextBox.Size = new System.Drawing.Size(145, 22);
      this.UsernameTextBox.TabIndex = 6;
      this.UsernameTextBox.Text = "dba";
      this.UsernameTextBox.TextChanged += new System.EventHandler(this.ValidateEntries);
      // 
      // ClusterNameTextBox
      // 
      this.ClusterNameTextBox.Location = new System.Drawing.Point(181, 241);
      this.ClusterNameTextBox.Name = "ClusterNameTextBox";
      this.ClusterNameTextBox.Size = new System.Drawing.Size(145, 22);
      this.ClusterNameTextBox.TabIndex = 4;
      this.ClusterNameTextBox.Text = "devCluster";
      this.ClusterNameTextBox.TextChanged += new System.EventHandler(this.ValidateEntries);
      // 
      // NewClusterLabel
      // 
      this.NewClusterLabel.AutoSize = true;
      this.NewClusterLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.NewClusterLabel.Location = new System.Drawing.Point(27, 75);
      this.NewClusterLabel.Name = "NewClusterLabel";
      this.NewClusterLabel.Size = new System.Drawing.Size(157, 13);
      this.NewClusterLabel.TabIndex = 1;
      this.NewClusterLabel.Text = "Create a New InnoDB Cluster";
      // 
      // textBoxRootPassword
      // 
      this.textBoxRootPassword.Location = new System.Drawing.Point(181, 297);
      this.textBoxRootPassword.Name = "textBoxRootPassword";
      this.textBoxRootPassword.PasswordChar = '•';
      this.textBoxRootPassword.Size = new System.Drawing.Size(145, 22);
      this.textBoxRootPassword.TabIndex = 8;
      this.textBoxRootPassword.TextChanged += new System.EventHandler(this.CheckPasswords);
      // 
      // labelRootPassword
      // 
      this.labelRootPassword.AutoSize = true;
      this.labelRootPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.labelRootPassword.Location = new System.Drawing.Point(27, 300);
      this.labelRootPassword.Name = "labelRootPassword";
      this.labelRootPassword.Size = new System.Drawing.Size(137, 13);
      this.labelRootPassword.TabIndex = 7;
      this.labelRootPassword.Text = "Cluster Admin Password:";
      // 
      // UsernameLabel
      // 
      this.UsernameLabel.AutoSize = true;
      this.UsernameLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.UsernameLabel.Location = new System.Drawing.Point(27, 272);
      this.UsernameLabel.Name = "UsernameLabel";
      this.UsernameLabel.Size = new System.Drawing.Size(139, 13);
      this.UsernameLabel.TabIndex = 5;
      this.UsernameLabel.Text = "Cluster Admin Username:";
      // 
      // ClusterNameLabel
      // 
      this.ClusterNameLabel.AutoSize = true;
      this.ClusterNameLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.ClusterNameLabel.Location = new System.Drawing.Point(27, 244);
      this.ClusterNameLabel.Name = "ClusterNameLabel";
      this.ClusterNameLabel.Size = new System.Drawing.Size(122, 13);
      this.ClusterNameLabel.TabIndex = 3;
      this.ClusterNameLabel.Text = "InnoDB Cluster Name:";
      // 
      // AdditionalNotesLabel
      // 
      this.AdditionalNotesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AdditionalNotesLabel.Location = new System.Drawing.Point(27, 403);
      this.AdditionalNotesLabel.Name = "AdditionalNotesLabel";
      this.AdditionalNotesLabel.Size = new System.Drawing.Size(512, 48);
      this.AdditionalNotesLabel.TabIndex = 15;
      this.AdditionalNotesLabel.Text = resources.GetString("AdditionalNotesLabel.Text");
      // 
      // InstructionsLabel
      // 
      this.InstructionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InstructionsLabel.Location = new System.Drawing.Point(27, 96);
      this.InstructionsLabel.Name = "InstructionsLabel";
      this.InstructionsLabel.Size = new System.Drawing.Size(512, 132);
      this.InstructionsLabel.TabIndex = 2;
      this.InstructionsLabel.Text = resources.GetString("InstructionsLabel.Text");
      // 
      // RootPwdMinLenLabel
      // 
      this.RootPwdMinLenLabel.AutoSize = true;
      this.RootPwdMinLenLabel.Location = new System.Drawing.Point(350, 300);
      this.RootPwdMinLenLabel.Name = "RootPwdMinLenLabel";
      this.RootPwdMinLenLabel.Size = new System.Drawing.Size(104, 13);
      this.RootPwdMinLenLabel.TabIndex = 9;
      this.RootPwdMinLenLabel.Text = "Minimum length: 4";
      // 
      // RootPwdErrorSign
      // 
      this.RootPwdErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.RootPwdErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.RootPwdErrorSign.Location = new System.Drawing.Point(332, 298);
      this.RootPwdErrorSign.Name = "RootPwdErrorSign";
      this.RootPwdErrorSign.Size = new System.Drawing.Size(16, 16);
      this.RootPwdErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.RootPwdErrorSign.TabIndex = 49;
      this.RootPwdErrorSign.TabStop = false;
      // 
      // RepeatPwdErrorSign
      // 
      this.RepeatPwdErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.RepeatPwdErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
      this.RepeatPwdErrorSign.Location = new System.Drawing.Point(332, 328);
      this.RepeatPwdErrorSign.Name = "RepeatPwdErrorSign";
      this.RepeatPwdErrorSign.Size = new System.Drawing.Size(16, 16);
      this.RepeatPwdErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.RepeatPwdErrorSign.TabIndex = 50;
      this.RepeatPwdErrorSign.TabStop = false;
      // 
      // PwdNotMatchLabel
      // 
      this.PwdNotMatchLabel.AutoSize = true;
      this.PwdNotMatchLabel.Location = new System.Drawing.Point(350, 331);
      this.PwdNotMatchLabel.Name = "PwdNotMatchLabel";
      this.PwdNotMatchLabel.Size = new System.Drawing.Size(133, 13);
      this.PwdNotMatchLabel.TabIndex = 12;
      this.PwdNotMatchLabel.Text = "Passwords do not match";
      // 
      // PublicAddressLabel
      // 
      this.PublicAddressLabel.AutoSize = true;
      this.PublicAddressLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
      this.PublicAddressLabel.Location = new System.Drawing.Point(27, 356);
      this.PublicAddressLabel.Name = "PublicAddressLabel";
      this.PublicAddressLabel.Size = new System.Drawing.Size(87, 13);
      this.PublicAddressLabel.TabIndex = 13;
      this.PublicAddressLabel.Text = "Public Address:";
      // 
      // PublicAddressComboBox
      // 
      this.PublicAddressComboBox.FormattingEnabled = true;
      this.PublicAddressComboBox.Items.AddRange(new object[] {
            "",
            "10.39.205.43",
            "192.168.56.1",
            "192.168.1.140"});
      this.PublicAddressComboBox.Location = new System.Drawing.Point(181, 353);
      this.PublicAddressComboBox.Name = "PublicAddressComboBox";
      this.PublicAddressComboBox.Size = new System.Drawing.Size(145, 21);
      this.PublicAddressComboBox.TabIndex = 14;
      this.PublicAddressComboBox.TextChanged += new System.EventHandler(this.comboBoxPublicHostname_TextChanged);
      // 
      // ServerConfigNewCluster
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "InnoDB Cluster";
      this.Controls.Add(this.PublicAddressComboBox);
      this.Controls.Add(this.PublicAddressLabel);
      this.Controls.Add(this.PwdNotMatchLabel);
      this.Controls.Add(this.RepeatPwdErrorSign);
      this.Controls.Add(this.RootPwdMinLenLabel);
      this.Controls.Add(this.RootPwdErrorSign);
      this.Controls.Add(this.RepeatPasswordTextBox);
      this.Controls.Add(this.RepeatPasswordLabel);
      this.Controls.Add(this.UsernameTextBox);
      this.Controls.Add(this.ClusterNameTextBox);
      this.Controls.Add(this.NewClusterLabel);
      this.Controls.Add(this.textBoxRootPassword);
      this.Controls.Add(this.labelRootPassword);
      this.Controls.Add(this.UsernameLabel);
      this.Controls.Add(this.ClusterNameLabel);
      this.Controls.Add(this.AdditionalNotesLabel);
      this.Controls.Add(this.InstructionsLabel);
      this.Name = "ServerConfigNewCluster";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.InstructionsLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotesLabel, 0);
      this.Controls.SetChildIndex(this.ClusterNameLabel, 0);
      this.Controls.SetChildIndex(this.UsernameLabel, 0);
      this.Controls.SetChildIndex(this.labelRootPassword, 0);
      this.Controls.SetChildIndex(this.textBoxRootPassword, 0);
      this.Controls.SetChildIndex(this.NewClusterLabel, 0);
      this.Controls.SetChildIndex(this.ClusterNameTextBox, 0);
      this.Controls.SetChildIndex(this.UsernameTextBox, 0);
      this.Controls.SetChildIndex(this.RepeatPasswordLabel, 0);
      this.Controls.SetChildIndex(this.RepeatPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.RootPwdErrorSign, 0);
      this.Controls.SetChildIndex(this.RootPwdMinLenLabel, 0);
      this.Controls.SetChildIndex(this.RepeatPwdErrorSign, 0);
      this.Controls.SetChildIndex(this.PwdNotMatchLabel, 0);
      this.Controls.SetChildIndex(this.PublicAddressLabel, 0);
      this.Controls.SetChildIndex(this.PublicAddressComboBox, 0);
      ((System.ComponentModel.ISupportInitialize)(this.RootPwdErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepeatPwdErrorSign)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private System.Windows.Forms.TextBox RepeatPasswordTextBox;
    private System.Windows.Forms.Label RepeatPasswordLabel;
    private System.Windows.Forms.TextBox UsernameTextBox;
    private System.Windows.Forms.TextBox ClusterNameTextBox;
    private System.Windows.Forms.Label NewClusterLabel;
    private System.Windows.Forms.TextBox textBoxRootPassword;
    private System.Windows.Forms.Label labelRootPassword;
    private System.Windows.Forms.Label UsernameLabel;
    private System.Windows.Forms.Label ClusterNameLabel;
    private System.Windows.Forms.Label AdditionalNotesLabel;
    private System.Windows.Forms.Label InstructionsLabel;
    private System.Windows.Forms.Label RootPwdMinLenLabel;
    private System.Windows.Forms.ToolTip rootPwdTip;
    private System.Windows.Forms.ToolTip formToolTip;
    private System.Windows.Forms.PictureBox RootPwdErrorSign;
    private System.Windows.Forms.PictureBox RepeatPwdErrorSign;
    private System.Windows.Forms.Label PwdNotMatchLabel;
    private System.Windows.Forms.Label PublicAddressLabel;
    private Core.Controls.LocalIpAddressesComboBox PublicAddressComboBox;
  }
}
