/*
 * Final page of the server configuration wizard, listing the configuration steps in a group box.
 * Activating the page shows the Execute button and hides Next, and Execute disables its button
 * before the base class carries out the work.
 */
using WexInstaller.Core;
using WexInstaller.Core.Controllers;

namespace WexInstaller.Plugins.Server
{
  public class ServerConfigApplyPanel : WizardPage
  {
    public ServerConfigApplyPanel(ProductConfigurationController controller)
    {
      InitializeComponent();
    }

    public override void Activate()
    {
      Wizard.ExecuteButton.Visible = true;
      Wizard.NextButton.Visible = false;
      base.Activate();
    }

    public override void Execute()
    {
      // Prevents multiple-clicks of the execute panel
      Wizard.ExecuteButton.Enabled = false;
      base.Execute();
    }

    #region Designer generated code
    /// <summary>
    /// Disposes components when it exists, then lets the base class finish.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Stacks the six step controls 27 pixels apart at x 19, in the same order they are listed.
    /// panelFail and labelSuccess share one spot below the steps and both start hidden.
    /// </summary>
    private void InitializeComponent()
    {
      this.configStepStopService = new WexInstaller.Core.Controls.ConfigStepControl();
      this.configStepWriteConfig = new WexInstaller.Core.Controls.ConfigStepControl();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.panelFail = new System.Windows.Forms.Panel();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.label1 = new System.Windows.Forms.Label();
      this.labelSuccess = new System.Windows.Forms.Label();
      this.configStepSecurity = new WexInstaller.Core.Controls.ConfigStepControl();
      this.configStepCreateAccounts = new WexInstaller.Core.Controls.ConfigStepControl();
      this.configStepStartServer = new WexInstaller.Core.Controls.ConfigStepControl();
      this.configStepService = new WexInstaller.Core.Controls.ConfigStepControl();
      this.groupBox1.SuspendLayout();
      this.panelFail.SuspendLayout();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Text = "Press [Execute] to apply the changes";
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(240, 25);
      this.captionLabel.Text = "Apply Server Configuration";
      // 
      // configStepStopService
      // 
      this.configStepStopService.Label = "Stopping server [if necessary]";
      this.configStepStopService.Location = new System.Drawing.Point(19, 48);
      this.configStepStopService.Margin = new System.Windows.Forms.Padding(0);
      this.configStepStopService.Name = "configStepStopService";
      this.configStepStopService.Size = new System.Drawing.Size(444, 21);
      this.configStepStopService.TabIndex = 4;     
      // 
      // configStepWriteConfig
      // 
      this.configStepWriteConfig.Label = "Write configuration file";
      this.configStepWriteConfig.Location = new System.Drawing.Point(19, 75);
      this.configStepWriteConfig.Margin = new System.Windows.Forms.Padding(0);
      this.configStepWriteConfig.Name = "configStepWriteConfig";
      this.configStepWriteConfig.Size = new System.Drawing.Size(444, 21);
      this.configStepWriteConfig.TabIndex = 5;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.panelFail);
      this.groupBox1.Controls.Add(this.labelSuccess);
      this.groupBox1.Controls.Add(this.configStepSecurity);
      this.groupBox1.Controls.Add(this.configStepCreateAccounts);
      this.groupBox1.Controls.Add(this.configStepStartServer);
      this.groupBox1.Controls.Add(this.configStepService);
      this.groupBox1.Controls.Add(this.configStepWriteConfig);
      this.groupBox1.Controls.Add(this.configStepStopService);
      this.groupBox1.Location = new System.Drawing.Point(39, 133);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(483, 286);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Configuration Steps";
      // 
      // panelFail
      // 
      this.panelFail.Controls.Add(this.linkLabel1);
      this.panelFail.Controls.Add(this.label1);
      this.panelFail.Location = new System.Drawing.Point(39, 234);
      this.panelFail.Name = "panelFail";
      this.panelFail.Size = new System.Drawing.Size(411, 33);
      this.panelFail.TabIndex = 11;
      this.panelFail.Visible = false;
      // 
      // linkLabel1
      // 
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.Location = new System.Drawing.Point(3, 20);
      this.linkLabel1.Name = "linkLabel1";
      this.linkLabel1.Size = new System.Drawing.Size(184, 13);
      this.linkLabel1.TabIndex = 13;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = "Click here to get more information";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(121, 13);
      this.label1.TabIndex = 12;
      this.label1.Text = "Configuration failed.  ";
      this.label1.Visible = true;
      // 
      // labelSuccess
      // 
      this.labelSuccess.AutoSize = true;
      this.labelSuccess.Location = new System.Drawing.Point(36, 234);
      this.labelSuccess.Name = "labelSuccess";
      this.labelSuccess.Size = new System.Drawing.Size(203, 13);
      this.labelSuccess.TabIndex = 10;
      this.labelSuccess.Text = "Configuration completed successfully.";
      this.labelSuccess.Visible = false;
      // 
      // configStepSecurity
      // 
      this.configStepSecurity.Label = "Apply security settings";
      this.configStepSecurity.Location = new System.Drawing.Point(19, 183);
      this.configStepSecurity.Margin = new System.Windows.Forms.Padding(0);
      this.configStepSecurity.Name = "configStepSecurity";
      this.configStepSecurity.Size = new System.Drawing.Size(444, 21);
      this.configStepSecurity.TabIndex = 9;
      // 
      // configStepCreateAccounts
      // 
      this.configStepCreateAccounts.Label = "Creating accounts";
      this.configStepCreateAccounts.Location = new System.Drawing.Point(19, 156);
      this.configStepCreateAccounts.Margin = new System.Windows.Forms.Padding(0);
      this.configStepCreateAccounts.Name = "configStepCreateAccounts";
      this.configStepCreateAccounts.Size = new System.Drawing.Size(444, 21);
      this.configStepCreateAccounts.TabIndex = 8;
      // 
      // configStepStartServer
      // 
      this.configStepStartServer.Label = "Starting server";
      this.configStepStartServer.Location = new System.Drawing.Point(19, 129);
      this.configStepStartServer.Margin = new System.Windows.Forms.Padding(0);
      this.configStepStartServer.Name = "configStepStartServer";
      this.configStepStartServer.Size = new System.Drawing.Size(444, 21);
      this.configStepStartServer.TabIndex = 7;
      // 
      // configStepService
      // 
      this.configStepService.Label = "Adjusting Windows service settings";
      this.configStepService.Location = new System.Drawing.Point(19, 102);
      this.configStepService.Margin = new System.Windows.Forms.Padding(0);
      this.configStepService.Name = "configStepService";
      this.configStepService.Size = new System.Drawing.Size(444, 21);
      this.configStepService.TabIndex = 6;
      // 
      // ServerConfigApplyPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "Apply Server Configuration";
      this.Controls.Add(this.groupBox1);
      this.Name = "ServerConfigApplyPanel";
      this.SubCaption = "Press [Execute] to apply the changes";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panelFail.ResumeLayout(false);
      this.panelFail.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    private System.ComponentModel.IContainer components;
    private Core.Controls.ConfigStepControl configStepStopService;
    private Core.Controls.ConfigStepControl configStepWriteConfig;
    private System.Windows.Forms.GroupBox groupBox1;
    private Core.Controls.ConfigStepControl configStepSecurity;
    private Core.Controls.ConfigStepControl configStepCreateAccounts;
    private Core.Controls.ConfigStepControl configStepStartServer;
    private Core.Controls.ConfigStepControl configStepService;
    private System.Windows.Forms.Panel panelFail;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelSuccess;
  }
}
