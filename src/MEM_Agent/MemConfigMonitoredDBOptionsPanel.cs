/*
 * A wizard page collects the MySQL server's host, port, admin user, password and monitor group. It
 * validates each field as it changes and tests a live connection once every check passes. Each
 * TextChanged handler sets its field's warning picture and then calls UpdateNextButton, and NextOk
 * reads only those four pictures. A valid edit starts a one-second timer whose tick makes one
 * connection attempt and shows the outcome in the status label. Next copies the text into the
 * settings object it shares with the controller.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using WexInstaller.Core;

namespace WexInstaller.Plugins.MEM_Agent
{
    public class MemConfigMonitoredDBOptionsPanel : WizardPage
    {
        MEMAgentConfigurationController Controller;
        /// <summary>
        /// The same object as the controller's Settings, so values written by Next are visible
        /// through the controller.
        /// </summary>
        MemSettings Settings;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox hostnameTextBox;
		private System.Windows.Forms.TextBox adminUserTextBox;
		private System.Windows.Forms.TextBox adminPasswordTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox portTextBox;
		private System.Windows.Forms.PictureBox hostnameErrorSign;
		private System.Windows.Forms.PictureBox portErrorSign;
		private System.Windows.Forms.PictureBox adminUserErrorSign;
		private System.Windows.Forms.PictureBox adminPasswordErrorSign;
		private System.Windows.Forms.ToolTip hostnameToolTip;
		private System.Windows.Forms.ToolTip portToolTip;
		private System.Windows.Forms.ToolTip adminUserToolTip;
		private System.Windows.Forms.ToolTip adminPasswordToolTip;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label connectionStatusOutputLabel;
		/// <summary>
		/// Replaced on every valid edit, so the field always points at the most recently started
		/// timer.
		/// </summary>
		private System.Windows.Forms.Timer mysqlConnectionVerificationTimer;
		private System.Windows.Forms.PictureBox horizontalDividerPictureBox;
		private System.Windows.Forms.TableLayoutPanel connectionLayoutPanel;
		private System.Windows.Forms.Panel connectionTestPanel;
		private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox monitorGroupTextBox;

        public MemConfigMonitoredDBOptionsPanel(MEMAgentConfigurationController controller)
        {
            Controller = controller;
            Settings = Controller.Settings;

            InitializeComponent();

            Caption = Properties.Resources.MemConfigMonitoredDBOptionsCaption;
            hostnameToolTip.SetToolTip(hostnameErrorSign, Properties.Resources.MemConfigMonitoredDBOptionsHostnameTip);
            portToolTip.SetToolTip(portErrorSign, Properties.Resources.MemConfigMonitoredDBOptionsPortTip);
            adminUserToolTip.SetToolTip(adminUserErrorSign, Properties.Resources.MemConfigMonitoredDBOptionsAdminUserTip);
            adminPasswordToolTip.SetToolTip(adminPasswordErrorSign, Properties.Resources.MemConfigMonitoredDBOptionsAdminPasswordTip);

            // Of the four signs, only the password sign starts visible, matching the empty
            // password box. So this call starts no connection test until a password is typed.
            UpdateNextButton();
        }

        public override bool Next()
        {
            // Written without checking NextOk; the port stays a string here.
            Settings.DBHost = hostnameTextBox.Text;
            Settings.DBPort = portTextBox.Text;
            Settings.AdminUsername = adminUserTextBox.Text;
            Settings.AdminPassword = adminPasswordTextBox.Text;
            Settings.MonitorGroup = monitorGroupTextBox.Text;

            return base.Next();
        }


        public override bool NextOk()
        {
            // The monitor group is not checked, so an empty group still allows Next.
            return !hostnameErrorSign.Visible && !portErrorSign.Visible && !adminUserErrorSign.Visible && !adminPasswordErrorSign.Visible;
        }

        /// <summary>
        /// Once no sign shows, the connection test is started anew on a new timer, since the tick
        /// disposes the one it ran on.
        /// </summary>
        void UpdateNextButton()
        {
            if (NextOk())
            {
                // Disposing the old timer cancels a pending test, so typing restarts the delay.
                // For example, keys pressed 0.5 s apart give one test, 1 s after the last key.
                mysqlConnectionVerificationTimer.Dispose();
                mysqlConnectionVerificationTimer = new Timer(components) { Interval = 1000 };
                mysqlConnectionVerificationTimer.Tick += mysqlConnectionVerificationTimer_Tick;
                mysqlConnectionVerificationTimer.Start();
            }
            UpdateButtons();
        }

        /// <summary>
        /// Called from a Windows Forms timer tick, so it runs on the UI thread and the page waits
        /// while Open runs.
        /// </summary>
        bool CheckConnection()
        {
            bool connectionSuccess = false;

            try
            {
                MySql.Data.MySqlClient.MySqlConnectionStringBuilder builder = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder();
                builder["server"] = hostnameTextBox.Text;
                builder["user id"] = adminUserTextBox.Text;
                builder["port"] = portTextBox.Text;
                // Connects to the server's "mysql" schema, so the admin account must be able to
                // use it.
                builder["database"] = "mysql";
                builder["password"] = adminPasswordTextBox.Text;
                // Not pooled, so that closing the test connection ends its session on the server.
                builder["pooling"] = false;
                using (MySql.Data.MySqlClient.MySqlConnection con = new MySql.Data.MySqlClient.MySqlConnection(builder.ConnectionString))
                {
                    // Open is the whole test: any failure (unreachable host, bad credentials,
                    // non-numeric port) throws and leaves connectionSuccess false.
                    con.Open();
                }
                connectionSuccess = true;
            }
            catch (Exception e)
            {
                // Only the message is logged; the caller sees just false.
                Logger.LogError(e.Message);
            }           

            return connectionSuccess;
        }

        private void hostnameTextBox_TextChanged(object sender, EventArgs e)
        {
            Regex hostnameRegex = new Regex(@"^[A-Za-z0-9-.]+$");
            hostnameErrorSign.Visible = !hostnameRegex.Match(hostnameTextBox.Text).Success;
            UpdateNextButton();
        }

        private void portTextBox_TextChanged(object sender, EventArgs e)
        {
            // Digits only: "3306" passes, "" and "33a" fail. There is no range check at this step.
            Regex portRegex = new Regex(@"^\d+$");
            portErrorSign.Visible = !portRegex.Match(portTextBox.Text).Success;
            UpdateNextButton();
        }

        private void adminUserTextBox_TextChanged(object sender, EventArgs e)
        {
            // A user of only spaces is not empty, so it passes here and is left to the connection
            // test.
            adminUserErrorSign.Visible = String.IsNullOrEmpty(adminUserTextBox.Text);
            UpdateNextButton();
        }

        private void adminPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            adminPasswordErrorSign.Visible = String.IsNullOrEmpty(adminPasswordTextBox.Text);
            UpdateNextButton();
        }

		private void mysqlConnectionVerificationTimer_Tick(object sender, EventArgs e)
        {
            // Disposing stops the timer, so each start gives exactly one connection attempt.
            mysqlConnectionVerificationTimer.Dispose();
			if (CheckConnection())
			{
				connectionStatusOutputLabel.Text = Properties.Resources.MemConfigEventConnectionVerifierSuccess;
			}
			else
			{
				connectionStatusOutputLabel.Text = Properties.Resources.MemConfigEventConnectionVerifierFailure;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Timers created in UpdateNextButton are added to components along with the tooltips,
			// so the timer in use is disposed here too.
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.hostnameTextBox = new System.Windows.Forms.TextBox();
			this.adminUserTextBox = new System.Windows.Forms.TextBox();
			this.adminPasswordTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.portTextBox = new System.Windows.Forms.TextBox();
			this.hostnameErrorSign = new System.Windows.Forms.PictureBox();
			this.portErrorSign = new System.Windows.Forms.PictureBox();
			this.adminUserErrorSign = new System.Windows.Forms.PictureBox();
			this.adminPasswordErrorSign = new System.Windows.Forms.PictureBox();
			this.hostnameToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.portToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.adminUserToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.adminPasswordToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.connectionStatusOutputLabel = new System.Windows.Forms.Label();
			this.mysqlConnectionVerificationTimer = new System.Windows.Forms.Timer(this.components);
			this.horizontalDividerPictureBox = new System.Windows.Forms.PictureBox();
			this.connectionLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.connectionTestPanel = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.monitorGroupTextBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.hostnameErrorSign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.portErrorSign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adminUserErrorSign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adminPasswordErrorSign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.horizontalDividerPictureBox)).BeginInit();
			this.connectionLayoutPanel.SuspendLayout();
			this.connectionTestPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// subCaptionLabel
			// 
			this.subCaptionLabel.Location = new System.Drawing.Point(24, 66);
			this.subCaptionLabel.Size = new System.Drawing.Size(522, 10);
			this.subCaptionLabel.Text = "Please supply the monitored database information.";
			this.subCaptionLabel.Visible = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 22);
			this.label1.TabIndex = 4;
			this.label1.Text = "Hostname:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(3, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 22);
			this.label2.TabIndex = 6;
			this.label2.Text = "Admin User:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(3, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(106, 22);
			this.label3.TabIndex = 7;
			this.label3.Text = "Admin Password:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// hostnameTextBox
			// 
			this.hostnameTextBox.Location = new System.Drawing.Point(118, 3);
			this.hostnameTextBox.Name = "hostnameTextBox";
			this.hostnameTextBox.Size = new System.Drawing.Size(149, 21);
			this.hostnameTextBox.TabIndex = 1;
			this.hostnameTextBox.Text = "127.0.0.1";
			this.hostnameTextBox.TextChanged += new System.EventHandler(this.hostnameTextBox_TextChanged);
			// 
			// adminUserTextBox
			// 
			this.adminUserTextBox.Location = new System.Drawing.Point(118, 47);
			this.adminUserTextBox.Name = "adminUserTextBox";
			this.adminUserTextBox.Size = new System.Drawing.Size(149, 21);
			this.adminUserTextBox.TabIndex = 4;
			this.adminUserTextBox.Text = "root";
			this.adminUserTextBox.TextChanged += new System.EventHandler(this.adminUserTextBox_TextChanged);
			// 
			// adminPasswordTextBox
			// 
			this.adminPasswordTextBox.Location = new System.Drawing.Point(118, 69);
			this.adminPasswordTextBox.Name = "adminPasswordTextBox";
			this.adminPasswordTextBox.PasswordChar = '●';
			this.adminPasswordTextBox.Size = new System.Drawing.Size(149, 21);
			this.adminPasswordTextBox.TabIndex = 5;
			this.adminPasswordTextBox.TextChanged += new System.EventHandler(this.adminPasswordTextBox_TextChanged);
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(3, 22);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(106, 22);
			this.label6.TabIndex = 16;
			this.label6.Text = "Port:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// portTextBox
			// 
			this.portTextBox.Location = new System.Drawing.Point(118, 25);
			this.portTextBox.Name = "portTextBox";
			this.portTextBox.Size = new System.Drawing.Size(149, 21);
			this.portTextBox.TabIndex = 3;
			this.portTextBox.Text = "3306";
			this.portTextBox.TextChanged += new System.EventHandler(this.portTextBox_TextChanged);
			// 
			// hostnameErrorSign
			// 
			this.hostnameErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.hostnameErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
			this.hostnameErrorSign.Location = new System.Drawing.Point(275, 3);
			this.hostnameErrorSign.Name = "hostnameErrorSign";
			this.hostnameErrorSign.Size = new System.Drawing.Size(16, 16);
			this.hostnameErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.hostnameErrorSign.TabIndex = 30;
			this.hostnameErrorSign.TabStop = false;
			this.hostnameErrorSign.Visible = false;
			// 
			// portErrorSign
			// 
			this.portErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.portErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
			this.portErrorSign.Location = new System.Drawing.Point(275, 25);
			this.portErrorSign.Name = "portErrorSign";
			this.portErrorSign.Size = new System.Drawing.Size(16, 16);
			this.portErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.portErrorSign.TabIndex = 31;
			this.portErrorSign.TabStop = false;
			this.portErrorSign.Visible = false;
			// 
			// adminUserErrorSign
			// 
			this.adminUserErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.adminUserErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
			this.adminUserErrorSign.Location = new System.Drawing.Point(275, 47);
			this.adminUserErrorSign.Name = "adminUserErrorSign";
			this.adminUserErrorSign.Size = new System.Drawing.Size(16, 16);
			this.adminUserErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.adminUserErrorSign.TabIndex = 32;
			this.adminUserErrorSign.TabStop = false;
			this.adminUserErrorSign.Visible = false;
			// 
			// adminPasswordErrorSign
			// 
			this.adminPasswordErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.adminPasswordErrorSign.Image = global::WexInstaller.Plugins.Properties.Resources.warning_sign;
			this.adminPasswordErrorSign.Location = new System.Drawing.Point(275, 69);
			this.adminPasswordErrorSign.Name = "adminPasswordErrorSign";
			this.adminPasswordErrorSign.Size = new System.Drawing.Size(16, 16);
			this.adminPasswordErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.adminPasswordErrorSign.TabIndex = 33;
			this.adminPasswordErrorSign.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::WexInstaller.Plugins.Properties.Resources.Server_Reflection;
			this.pictureBox1.Location = new System.Drawing.Point(44, 110);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(59, 63);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 34;
			this.pictureBox1.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(35, 85);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(157, 13);
			this.label5.TabIndex = 35;
			this.label5.Text = "MySQL Server Information";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(-3, 1);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(102, 21);
			this.label7.TabIndex = 37;
			this.label7.Text = "Connection Status :";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// connectionStatusOutputLabel
			// 
			this.connectionStatusOutputLabel.Location = new System.Drawing.Point(98, 1);
			this.connectionStatusOutputLabel.Name = "connectionStatusOutputLabel";
			this.connectionStatusOutputLabel.Size = new System.Drawing.Size(51, 21);
			this.connectionStatusOutputLabel.TabIndex = 38;
			this.connectionStatusOutputLabel.Text = "Untested";
			this.connectionStatusOutputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mysqlConnectionVerificationTimer
			// 
			this.mysqlConnectionVerificationTimer.Interval = 1000;
			this.mysqlConnectionVerificationTimer.Tick += new System.EventHandler(this.mysqlConnectionVerificationTimer_Tick);
			// 
			// horizontalDividerPictureBox
			// 
			this.horizontalDividerPictureBox.Image = global::WexInstaller.Plugins.Properties.Resources.fading_divider;
			this.horizontalDividerPictureBox.Location = new System.Drawing.Point(28, 296);
			this.horizontalDividerPictureBox.Name = "horizontalDividerPictureBox";
			this.horizontalDividerPictureBox.Size = new System.Drawing.Size(520, 15);
			this.horizontalDividerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.horizontalDividerPictureBox.TabIndex = 43;
			this.horizontalDividerPictureBox.TabStop = false;
			// 
			// connectionLayoutPanel
			// 
			this.connectionLayoutPanel.ColumnCount = 3;
			this.connectionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
			this.connectionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
			this.connectionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.connectionLayoutPanel.Controls.Add(this.connectionTestPanel, 1, 4);
			this.connectionLayoutPanel.Controls.Add(this.adminPasswordErrorSign, 2, 3);
			this.connectionLayoutPanel.Controls.Add(this.hostnameErrorSign, 2, 0);
			this.connectionLayoutPanel.Controls.Add(this.adminPasswordTextBox, 1, 3);
			this.connectionLayoutPanel.Controls.Add(this.adminUserErrorSign, 2, 2);
			this.connectionLayoutPanel.Controls.Add(this.label3, 0, 3);
			this.connectionLayoutPanel.Controls.Add(this.label6, 0, 1);
			this.connectionLayoutPanel.Controls.Add(this.hostnameTextBox, 1, 0);
			this.connectionLayoutPanel.Controls.Add(this.portErrorSign, 2, 1);
			this.connectionLayoutPanel.Controls.Add(this.adminUserTextBox, 1, 2);
			this.connectionLayoutPanel.Controls.Add(this.label2, 0, 2);
			this.connectionLayoutPanel.Controls.Add(this.portTextBox, 1, 1);
			this.connectionLayoutPanel.Controls.Add(this.label1, 0, 0);
			this.connectionLayoutPanel.Controls.Add(this.label8, 0, 5);
			this.connectionLayoutPanel.Controls.Add(this.monitorGroupTextBox, 1, 5);
			this.connectionLayoutPanel.Location = new System.Drawing.Point(118, 141);
			this.connectionLayoutPanel.Name = "connectionLayoutPanel";
			this.connectionLayoutPanel.RowCount = 6;
			this.connectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.connectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.connectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.connectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.connectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.connectionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.connectionLayoutPanel.Size = new System.Drawing.Size(296, 135);
			this.connectionLayoutPanel.TabIndex = 44;
			// 
			// connectionTestPanel
			// 
			this.connectionTestPanel.Controls.Add(this.label7);
			this.connectionTestPanel.Controls.Add(this.connectionStatusOutputLabel);
			this.connectionTestPanel.Location = new System.Drawing.Point(118, 91);
			this.connectionTestPanel.Name = "connectionTestPanel";
			this.connectionTestPanel.Size = new System.Drawing.Size(149, 16);
			this.connectionTestPanel.TabIndex = 51;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(3, 110);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(106, 22);
			this.label8.TabIndex = 52;
			this.label8.Text = "Monitor Group:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// monitorGroupTextBox
			// 
			this.monitorGroupTextBox.Location = new System.Drawing.Point(118, 113);
			this.monitorGroupTextBox.Name = "monitorGroupTextBox";
			this.monitorGroupTextBox.PasswordChar = '\0';
			this.monitorGroupTextBox.Size = new System.Drawing.Size(149, 21);
			this.monitorGroupTextBox.TabIndex = 53;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.label4.Location = new System.Drawing.Point(116, 110);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(366, 28);
			this.label4.TabIndex = 45;
			this.label4.Text = "Once all the information has been entered, the connection will be tested and the " +
    "results displayed.";
			// 
			// MemConfigMonitoredDBOptionsPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.label4);
			this.Controls.Add(this.connectionLayoutPanel);
			this.Controls.Add(this.horizontalDividerPictureBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.pictureBox1);
			this.Name = "MemConfigMonitoredDBOptionsPanel";
			this.SubCaption = "Please supply the monitored database information.";
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.horizontalDividerPictureBox, 0);
			this.Controls.SetChildIndex(this.connectionLayoutPanel, 0);
			this.Controls.SetChildIndex(this.captionLabel, 0);
			this.Controls.SetChildIndex(this.subCaptionLabel, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			((System.ComponentModel.ISupportInitialize)(this.hostnameErrorSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.portErrorSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adminUserErrorSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adminPasswordErrorSign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.horizontalDividerPictureBox)).EndInit();
			this.connectionLayoutPanel.ResumeLayout(false);
			this.connectionLayoutPanel.PerformLayout();
			this.connectionTestPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
