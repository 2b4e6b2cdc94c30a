using WexInstaller.Plugins.Properties;
namespace WexInstaller.Plugins.MEM_Agent
{
  partial class MemConfigMonitoringOptionsPanel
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemConfigMonitoringOptionsPanel));
      this.instructionLabel = new System.Windows.Forms.Label();
      this.monitoringOptionsLabel = new System.Windows.Forms.Label();
      this.hostOnlyRadioButton = new System.Windows.Forms.RadioButton();
      this.hostAndDatabaseRadioButton = new System.Windows.Forms.RadioButton();
      this.hostOnlyLabel = new System.Windows.Forms.Label();
      this.hostAndDatabaseLabel = new System.Windows.Forms.Label();
      this.documentsLinkLabel = new System.Windows.Forms.LinkLabel();
      this.SuspendLayout();

      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Location = new System.Drawing.Point(24, 66);
      this.subCaptionLabel.Size = new System.Drawing.Size(522, 10);
      this.subCaptionLabel.Visible = false;
      // 
      // instructionLabel
      // 
      this.instructionLabel.Location = new System.Drawing.Point(38, 90);
      this.instructionLabel.Name = "instructionLabel";
      this.instructionLabel.Size = new System.Drawing.Size(435, 89);
      this.instructionLabel.TabIndex = 4;
      this.instructionLabel.Text = resources.GetString("instructionLabel.Text");
      // 
      // monitoringOptionsLabel
      // 
      this.monitoringOptionsLabel.AutoSize = true;
      this.monitoringOptionsLabel.Location = new System.Drawing.Point(41, 224);
      this.monitoringOptionsLabel.Name = "monitoringOptionsLabel";
      this.monitoringOptionsLabel.Size = new System.Drawing.Size(99, 13);
      this.monitoringOptionsLabel.TabIndex = 5;
      this.monitoringOptionsLabel.Text = "Monitoring options:";
      // 
      // hostOnlyRadioButton
      // 
      this.hostOnlyRadioButton.AutoSize = true;
      this.hostOnlyRadioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.hostOnlyRadioButton.Location = new System.Drawing.Point(53, 241);
      this.hostOnlyRadioButton.Name = "hostOnlyRadioButton";
      this.hostOnlyRadioButton.Size = new System.Drawing.Size(79, 17);
      this.hostOnlyRadioButton.TabIndex = 6;
      this.hostOnlyRadioButton.Text = "Host Only";
      this.hostOnlyRadioButton.UseVisualStyleBackColor = true;
      this.hostOnlyRadioButton.CheckedChanged += new System.EventHandler(this.configType_CheckChanged);
      // 
      // hostAndDatabaseRadioButton
      // 
      this.hostAndDatabaseRadioButton.AutoSize = true;
      this.hostAndDatabaseRadioButton.Checked = true;
      this.hostAndDatabaseRadioButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.hostAndDatabaseRadioButton.Location = new System.Drawing.Point(53, 301);
      this.hostAndDatabaseRadioButton.Name = "hostAndDatabaseRadioButton";
      this.hostAndDatabaseRadioButton.Size = new System.Drawing.Size(131, 17);
      this.hostAndDatabaseRadioButton.TabIndex = 7;
      this.hostAndDatabaseRadioButton.TabStop = true;
      this.hostAndDatabaseRadioButton.Text = "Host and database";
      this.hostAndDatabaseRadioButton.UseVisualStyleBackColor = true;
      // 
      // hostOnlyLabel
      // 
      this.hostOnlyLabel.Location = new System.Drawing.Point(72, 265);
      this.hostOnlyLabel.Name = "hostOnlyLabel";
      this.hostOnlyLabel.Size = new System.Drawing.Size(401, 33);
      this.hostOnlyLabel.TabIndex = 8;
      this.hostOnlyLabel.Text = "Configure the Agent to monitor this host and then use the Dashboard to furnish co" +
    "nnection parameters for current and future running MySQL Instances.";
      // 
      // hostAndDatabaseLabel
      // 
      this.hostAndDatabaseLabel.Location = new System.Drawing.Point(72, 321);
      this.hostAndDatabaseLabel.Name = "hostAndDatabaseLabel";
      this.hostAndDatabaseLabel.Size = new System.Drawing.Size(401, 61);
      this.hostAndDatabaseLabel.TabIndex = 9;
      this.hostAndDatabaseLabel.Text = resources.GetString("hostAndDatabaseLabel.Text");
      // 
      // documentsLinkLabel
      // 
      this.documentsLinkLabel.AutoSize = true;
      this.documentsLinkLabel.Location = new System.Drawing.Point(44, 183);
      this.documentsLinkLabel.Name = "documentsLinkLabel";
      this.documentsLinkLabel.Size = new System.Drawing.Size(158, 13);
      this.documentsLinkLabel.TabIndex = 10;
      this.documentsLinkLabel.TabStop = true;
      this.documentsLinkLabel.Text = "Click here for more information.";
      this.documentsLinkLabel.Click += new System.EventHandler(this.documentsLinkLabel_Click);
      // 
      // MemConfigMonitoringOptionsPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.documentsLinkLabel);
      this.Controls.Add(this.hostAndDatabaseLabel);
      this.Controls.Add(this.hostOnlyLabel);
      this.Controls.Add(this.hostAndDatabaseRadioButton);
      this.Controls.Add(this.hostOnlyRadioButton);
      this.Controls.Add(this.monitoringOptionsLabel);
      this.Controls.Add(this.instructionLabel);
      this.Name = "MemConfigMonitoringOptionsPanel";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.instructionLabel, 0);
      this.Controls.SetChildIndex(this.monitoringOptionsLabel, 0);
      this.Controls.SetChildIndex(this.hostOnlyRadioButton, 0);
      this.Controls.SetChildIndex(this.hostAndDatabaseRadioButton, 0);
      this.Controls.SetChildIndex(this.hostOnlyLabel, 0);
      this.Controls.SetChildIndex(this.hostAndDatabaseLabel, 0);
      this.Controls.SetChildIndex(this.documentsLinkLabel, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label instructionLabel;
    private System.Windows.Forms.Label monitoringOptionsLabel;
    private System.Windows.Forms.RadioButton hostOnlyRadioButton;
    private System.Windows.Forms.RadioButton hostAndDatabaseRadioButton;
    private System.Windows.Forms.Label hostOnlyLabel;
    private System.Windows.Forms.Label hostAndDatabaseLabel;
    private System.Windows.Forms.LinkLabel documentsLinkLabel;
  }
}
