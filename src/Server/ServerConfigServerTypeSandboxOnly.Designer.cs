using System.ComponentModel;

namespace WexInstaller.Plugins.Server
{
  partial class ServerConfigServerTypeSandboxOnly
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigServerTypeSandboxOnly));
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.radioSandbox = new System.Windows.Forms.RadioButton();
      this.InnoDbSandboxDetail1Label = new System.Windows.Forms.Label();
      this.labelMySQLClassic = new System.Windows.Forms.Label();
      this.radioMySQLClassic = new System.Windows.Forms.RadioButton();
      this.panel2 = new System.Windows.Forms.Panel();
      this.InnoDbClusterPictureBox = new System.Windows.Forms.PictureBox();
      this.InnoDbSandboxDetail4Label = new System.Windows.Forms.Label();
      this.Paragraph2Panel = new System.Windows.Forms.FlowLayoutPanel();
      this.InnoDbSandboxDetail6Label = new System.Windows.Forms.Label();
      this.InnoDbClusterSetupLinkLabel = new System.Windows.Forms.LinkLabel();
      this.InnoDbSandboxDetail7Label = new System.Windows.Forms.Label();
      this.InnoDbSandboxDetail5Label = new System.Windows.Forms.Label();
      this.InnoDbSandboxDetail3Label = new System.Windows.Forms.Label();
      this.Paragraph1Panel = new System.Windows.Forms.FlowLayoutPanel();
      this.InnoDbClusterLinkLabel = new System.Windows.Forms.LinkLabel();
      this.InnoDbSandboxDetail2Label = new System.Windows.Forms.Label();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.InnoDbClusterPictureBox)).BeginInit();
      this.Paragraph2Panel.SuspendLayout();
      this.Paragraph1Panel.SuspendLayout();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Enabled = false;
      this.subCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 7.2F);
      this.subCaptionLabel.Location = new System.Drawing.Point(476, 0);
      this.subCaptionLabel.Size = new System.Drawing.Size(90, 15);
      this.subCaptionLabel.TabIndex = 1;
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Font = new System.Drawing.Font("Segoe UI", 11.4F);
      this.captionLabel.Size = new System.Drawing.Size(192, 25);
      this.captionLabel.Text = "Type and Networking";
      // 
      // radioSandbox
      // 
      this.radioSandbox.AutoSize = true;
      this.radioSandbox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.radioSandbox.Location = new System.Drawing.Point(30, 127);
      this.radioSandbox.Name = "radioSandbox";
      this.radioSandbox.Size = new System.Drawing.Size(349, 23);
      this.radioSandbox.TabIndex = 9;
      this.radioSandbox.TabStop = true;
      this.radioSandbox.Text = "Sandbox InnoDB Cluster Setup (for testing only)";
      this.radioSandbox.UseVisualStyleBackColor = true;
      this.radioSandbox.CheckedChanged += new System.EventHandler(this.OptionRadioCheckedChanged);
      // 
      // InnoDbSandboxDetail1Label
      // 
      this.InnoDbSandboxDetail1Label.AutoSize = true;
      this.InnoDbSandboxDetail1Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail1Label.Location = new System.Drawing.Point(0, 0);
      this.InnoDbSandboxDetail1Label.Margin = new System.Windows.Forms.Padding(0);
      this.InnoDbSandboxDetail1Label.Name = "InnoDbSandboxDetail1Label";
      this.InnoDbSandboxDetail1Label.Size = new System.Drawing.Size(33, 20);
      this.InnoDbSandboxDetail1Label.TabIndex = 7;
      this.InnoDbSandboxDetail1Label.Text = "The";
      // 
      // labelMySQLClassic
      // 
      this.labelMySQLClassic.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.labelMySQLClassic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.labelMySQLClassic.Location = new System.Drawing.Point(27, 33);
      this.labelMySQLClassic.Name = "labelMySQLClassic";
      this.labelMySQLClassic.Size = new System.Drawing.Size(513, 77);
      this.labelMySQLClassic.TabIndex = 5;
      this.labelMySQLClassic.Text = resources.GetString("labelMySQLClassic.Text");
      // 
      // radioMySQLClassic
      // 
      this.radioMySQLClassic.AutoSize = true;
      this.radioMySQLClassic.Checked = true;
      this.radioMySQLClassic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.radioMySQLClassic.Location = new System.Drawing.Point(30, 13);
      this.radioMySQLClassic.Name = "radioMySQLClassic";
      this.radioMySQLClassic.Size = new System.Drawing.Size(392, 23);
      this.radioMySQLClassic.TabIndex = 4;
      this.radioMySQLClassic.TabStop = true;
      this.radioMySQLClassic.Text = "Standalone MySQL Server / Classic MySQL Replication";
      this.radioMySQLClassic.UseVisualStyleBackColor = true;
      this.radioMySQLClassic.CheckedChanged += new System.EventHandler(this.OptionRadioCheckedChanged);
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.InnoDbClusterPictureBox);
      this.panel2.Controls.Add(this.InnoDbSandboxDetail4Label);
      this.panel2.Controls.Add(this.Paragraph2Panel);
      this.panel2.Controls.Add(this.InnoDbSandboxDetail5Label);
      this.panel2.Controls.Add(this.InnoDbSandboxDetail3Label);
      this.panel2.Controls.Add(this.Paragraph1Panel);
      this.panel2.Controls.Add(this.radioMySQLClassic);
      this.panel2.Controls.Add(this.radioSandbox);
      this.panel2.Controls.Add(this.labelMySQLClassic);
      this.panel2.Location = new System.Drawing.Point(0, 58);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(566, 445);
      this.panel2.TabIndex = 3;
      // 
      // InnoDbClusterPictureBox
      // 
      this.InnoDbClusterPictureBox.Image = global::WexInstaller.Plugins.Properties.Resources.MySQLInstaller_InnoDB_Cluster_Diagram;
      this.InnoDbClusterPictureBox.Location = new System.Drawing.Point(30, 304);
      this.InnoDbClusterPictureBox.Name = "InnoDbClusterPictureBox";
      this.InnoDbClusterPictureBox.Size = new System.Drawing.Size(433, 138);
      this.InnoDbClusterPictureBox.TabIndex = 15;
      this.InnoDbClusterPictureBox.TabStop = false;
      // 
      // InnoDbSandboxDetail4Label
      // 
      this.InnoDbSandboxDetail4Label.AutoSize = true;
      this.InnoDbSandboxDetail4Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail4Label.Location = new System.Drawing.Point(27, 246);
      this.InnoDbSandboxDetail4Label.Name = "InnoDbSandboxDetail4Label";
      this.InnoDbSandboxDetail4Label.Size = new System.Drawing.Size(547, 60);
      this.InnoDbSandboxDetail4Label.TabIndex = 13;
      this.InnoDbSandboxDetail4Label.Text = "To setup a real-world production InnoDB cluster please choose the standard\nMySQL" +
    " Server configuration instead on all desired hosts and use the MySQL Shell\nafter" +
    "wards to create or expand the InnoDB cluster setup.";
      // 
      // Paragraph2Panel
      // 
      this.Paragraph2Panel.AutoSize = true;
      this.Paragraph2Panel.Controls.Add(this.InnoDbSandboxDetail6Label);
      this.Paragraph2Panel.Controls.Add(this.InnoDbClusterSetupLinkLabel);
      this.Paragraph2Panel.Controls.Add(this.InnoDbSandboxDetail7Label);
      this.Paragraph2Panel.Location = new System.Drawing.Point(27, 214);
      this.Paragraph2Panel.MinimumSize = new System.Drawing.Size(27, 45);
      this.Paragraph2Panel.Name = "Paragraph2Panel";
      this.Paragraph2Panel.Size = new System.Drawing.Size(513, 100);
      this.Paragraph2Panel.TabIndex = 16;
      this.Paragraph2Panel.WrapContents = false;
      // 
      // InnoDbSandboxDetail6Label
      // 
      this.InnoDbSandboxDetail6Label.AutoSize = true;
      this.InnoDbSandboxDetail6Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail6Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail6Label.Location = new System.Drawing.Point(0, 0);
      this.InnoDbSandboxDetail6Label.Margin = new System.Windows.Forms.Padding(0);
      this.InnoDbSandboxDetail6Label.Name = "InnoDbSandboxDetail6Label";
      this.InnoDbSandboxDetail6Label.Size = new System.Drawing.Size(463, 20);
      this.InnoDbSandboxDetail6Label.TabIndex = 13;
      this.InnoDbSandboxDetail6Label.Text = "using several MySQL Server sandbox instances. Read more about this";
      // 
      // InnoDbClusterSetupLinkLabel
      // 
      this.InnoDbClusterSetupLinkLabel.AutoSize = true;
      this.InnoDbClusterSetupLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbClusterSetupLinkLabel.Location = new System.Drawing.Point(463, 0);
      this.InnoDbClusterSetupLinkLabel.Margin = new System.Windows.Forms.Padding(0);
      this.InnoDbClusterSetupLinkLabel.Name = "InnoDbClusterSetupLinkLabel";
      this.InnoDbClusterSetupLinkLabel.Size = new System.Drawing.Size(38, 20);
      this.InnoDbClusterSetupLinkLabel.TabIndex = 14;
      this.InnoDbClusterSetupLinkLabel.TabStop = true;
      this.InnoDbClusterSetupLinkLabel.Text = "here";
      this.InnoDbClusterSetupLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InnoDbClusterSetupLinkLabel_LinkClicked);
      // 
      // InnoDbSandboxDetail7Label
      // 
      this.InnoDbSandboxDetail7Label.AutoSize = true;
      this.InnoDbSandboxDetail7Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail7Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail7Label.Location = new System.Drawing.Point(501, 0);
      this.InnoDbSandboxDetail7Label.Margin = new System.Windows.Forms.Padding(0);
      this.InnoDbSandboxDetail7Label.Name = "InnoDbSandboxDetail7Label";
      this.InnoDbSandboxDetail7Label.Size = new System.Drawing.Size(12, 20);
      this.InnoDbSandboxDetail7Label.TabIndex = 13;
      this.InnoDbSandboxDetail7Label.Text = ".";
      // 
      // InnoDbSandboxDetail5Label
      // 
      this.InnoDbSandboxDetail5Label.AutoSize = true;
      this.InnoDbSandboxDetail5Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail5Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail5Label.Location = new System.Drawing.Point(27, 196);
      this.InnoDbSandboxDetail5Label.Name = "InnoDbSandboxDetail5Label";
      this.InnoDbSandboxDetail5Label.Size = new System.Drawing.Size(513, 20);
      this.InnoDbSandboxDetail5Label.TabIndex = 13;
      this.InnoDbSandboxDetail5Label.Text = "This option allows you to test an InnoDB cluster setup on your local machine";
      // 
      // InnoDbSandboxDetail3Label
      // 
      this.InnoDbSandboxDetail3Label.AutoSize = true;
      this.InnoDbSandboxDetail3Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail3Label.Location = new System.Drawing.Point(27, 165);
      this.InnoDbSandboxDetail3Label.Name = "InnoDbSandboxDetail3Label";
      this.InnoDbSandboxDetail3Label.Size = new System.Drawing.Size(379, 20);
      this.InnoDbSandboxDetail3Label.TabIndex = 12;
      this.InnoDbSandboxDetail3Label.Text = "solution for MySQL using Group Replication technology.";
      // 
      // Paragraph1Panel
      // 
      this.Paragraph1Panel.Controls.Add(this.InnoDbSandboxDetail1Label);
      this.Paragraph1Panel.Controls.Add(this.InnoDbClusterLinkLabel);
      this.Paragraph1Panel.Controls.Add(this.InnoDbSandboxDetail2Label);
      this.Paragraph1Panel.Location = new System.Drawing.Point(25, 147);
      this.Paragraph1Panel.Margin = new System.Windows.Forms.Padding(0);
      this.Paragraph1Panel.MinimumSize = new System.Drawing.Size(27, 165);
      this.Paragraph1Panel.Name = "Paragraph1Panel";
      this.Paragraph1Panel.Size = new System.Drawing.Size(550, 165);
      this.Paragraph1Panel.TabIndex = 17;
      this.Paragraph1Panel.WrapContents = false;
      // 
      // InnoDbClusterLinkLabel
      // 
      this.InnoDbClusterLinkLabel.AutoSize = true;
      this.InnoDbClusterLinkLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbClusterLinkLabel.Location = new System.Drawing.Point(33, 0);
      this.InnoDbClusterLinkLabel.Margin = new System.Windows.Forms.Padding(0);
      this.InnoDbClusterLinkLabel.Name = "InnoDbClusterLinkLabel";
      this.InnoDbClusterLinkLabel.Size = new System.Drawing.Size(105, 20);
      this.InnoDbClusterLinkLabel.TabIndex = 10;
      this.InnoDbClusterLinkLabel.TabStop = true;
      this.InnoDbClusterLinkLabel.Text = "InnoDB cluster";
      this.InnoDbClusterLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InnoDbClusterLinkLabel_LinkClicked);
      // 
      // InnoDbSandboxDetail2Label
      // 
      this.InnoDbSandboxDetail2Label.AutoSize = true;
      this.InnoDbSandboxDetail2Label.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.InnoDbSandboxDetail2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InnoDbSandboxDetail2Label.Location = new System.Drawing.Point(138, 0);
      this.InnoDbSandboxDetail2Label.Margin = new System.Windows.Forms.Padding(0);
      this.InnoDbSandboxDetail2Label.Name = "InnoDbSandboxDetail2Label";
      this.InnoDbSandboxDetail2Label.Size = new System.Drawing.Size(412, 20);
      this.InnoDbSandboxDetail2Label.TabIndex = 11;
      this.InnoDbSandboxDetail2Label.Text = "technology provides an out-of-the-box HA (high availability)";
      // 
      // ServerConfigServerTypeSandboxOnly
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "Type and Networking";
      this.Controls.Add(this.panel2);
      this.Name = "ServerConfigServerTypeSandboxOnly";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.panel2, 0);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.InnoDbClusterPictureBox)).EndInit();
      this.Paragraph2Panel.ResumeLayout(false);
      this.Paragraph2Panel.PerformLayout();
      this.Paragraph1Panel.ResumeLayout(false);
      this.Paragraph1Panel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private System.Windows.Forms.RadioButton radioSandbox;
    private System.Windows.Forms.Label InnoDbSandboxDetail1Label;
    private System.Windows.Forms.Label labelMySQLClassic;
    private System.Windows.Forms.RadioButton radioMySQLClassic;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.LinkLabel InnoDbClusterSetupLinkLabel;
    private System.Windows.Forms.Label InnoDbSandboxDetail4Label;
    private System.Windows.Forms.Label InnoDbSandboxDetail3Label;
    private System.Windows.Forms.Label InnoDbSandboxDetail2Label;
    private System.Windows.Forms.LinkLabel InnoDbClusterLinkLabel;
    private System.Windows.Forms.PictureBox InnoDbClusterPictureBox;
    private System.Windows.Forms.FlowLayoutPanel Paragraph1Panel;
    private System.Windows.Forms.Label InnoDbSandboxDetail5Label;
    private System.Windows.Forms.Label InnoDbSandboxDetail6Label;
    private System.Windows.Forms.Label InnoDbSandboxDetail7Label;
    private System.Windows.Forms.FlowLayoutPanel Paragraph2Panel;
  }
}
