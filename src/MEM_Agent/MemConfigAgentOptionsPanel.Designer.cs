using WexInstaller.Plugins.Properties;
namespace WexInstaller.Plugins.MEM_Agent
{
  partial class MemConfigAgentOptionsPanel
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
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.horizontalDividerPictureBox = new System.Windows.Forms.PictureBox();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.autoCreateLessPrivilegedUsersCheckBox = new System.Windows.Forms.CheckBox();
      this.generalUsernamePasswordConfirmationControl = new WexInstaller.Core.UsernamePasswordConfirmationControl();
      this.limitedUsernamePasswordConfirmationControl = new WexInstaller.Core.UsernamePasswordConfirmationControl();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.horizontalDividerPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Location = new System.Drawing.Point(24, 66);
      this.subCaptionLabel.Size = new System.Drawing.Size(522, 10);
      this.subCaptionLabel.Text = "Please use this interface to specify the Agent user options";
      this.subCaptionLabel.Visible = false;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.label7.Location = new System.Drawing.Point(35, 158);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(100, 13);
      this.label7.TabIndex = 35;
      this.label7.Text = "General Account";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.label8.Location = new System.Drawing.Point(35, 337);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(98, 13);
      this.label8.TabIndex = 36;
      this.label8.Text = "Limited Account";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = Resources.server_config_security;
      this.pictureBox1.Location = new System.Drawing.Point(42, 183);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(60, 51);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox1.TabIndex = 37;
      this.pictureBox1.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = Resources.server_config_security;
      this.pictureBox2.Location = new System.Drawing.Point(42, 362);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(60, 51);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox2.TabIndex = 38;
      this.pictureBox2.TabStop = false;
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.label9.Location = new System.Drawing.Point(114, 183);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(330, 26);
      this.label9.TabIndex = 39;
      this.label9.Text = "This user handles general monitoring tasks that do not require SUPER level privile" +
    "ges.";
      // 
      // label10
      // 
      this.label10.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.label10.Location = new System.Drawing.Point(114, 362);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(330, 28);
      this.label10.TabIndex = 40;
      this.label10.Text = "This user is used for statements that should be limited to a single connection, an" +
    "d can be run within only global SELECT privileges.";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.label11.Location = new System.Drawing.Point(35, 85);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(146, 13);
      this.label11.TabIndex = 45;
      this.label11.Text = "Less Privileged Accounts";
      // 
      // horizontalDividerPictureBox
      // 
      this.horizontalDividerPictureBox.Image = global::WexInstaller.Plugins.Properties.Resources.fading_divider;
      this.horizontalDividerPictureBox.Location = new System.Drawing.Point(26, 310);
      this.horizontalDividerPictureBox.Name = "horizontalDividerPictureBox";
      this.horizontalDividerPictureBox.Size = new System.Drawing.Size(520, 15);
      this.horizontalDividerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.horizontalDividerPictureBox.TabIndex = 46;
      this.horizontalDividerPictureBox.TabStop = false;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = global::WexInstaller.Plugins.Properties.Resources.fading_divider;
      this.pictureBox3.Location = new System.Drawing.Point(26, 131);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(520, 15);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBox3.TabIndex = 47;
      this.pictureBox3.TabStop = false;
      // 
      // autoCreateLessPrivilegedUsersCheckBox
      // 
      this.autoCreateLessPrivilegedUsersCheckBox.AutoSize = true;
      this.autoCreateLessPrivilegedUsersCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.autoCreateLessPrivilegedUsersCheckBox.Checked = true;
      this.autoCreateLessPrivilegedUsersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.autoCreateLessPrivilegedUsersCheckBox.Location = new System.Drawing.Point(45, 108);
      this.autoCreateLessPrivilegedUsersCheckBox.Name = "autoCreateLessPrivilegedUsersCheckBox";
      this.autoCreateLessPrivilegedUsersCheckBox.Size = new System.Drawing.Size(91, 17);
      this.autoCreateLessPrivilegedUsersCheckBox.TabIndex = 1;
      this.autoCreateLessPrivilegedUsersCheckBox.Text = "Auto-Create?";
      this.autoCreateLessPrivilegedUsersCheckBox.UseVisualStyleBackColor = true;
      // 
      // generalUsernamePasswordConfirmationControl
      // 
      this.generalUsernamePasswordConfirmationControl.BackColor = System.Drawing.Color.Transparent;
      this.generalUsernamePasswordConfirmationControl.Location = new System.Drawing.Point(114, 212);
      this.generalUsernamePasswordConfirmationControl.Name = "generalUsernamePasswordConfirmationControl";
      this.generalUsernamePasswordConfirmationControl.Size = new System.Drawing.Size(334, 98);
      this.generalUsernamePasswordConfirmationControl.TabIndex = 48;
      this.generalUsernamePasswordConfirmationControl.UsernameToolTipText = "";
      this.generalUsernamePasswordConfirmationControl.OnChanged += new WexInstaller.Core.OnChangeHandler(this.generalOrLimitedUsernamePasswordConfirmationControl_OnChanged);
      // 
      // limitedUsernamePasswordConfirmationControl
      // 
      this.limitedUsernamePasswordConfirmationControl.BackColor = System.Drawing.Color.Transparent;
      this.limitedUsernamePasswordConfirmationControl.Location = new System.Drawing.Point(114, 393);
      this.limitedUsernamePasswordConfirmationControl.Name = "limitedUsernamePasswordConfirmationControl";
      this.limitedUsernamePasswordConfirmationControl.Size = new System.Drawing.Size(334, 98);
      this.limitedUsernamePasswordConfirmationControl.TabIndex = 49;
      this.limitedUsernamePasswordConfirmationControl.UsernameToolTipText = "";
      this.limitedUsernamePasswordConfirmationControl.OnChanged += new WexInstaller.Core.OnChangeHandler(this.generalOrLimitedUsernamePasswordConfirmationControl_OnChanged);
      // 
      // MemConfigAgentOptionsPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Controls.Add(this.limitedUsernamePasswordConfirmationControl);
      this.Controls.Add(this.generalUsernamePasswordConfirmationControl);
      this.Controls.Add(this.pictureBox3);
      this.Controls.Add(this.horizontalDividerPictureBox);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.autoCreateLessPrivilegedUsersCheckBox);
      this.Name = "MemConfigAgentOptionsPanel";
      this.SubCaption = "Please use this interface to specify the Agent user options";
      this.Controls.SetChildIndex(this.autoCreateLessPrivilegedUsersCheckBox, 0);
      this.Controls.SetChildIndex(this.label7, 0);
      this.Controls.SetChildIndex(this.label8, 0);
      this.Controls.SetChildIndex(this.pictureBox1, 0);
      this.Controls.SetChildIndex(this.pictureBox2, 0);
      this.Controls.SetChildIndex(this.label9, 0);
      this.Controls.SetChildIndex(this.label10, 0);
      this.Controls.SetChildIndex(this.label11, 0);
      this.Controls.SetChildIndex(this.horizontalDividerPictureBox, 0);
      this.Controls.SetChildIndex(this.pictureBox3, 0);
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.generalUsernamePasswordConfirmationControl, 0);
      this.Controls.SetChildIndex(this.limitedUsernamePasswordConfirmationControl, 0);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.horizontalDividerPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.PictureBox horizontalDividerPictureBox;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.CheckBox autoCreateLessPrivilegedUsersCheckBox;
    private WexInstaller.Core.UsernamePasswordConfirmationControl generalUsernamePasswordConfirmationControl;
    private WexInstaller.Core.UsernamePasswordConfirmationControl limitedUsernamePasswordConfirmationControl;
  }
}
