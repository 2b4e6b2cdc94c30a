namespace WexInstaller.Plugins.Server
{
  partial class ServerConfigAdvanceOptionsPanel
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigAdvanceOptionsPanel));
      this.loggingOptionsLabel = new System.Windows.Forms.Label();
      this.loggingOptionsDescriptionLabel = new System.Windows.Forms.Label();
      this.generalLogCheckBox = new System.Windows.Forms.CheckBox();
      this.slowLogCheckBox = new System.Windows.Forms.CheckBox();
      this.binLogCheckBox = new System.Windows.Forms.CheckBox();
      this.slowLogTextBox = new System.Windows.Forms.TextBox();
      this.generalLogTextBox = new System.Windows.Forms.TextBox();
      this.errorLogTextBox = new System.Windows.Forms.TextBox();
      this.binLogTextBox = new System.Windows.Forms.TextBox();
      this.generalLogButton = new System.Windows.Forms.Button();
      this.slowLogButton = new System.Windows.Forms.Button();
      this.errorLogButton = new System.Windows.Forms.Button();
      this.binLogButton = new System.Windows.Forms.Button();
      this.errorLogLabel = new System.Windows.Forms.Label();
      this.generalLogDescriptionLabel = new System.Windows.Forms.Label();
      this.slowLogDescriptionLabel = new System.Windows.Forms.Label();
      this.binLogDescriptionLabel = new System.Windows.Forms.Label();
      this.generalFilePathLabel = new System.Windows.Forms.Label();
      this.slowLogFilePathLabel = new System.Windows.Forms.Label();
      this.binLogFilePathLabel = new System.Windows.Forms.Label();
      this.slowTimeLabel = new System.Windows.Forms.Label();
      this.slowTimeTextBox = new System.Windows.Forms.TextBox();
      this.saveLogFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.ServerIdLabel = new System.Windows.Forms.Label();
      this.ServerIdTextBox = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Location = new System.Drawing.Point(25, 66);
      this.subCaptionLabel.Size = new System.Drawing.Size(440, 10);
      this.subCaptionLabel.Text = "Please use this dialog to specify advanced configuration options.";
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(166, 25);
      this.captionLabel.Text = "Advanced Options";
      // 
      // loggingOptionsLabel
      // 
      this.loggingOptionsLabel.AutoSize = true;
      this.loggingOptionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.loggingOptionsLabel.Location = new System.Drawing.Point(27, 66);
      this.loggingOptionsLabel.Name = "loggingOptionsLabel";
      this.loggingOptionsLabel.Size = new System.Drawing.Size(97, 15);
      this.loggingOptionsLabel.TabIndex = 4;
      this.loggingOptionsLabel.Text = "Logging Options";
      // 
      // loggingOptionsDescriptionLabel
      // 
      this.loggingOptionsDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.loggingOptionsDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.loggingOptionsDescriptionLabel.Location = new System.Drawing.Point(27, 86);
      this.loggingOptionsDescriptionLabel.Name = "loggingOptionsDescriptionLabel";
      this.loggingOptionsDescriptionLabel.Size = new System.Drawing.Size(520, 33);
      this.loggingOptionsDescriptionLabel.TabIndex = 6;
      this.loggingOptionsDescriptionLabel.Text = "Please select the logs you want to activate for this server in addition to the Er" +
    "ror Log. On production machines it can be beneficial to separate the log files " +
    "from the data.";
      // 
      // generalLogCheckBox
      // 
      this.generalLogCheckBox.AutoSize = true;
      this.generalLogCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.generalLogCheckBox.Location = new System.Drawing.Point(33, 167);
      this.generalLogCheckBox.Name = "generalLogCheckBox";
      this.generalLogCheckBox.Size = new System.Drawing.Size(93, 19);
      this.generalLogCheckBox.TabIndex = 9;
      this.generalLogCheckBox.Text = "General Log";
      this.generalLogCheckBox.UseVisualStyleBackColor = true;
      this.generalLogCheckBox.CheckedChanged += new System.EventHandler(this.generalLogCheckBox_CheckedChanged);
      // 
      // slowLogCheckBox
      // 
      this.slowLogCheckBox.AutoSize = true;
      this.slowLogCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.slowLogCheckBox.Location = new System.Drawing.Point(33, 264);
      this.slowLogCheckBox.Name = "slowLogCheckBox";
      this.slowLogCheckBox.Size = new System.Drawing.Size(113, 19);
      this.slowLogCheckBox.TabIndex = 10;
      this.slowLogCheckBox.Text = "Slow Query Log";
      this.slowLogCheckBox.UseVisualStyleBackColor = true;
      this.slowLogCheckBox.CheckedChanged += new System.EventHandler(this.slowLogCheckBox_CheckedChanged);
      // 
      // binLogCheckBox
      // 
      this.binLogCheckBox.AutoSize = true;
      this.binLogCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.binLogCheckBox.Location = new System.Drawing.Point(33, 361);
      this.binLogCheckBox.Name = "binLogCheckBox";
      this.binLogCheckBox.Size = new System.Drawing.Size(67, 19);
      this.binLogCheckBox.TabIndex = 12;
      this.binLogCheckBox.Text = "Bin Log";
      this.binLogCheckBox.UseVisualStyleBackColor = true;
      this.binLogCheckBox.CheckedChanged += new System.EventHandler(this.binLogCheckBox_CheckedChanged);
      // 
      // slowLogTextBox
      // 
      this.slowLogTextBox.Enabled = false;
      this.slowLogTextBox.Location = new System.Drawing.Point(97, 321);
      this.slowLogTextBox.Name = "slowLogTextBox";
      this.slowLogTextBox.Size = new System.Drawing.Size(227, 22);
      this.slowLogTextBox.TabIndex = 13;
      // 
      // generalLogTextBox
      // 
      this.generalLogTextBox.Enabled = false;
      this.generalLogTextBox.Location = new System.Drawing.Point(97, 224);
      this.generalLogTextBox.Name = "generalLogTextBox";
      this.generalLogTextBox.Size = new System.Drawing.Size(227, 22);
      this.generalLogTextBox.TabIndex = 14;
      // 
      // errorLogTextBox
      // 
      this.errorLogTextBox.Location = new System.Drawing.Point(97, 130);
      this.errorLogTextBox.Name = "errorLogTextBox";
      this.errorLogTextBox.Size = new System.Drawing.Size(227, 22);
      this.errorLogTextBox.TabIndex = 15;
      // 
      // binLogTextBox
      // 
      this.binLogTextBox.Enabled = false;
      this.binLogTextBox.Location = new System.Drawing.Point(97, 433);
      this.binLogTextBox.Name = "binLogTextBox";
      this.binLogTextBox.Size = new System.Drawing.Size(227, 22);
      this.binLogTextBox.TabIndex = 16;
      // 
      // generalLogButton
      // 
      this.generalLogButton.Enabled = false;
      this.generalLogButton.Location = new System.Drawing.Point(330, 224);
      this.generalLogButton.Name = "generalLogButton";
      this.generalLogButton.Size = new System.Drawing.Size(27, 22);
      this.generalLogButton.TabIndex = 17;
      this.generalLogButton.Text = "...";
      this.generalLogButton.UseVisualStyleBackColor = true;
      this.generalLogButton.Click += new System.EventHandler(this.generalLogButton_Click);
      // 
      // slowLogButton
      // 
      this.slowLogButton.Enabled = false;
      this.slowLogButton.Location = new System.Drawing.Point(330, 321);
      this.slowLogButton.Name = "slowLogButton";
      this.slowLogButton.Size = new System.Drawing.Size(27, 22);
      this.slowLogButton.TabIndex = 18;
      this.slowLogButton.Text = "...";
      this.slowLogButton.UseVisualStyleBackColor = true;
      this.slowLogButton.Click += new System.EventHandler(this.slowLogButton_Click);
      // 
      // errorLogButton
      // 
      this.errorLogButton.Location = new System.Drawing.Point(330, 130);
      this.errorLogButton.Name = "errorLogButton";
      this.errorLogButton.Size = new System.Drawing.Size(27, 22);
      this.errorLogButton.TabIndex = 19;
      this.errorLogButton.Text = "...";
      this.errorLogButton.UseVisualStyleBackColor = true;
      this.errorLogButton.Click += new System.EventHandler(this.errorLogButton_Click);
      // 
      // binLogButton
      // 
      this.binLogButton.Enabled = false;
      this.binLogButton.Location = new System.Drawing.Point(330, 433);
      this.binLogButton.Name = "binLogButton";
      this.binLogButton.Size = new System.Drawing.Size(27, 22);
      this.binLogButton.TabIndex = 20;
      this.binLogButton.Text = "...";
      this.binLogButton.UseVisualStyleBackColor = true;
      this.binLogButton.Click += new System.EventHandler(this.binLogButton_Click);
      // 
      // errorLogLabel
      // 
      this.errorLogLabel.AutoSize = true;
      this.errorLogLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.errorLogLabel.Location = new System.Drawing.Point(30, 134);
      this.errorLogLabel.Name = "errorLogLabel";
      this.errorLogLabel.Size = new System.Drawing.Size(61, 15);
      this.errorLogLabel.TabIndex = 22;
      this.errorLogLabel.Text = "Error Log:";
      // 
      // generalLogDescriptionLabel
      // 
      this.generalLogDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.generalLogDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.generalLogDescriptionLabel.Location = new System.Drawing.Point(30, 189);
      this.generalLogDescriptionLabel.Name = "generalLogDescriptionLabel";
      this.generalLogDescriptionLabel.Size = new System.Drawing.Size(496, 33);
      this.generalLogDescriptionLabel.TabIndex = 23;
      this.generalLogDescriptionLabel.Text = "The general query log is a general record of what the MySQL Server is doing. It s" +
    "hould only be used to track down issues.";
      // 
      // slowLogDescriptionLabel
      // 
      this.slowLogDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.slowLogDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.slowLogDescriptionLabel.Location = new System.Drawing.Point(30, 286);
      this.slowLogDescriptionLabel.Name = "slowLogDescriptionLabel";
      this.slowLogDescriptionLabel.Size = new System.Drawing.Size(496, 33);
      this.slowLogDescriptionLabel.TabIndex = 24;
      this.slowLogDescriptionLabel.Text = "The slow query log consists of SQL statements that took more than the given value" +
    " of seconds to execute. It is recommended to turn this log on.";
      // 
      // binLogDescriptionLabel
      // 
      this.binLogDescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.binLogDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.binLogDescriptionLabel.Location = new System.Drawing.Point(31, 383);
      this.binLogDescriptionLabel.Name = "binLogDescriptionLabel";
      this.binLogDescriptionLabel.Size = new System.Drawing.Size(496, 48);
      this.binLogDescriptionLabel.TabIndex = 25;
      this.binLogDescriptionLabel.Text = resources.GetString("binLogDescriptionLabel.Text");
      // 
      // generalFilePathLabel
      // 
      this.generalFilePathLabel.AutoSize = true;
      this.generalFilePathLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.generalFilePathLabel.Location = new System.Drawing.Point(29, 229);
      this.generalFilePathLabel.Name = "generalFilePathLabel";
      this.generalFilePathLabel.Size = new System.Drawing.Size(54, 13);
      this.generalFilePathLabel.TabIndex = 26;
      this.generalFilePathLabel.Text = "File Path:";
      // 
      // slowLogFilePathLabel
      // 
      this.slowLogFilePathLabel.AutoSize = true;
      this.slowLogFilePathLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.slowLogFilePathLabel.Location = new System.Drawing.Point(29, 326);
      this.slowLogFilePathLabel.Name = "slowLogFilePathLabel";
      this.slowLogFilePathLabel.Size = new System.Drawing.Size(54, 13);
      this.slowLogFilePathLabel.TabIndex = 27;
      this.slowLogFilePathLabel.Text = "File Path:";
      // 
      // binLogFilePathLabel
      // 
      this.binLogFilePathLabel.AutoSize = true;
      this.binLogFilePathLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.binLogFilePathLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.binLogFilePathLabel.Location = new System.Drawing.Point(30, 437);
      this.binLogFilePathLabel.Name = "binLogFilePathLabel";
      this.binLogFilePathLabel.Size = new System.Drawing.Size(55, 15);
      this.binLogFilePathLabel.TabIndex = 28;
      this.binLogFilePathLabel.Text = "File Path:";
      // 
      // slowTimeLabel
      // 
      this.slowTimeLabel.AutoSize = true;
      this.slowTimeLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.slowTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.slowTimeLabel.Location = new System.Drawing.Point(390, 325);
      this.slowTimeLabel.Name = "slowTimeLabel";
      this.slowTimeLabel.Size = new System.Drawing.Size(54, 15);
      this.slowTimeLabel.TabIndex = 29;
      this.slowTimeLabel.Text = "Seconds:";
      // 
      // slowTimeTextBox
      // 
      this.slowTimeTextBox.Enabled = false;
      this.slowTimeTextBox.Location = new System.Drawing.Point(447, 321);
      this.slowTimeTextBox.Name = "slowTimeTextBox";
      this.slowTimeTextBox.Size = new System.Drawing.Size(31, 22);
      this.slowTimeTextBox.TabIndex = 30;
      this.slowTimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.slowTimeTextBox_KeyPress);
      // 
      // ServerIdLabel
      // 
      this.ServerIdLabel.AutoSize = true;
      this.ServerIdLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ServerIdLabel.Location = new System.Drawing.Point(30, 478);
      this.ServerIdLabel.Name = "ServerIdLabel";
      this.ServerIdLabel.Size = new System.Drawing.Size(62, 15);
      this.ServerIdLabel.TabIndex = 32;
      this.ServerIdLabel.Text = "Server Id:";
      // 
      // ServerIdTextBox
      // 
      this.ServerIdTextBox.Location = new System.Drawing.Point(97, 474);
      this.ServerIdTextBox.Name = "ServerIdTextBox";
      this.ServerIdTextBox.Size = new System.Drawing.Size(74, 22);
      this.ServerIdTextBox.TabIndex = 31;
      this.ServerIdTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.slowTimeTextBox_KeyPress);
      // 
      // ServerConfigAdvanceOptionsPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "Advanced Options";
      this.Controls.Add(this.loggingOptionsLabel);
      this.Controls.Add(this.ServerIdLabel);
      this.Controls.Add(this.ServerIdTextBox);
      this.Controls.Add(this.slowTimeTextBox);
      this.Controls.Add(this.slowTimeLabel);
      this.Controls.Add(this.binLogFilePathLabel);
      this.Controls.Add(this.slowLogFilePathLabel);
      this.Controls.Add(this.generalFilePathLabel);
      this.Controls.Add(this.binLogDescriptionLabel);
      this.Controls.Add(this.slowLogDescriptionLabel);
      this.Controls.Add(this.generalLogDescriptionLabel);
      this.Controls.Add(this.errorLogLabel);
      this.Controls.Add(this.binLogButton);
      this.Controls.Add(this.errorLogButton);
      this.Controls.Add(this.slowLogButton);
      this.Controls.Add(this.generalLogButton);
      this.Controls.Add(this.generalLogCheckBox);
      this.Controls.Add(this.slowLogCheckBox);
      this.Controls.Add(this.loggingOptionsDescriptionLabel);
      this.Controls.Add(this.generalLogTextBox);
      this.Controls.Add(this.binLogCheckBox);
      this.Controls.Add(this.errorLogTextBox);
      this.Controls.Add(this.slowLogTextBox);
      this.Controls.Add(this.binLogTextBox);
      this.Name = "ServerConfigAdvanceOptionsPanel";
      this.SubCaption = "Please use this dialog to specify advanced configuration options.";
      this.Controls.SetChildIndex(this.binLogTextBox, 0);
      this.Controls.SetChildIndex(this.slowLogTextBox, 0);
      this.Controls.SetChildIndex(this.errorLogTextBox, 0);
      this.Controls.SetChildIndex(this.binLogCheckBox, 0);
      this.Controls.SetChildIndex(this.generalLogTextBox, 0);
      this.Controls.SetChildIndex(this.loggingOptionsDescriptionLabel, 0);
      this.Controls.SetChildIndex(this.slowLogCheckBox, 0);
      this.Controls.SetChildIndex(this.generalLogCheckBox, 0);
      this.Controls.SetChildIndex(this.generalLogButton, 0);
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.slowLogButton, 0);
      this.Controls.SetChildIndex(this.errorLogButton, 0);
      this.Controls.SetChildIndex(this.binLogButton, 0);
      this.Controls.SetChildIndex(this.errorLogLabel, 0);
      this.Controls.SetChildIndex(this.generalLogDescriptionLabel, 0);
      this.Controls.SetChildIndex(this.slowLogDescriptionLabel, 0);
      this.Controls.SetChildIndex(this.binLogDescriptionLabel, 0);
      this.Controls.SetChildIndex(this.generalFilePathLabel, 0);
      this.Controls.SetChildIndex(this.slowLogFilePathLabel, 0);
      this.Controls.SetChildIndex(this.binLogFilePathLabel, 0);
      this.Controls.SetChildIndex(this.slowTimeLabel, 0);
      this.Controls.SetChildIndex(this.slowTimeTextBox, 0);
      this.Controls.SetChildIndex(this.ServerIdTextBox, 0);
      this.Controls.SetChildIndex(this.ServerIdLabel, 0);
      this.Controls.SetChildIndex(this.loggingOptionsLabel, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label loggingOptionsLabel;
    private System.Windows.Forms.Label loggingOptionsDescriptionLabel;
    private System.Windows.Forms.CheckBox generalLogCheckBox;
    private System.Windows.Forms.CheckBox slowLogCheckBox;
    private System.Windows.Forms.CheckBox binLogCheckBox;
    private System.Windows.Forms.TextBox slowLogTextBox;
    private System.Windows.Forms.TextBox generalLogTextBox;
    private System.Windows.Forms.TextBox errorLogTextBox;
    private System.Windows.Forms.TextBox binLogTextBox;
    private System.Windows.Forms.Button generalLogButton;
    private System.Windows.Forms.Button slowLogButton;
    private System.Windows.Forms.Button errorLogButton;
    private System.Windows.Forms.Button binLogButton;
    private System.Windows.Forms.Label errorLogLabel;
    private System.Windows.Forms.Label generalLogDescriptionLabel;
    private System.Windows.Forms.Label slowLogDescriptionLabel;
    private System.Windows.Forms.Label binLogDescriptionLabel;
    private System.Windows.Forms.Label generalFilePathLabel;
    private System.Windows.Forms.Label slowLogFilePathLabel;
    private System.Windows.Forms.Label binLogFilePathLabel;
    private System.Windows.Forms.Label slowTimeLabel;
    private System.Windows.Forms.TextBox slowTimeTextBox;
    private System.Windows.Forms.SaveFileDialog saveLogFileDialog;
    private System.Windows.Forms.Label ServerIdLabel;
    private System.Windows.Forms.TextBox ServerIdTextBox;
  }
}
