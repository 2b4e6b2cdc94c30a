/*
 * Shows the installed MySQL server instances whose major and minor version match the controller's
 * package, lets the user choose some and enter credentials, and tests a connection to each chosen
 * one. Activate rebuilds the list through LoadCompatibleServers and RefreshInstancesList. Checking
 * items may prefill root credentials. The Check button fills the controller's ServerInstances with
 * the instances that connected, NextOk needs at least one such instance, and Next stores the typed
 * credentials in the controller's Settings. Any change to the selection or to the credentials
 * resets the success count, so the user must run Check again before moving on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using WexInstaller.Core;
using WexInstaller.Plugins.Server;
using WexInstaller.Plugins.Properties;

/// @addtogroup Plugins
/// @{
/// @addtogroup Examples
/// @{
namespace WexInstaller.Plugins.Examples
{
    /// <summary>
    /// Wizard page that selects target server instances and proves the given credentials work on at
    /// least one of them.
    /// </summary>
    public class ServerAccessPanel : ConfigWizardPage
    {
        /// <summary>
        /// Number of instances that connected in the last Check run. ResetCredentialsCheckStatus
        /// sets it back to zero after every selection or credential change, and NextOk reads it.
        /// </summary>
        private int _connectionSuccessCount;
        private ExamplesConfigurationController _controller;
        /// <summary>
        /// Set around each Checked change made by code, so that
        /// CompatibleServersListView_ItemChecked skips those changes and does not reset the check
        /// state.
        /// </summary>
        private bool _programaticChange;
        /// <summary>
        /// Null until LoadCompatibleServers runs. Holds every matching instance, including
        /// read-only ones. The list view shows only a filtered subset.
        /// </summary>
        private List<ServerInstance> _serverInstances;
        /// <summary>
        /// Set by any edit of either credential box and cleared on each Activate. While it is set,
        /// checking items no longer prefills the credentials.
        /// </summary>
        private bool _userChangedCredentials;
        private global::System.ComponentModel.IContainer components = null;


        public ServerAccessPanel(ExamplesConfigurationController examplesController)
        {
            _connectionSuccessCount = 0;
            _controller = examplesController;
            _programaticChange = false;
            _serverInstances = null;
            _userChangedCredentials = false;

            InitializeComponent();
        }

        /// <summary>
        /// Reloads the instances every time the page is shown. Items counts only the listed rows,
        /// so the error also appears when every instance found is read-only and hidden.
        /// </summary>
        public override void Activate()
        {
            _userChangedCredentials = false;
            base.Activate();
            LoadCompatibleServers();

            if (CompatibleServersListView.Items.Count <= 0)
            {
                MessageBox.Show(Resources.NoCompatibleServers,
                    Resources.AppName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                CheckButton.Enabled = false;
            }
        }

        /// <summary>
        /// Copies the credentials as typed, without trimming, before the controller recomputes its
        /// step timeouts.
        /// </summary>
        public override bool Next()
        {
            _controller.Settings.Username = ExistingUserTextBox.Text;
            _controller.Settings.Password = ExistingRootPasswordTextBox.Text;

            _controller.UpdateConfigStepsTimeouts();

            return base.Next();
        }

        /// <summary>
        /// True only after a Check run in which at least one checked, listed instance connected.
        /// </summary>
        public override bool NextOk()
        {
            return CompatibleServersListView.Items.Count > 0 &&
                   CompatibleServersListView.CheckedItems.Count > 0 &&
                   _connectionSuccessCount > 0;
        }

        /// <summary>
        /// Clears ServerInstances first, so afterwards it holds only this run's successes. Failed
        /// items are unchecked, leaving checked only the instances that connected.
        /// </summary>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            _connectionSuccessCount = 0;
            panelResults.Visible = false;

            var username = ExistingUserTextBox.Text.Trim();
            var password = ExistingRootPasswordTextBox.Text.Trim();
            Cursor = Cursors.WaitCursor;
            _controller.ServerInstances.Clear();
            var totalSelectedInstances = CompatibleServersListView.CheckedItems.Count;
            foreach (ListViewItem item in CompatibleServersListView.CheckedItems)
            {
                // Subitem 5 is the Status column that RefreshInstancesList filled with Running or
                // Stopped.
                item.SubItems[5].Text = Resources.ConnectionTestingText;
                this.CompatibleServersListView.AutoResizeColumn(5, ColumnHeaderAutoResizeStyle.ColumnContent);
                var instance = item.Tag as ServerInstance;
                if (instance == null)
                {
                    _programaticChange = true;
                    item.Checked = false;
                    _programaticChange = false;
                    item.SubItems[3].Text = Resources.UnknownText;
                    continue;
                }
                instance.Username = username;
                instance.Password = password;

                var canConnect = instance.CanConnect(true);
                item.SubItems[5].Text = canConnect
                    ? Resources.ConnectionSucceededText
                    : Resources.ConnectionFailedText;
                this.CompatibleServersListView.AutoResizeColumn(5, ColumnHeaderAutoResizeStyle.ColumnContent);


                if (canConnect)
                {
                    _controller.ServerInstances.Add(instance);
                    ++_connectionSuccessCount;
                }
                else
                {
                    _programaticChange = true;
                    item.Checked = false;
                    _programaticChange = false;
                }
            }
            // The outcome is worked out from the success count against the number checked at the
            // start. For example, with 3 checked: 3 successes gives the done icon, 0 gives the
            // error icon, and 2 gives the warning sign. The label below uses the same three cases.
            CheckResultPictureBox.Image = _connectionSuccessCount == totalSelectedInstances
                    ? Resources.MySQLInstallerConfig_Done
                    : (_connectionSuccessCount == 0 ? Resources.MySQLInstallerConfig_Error : Resources.warning_sign);
            CheckResultLabel.Text = _connectionSuccessCount == totalSelectedInstances
                ? Resources.SamplesAllConnectionsSucceeded
                : (_connectionSuccessCount == 0 ? Resources.SamplesAllConnectionsFailed : Resources.SamplesSomeConnectionsSucceeded);
            panelResults.Visible = true;
            UpdateButtons();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs only for user clicks. It invalidates the last Check and may then fill in
        /// credentials taken from the instances' configuration.
        /// </summary>
        private void CompatibleServersListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Programmatic change; ignore
            if (_programaticChange)
                return;

            CheckButton.Enabled = CompatibleServersListView.CheckedItems.Count > 0;
            ResetCredentialsCheckStatus();

            // Return now if user has changed the UserName and Password to default prior to checking this one
            if (_userChangedCredentials)
            {
                CredentialsProvidedLabel.Visible = false;
                return;
            }

            // Go over and validate the just selected versions' configurations....
            string password = null;
            // Prefills only when every checked instance with a tag has the same non-empty
            // configured root password. One empty password, or two that differ, leaves the boxes
            // untouched. With no such items, password stays null and the boxes still receive root
            // and an empty password.
            foreach (ListViewItem item in CompatibleServersListView.CheckedItems)
            {
                var instance = item.Tag as ServerInstance;
                if (instance == null)
                    continue;

                // If password as configured is empty, stop...
                if (String.IsNullOrEmpty(instance.ConfigurationRootPassword))
                    return;
                if (password == null)
                    password = instance.ConfigurationRootPassword;
                else if (!password.Equals(instance.ConfigurationRootPassword))
                // If instances' configured passwords are not the same, stop..
                    return;
            }

            // When this changes the text, TextBox_TextChanged fires and sets
            // _userChangedCredentials. Later check changes then skip the prefill until the next
            // Activate.
            ExistingUserTextBox.Text = "root";
            ExistingRootPasswordTextBox.Text = password;
            CredentialsProvidedLabel.Visible = true;
        }

        /// <summary>
        /// Keeps installed server packages with the same major and minor version as the
        /// controller's package. For example, a package at 8.0 accepts 8.0.x servers but not 8.1.x.
        /// The cast requires each such package's controller to be a ServerConfigurationController.
        /// </summary>
        private void LoadCompatibleServers()
        {
            var installedNormalizedVersion = _controller.Package.NormalizedVersion;
            var installedServerPackages = new List<Package>(ProductManager.InstalledPackages
                .Where(p => p.Product.IsServerProduct &&
                            p.NormalizedVersion.Major == installedNormalizedVersion.Major &&
                            p.NormalizedVersion.Minor == installedNormalizedVersion.Minor));

            _serverInstances = new List<ServerInstance>();
            foreach (var installedPackage in installedServerPackages)
            {
                var controller = (ServerConfigurationController)installedPackage.Controller;
                _serverInstances.AddRange(controller.GetInstalledServerInstances());
            }
            RefreshInstancesList();
        }

        /// <summary>
        /// Rebuilds every row from _serverInstances, which discards earlier Check statuses and
        /// checkmarks.
        /// </summary>
        private void RefreshInstancesList()
        {
            CompatibleServersListView.Items.Clear();
            if (_serverInstances == null)
                return;

            // BeginUpdate and EndUpdate stop the list from repainting for each added row.
            CompatibleServersListView.BeginUpdate();
            var showAllInstances = ShowAllInstancesCheckBox.Checked;
            foreach (var instance in _serverInstances)
            {
                // Read-only instances are listed, greyed out, only when the show-all box is
                // checked.
                if (!showAllInstances && instance.IsReadOnly)
                    continue;

                // Column 0 holds only the checkbox, so the item's own text stays empty. The
                // subitems added after it must follow the column order, ending with Status at
                // index 5.
                var item = CompatibleServersListView.Items.Add(String.Empty);
                var isRunning = instance.IsRunning;
                _programaticChange = true;
                // Pre-checks running instances that are not read-only. The guard stops the handler
                // from firing for each row, and ResetCredentialsCheckStatus runs once at the end
                // instead.
                item.Checked = isRunning && !instance.IsReadOnly;
                _programaticChange = false;
                item.Tag = instance;
                if (instance.IsReadOnly)
                    item.ForeColor = SystemColors.InactiveCaption;
                item.SubItems.Add(instance.NameWithVersion);
                item.SubItems.Add(instance.Port.ToString());
                item.SubItems.Add(instance.Architecture.ToString());
                item.SubItems.Add(instance.TypeDescription);
                item.SubItems.Add(isRunning ? Resources.RunningText : Resources.StoppedText);
            }

            this.CompatibleServersListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            this.CompatibleServersListView.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
            this.CompatibleServersListView.AutoResizeColumn(4, ColumnHeaderAutoResizeStyle.ColumnContent);
            this.CompatibleServersListView.AutoResizeColumn(5, ColumnHeaderAutoResizeStyle.ColumnContent);
            CompatibleServersListView.EndUpdate();

            // ResetCredentialsCheckStatus below overrides this with the stricter condition that
            // also requires non-blank credentials.
            CheckButton.Enabled = CompatibleServersListView.CheckedItems.Count > 0;

            ResetCredentialsCheckStatus();
        }

        /// <summary>
        /// Any change to the selection or credentials invalidates the last Check; Check then needs
        /// a checked instance and both a non-blank user and password.
        /// </summary>
        void ResetCredentialsCheckStatus()
        {
            _connectionSuccessCount = 0;
            panelResults.Visible = false;
            UpdateButtons();
            CheckButton.Enabled = CompatibleServersListView.CheckedItems.Count > 0 &&
                                  (ExistingUserTextBox.Text.Trim().Length > 0) &&
                                  (ExistingRootPasswordTextBox.Text.Trim().Length > 0);
        }

        private void ShowAllInstancesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            RefreshInstancesList();
        }

        /// <summary>
        /// Shared handler for both the user and the password box.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            _userChangedCredentials = true;
            
            ResetCredentialsCheckStatus();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerAccessPanel));
            this.ExistingUserTextBox = new System.Windows.Forms.TextBox();
            this.ExistingPasswordLabel = new System.Windows.Forms.Label();
            this.ExistingUserLabel = new System.Windows.Forms.Label();
            this.ExistingRootPasswordTextBox = new System.Windows.Forms.TextBox();
            this.CompatibleServersListView = new System.Windows.Forms.ListView();
            this.selectedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.serverColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.portColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.architectureColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.InstructionsLabel = new System.Windows.Forms.Label();
            this.AskingCredentialsLabel = new System.Windows.Forms.Label();
            this.CheckButton = new System.Windows.Forms.Button();
            this.panelResults = new System.Windows.Forms.Panel();
            this.CheckResultLabel = new System.Windows.Forms.Label();
            this.CheckResultPictureBox = new System.Windows.Forms.PictureBox();
            this.CredentialsProvidedLabel = new System.Windows.Forms.Label();
            this.HelpToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ShowAllInstancesCheckBox = new System.Windows.Forms.CheckBox();
            this.panelResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckResultPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // subCaptionLabel
            // 
            this.subCaptionLabel.Location = new System.Drawing.Point(25, 66);
            this.subCaptionLabel.Size = new System.Drawing.Size(521, 18);
            this.subCaptionLabel.TabIndex = 1;
            this.subCaptionLabel.Text = "Identify and connect to the target MySQL server.";
            this.subCaptionLabel.Visible = false;
            // 
            // captionLabel
            // 
            this.captionLabel.Size = new System.Drawing.Size(164, 25);
            this.captionLabel.Text = "Connect To Server";
            // 
            // ExistingUserTextBox
            // 
            this.ExistingUserTextBox.Location = new System.Drawing.Point(95, 375);
            this.ExistingUserTextBox.Name = "ExistingUserTextBox";
            this.ExistingUserTextBox.Size = new System.Drawing.Size(174, 22);
            this.ExistingUserTextBox.TabIndex = 7;
            this.ExistingUserTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // ExistingPasswordLabel
            // 
            this.ExistingPasswordLabel.AutoSize = true;
            this.ExistingPasswordLabel.Location = new System.Drawing.Point(30, 408);
            this.ExistingPasswordLabel.Name = "ExistingPasswordLabel";
            this.ExistingPasswordLabel.Size = new System.Drawing.Size(59, 13);
            this.ExistingPasswordLabel.TabIndex = 9;
            this.ExistingPasswordLabel.Text = "Password:";
            // 
            // ExistingUserLabel
            // 
            this.ExistingUserLabel.AutoSize = true;
            this.ExistingUserLabel.Location = new System.Drawing.Point(56, 378);
            this.ExistingUserLabel.Name = "ExistingUserLabel";
            this.ExistingUserLabel.Size = new System.Drawing.Size(33, 13);
            this.ExistingUserLabel.TabIndex = 6;
            this.ExistingUserLabel.Text = "User:";
            // 
            // ExistingRootPasswordTextBox
            // 
            this.ExistingRootPasswordTextBox.Location = new System.Drawing.Point(95, 405);
            this.ExistingRootPasswordTextBox.Name = "ExistingRootPasswordTextBox";
            this.ExistingRootPasswordTextBox.PasswordChar = '*';
            this.ExistingRootPasswordTextBox.Size = new System.Drawing.Size(174, 22);
            this.ExistingRootPasswordTextBox.TabIndex = 10;
            this.ExistingRootPasswordTextBox.UseSystemPasswordChar = true;
            this.ExistingRootPasswordTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // CompatibleServersListView
            // 
            this.CompatibleServersListView.CheckBoxes = true;
            this.CompatibleServersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.selectedColumnHeader,
            this.serverColumnHeader,
            this.portColumnHeader,
            this.architectureColumnHeader,
            this.typeColumnHeader,
            this.statusColumnHeader});
            this.CompatibleServersListView.FullRowSelect = true;
            this.CompatibleServersListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.CompatibleServersListView.HideSelection = false;
            this.CompatibleServersListView.Location = new System.Drawing.Point(33, 149);
            this.CompatibleServersListView.MultiSelect = false;
            this.CompatibleServersListView.Name = "CompatibleServersListView";
            this.CompatibleServersListView.ShowGroups = false;
            this.CompatibleServersListView.Size = new System.Drawing.Size(497, 170);
            this.CompatibleServersListView.TabIndex = 4;
            this.CompatibleServersListView.UseCompatibleStateImageBehavior = false;
            this.CompatibleServersListView.View = System.Windows.Forms.View.Details;
            this.CompatibleServersListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.CompatibleServersListView_ItemChecked);
            // 
            // selectedColumnHeader
            // 
            this.selectedColumnHeader.Text = "";
            this.selectedColumnHeader.Width = 26;
            // 
            // serverColumnHeader
            // 
            this.serverColumnHeader.Text = "Server";
            this.serverColumnHeader.Width = 114;
            // 
            // portColumnHeader
            // 
            this.portColumnHeader.Text = "Port";
            this.portColumnHeader.Width = 41;
            // 
            // architectureColumnHeader
            // 
            this.architectureColumnHeader.Text = "Architecture";
            this.architectureColumnHeader.Width = 46;
            // 
            // typeColumnHeader
            // 
            this.typeColumnHeader.Text = "Type";
            this.typeColumnHeader.Width = 189;
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.Text = "Status";
            this.statusColumnHeader.Width = 132;
            // 
            // InstructionsLabel
            // 
            this.InstructionsLabel.AutoSize = true;
            this.InstructionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.InstructionsLabel.Location = new System.Drawing.Point(30, 91);
            this.InstructionsLabel.Name = "InstructionsLabel";
            this.InstructionsLabel.Size = new System.Drawing.Size(397, 30);
            this.InstructionsLabel.TabIndex = 2;
            this.InstructionsLabel.Text = "Here are the compatible MySQL Srver instances installed in this computer.\r\nPlease" +
    " select the ones where the sample schemas and data will be created.";
            // 
            // AskingCredentialsLabel
            // 
            this.AskingCredentialsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.AskingCredentialsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.AskingCredentialsLabel.Location = new System.Drawing.Point(30, 334);
            this.AskingCredentialsLabel.Name = "AskingCredentialsLabel";
            this.AskingCredentialsLabel.Size = new System.Drawing.Size(500, 35);
            this.AskingCredentialsLabel.TabIndex = 5;
            this.AskingCredentialsLabel.Text = "Now give us the credentials we should use (needs to have root privileges).\r\nClick" +
    " \"Check\" to make sure they work.";
            // 
            // CheckButton
            // 
            this.CheckButton.Location = new System.Drawing.Point(95, 438);
            this.CheckButton.Name = "CheckButton";
            this.CheckButton.Size = new System.Drawing.Size(75, 23);
            this.CheckButton.TabIndex = 11;
            this.CheckButton.Text = "Check";
            this.CheckButton.UseVisualStyleBackColor = true;
            this.CheckButton.Click += new System.EventHandler(this.CheckButton_Click);
            // 
            // panelResults
            // 
            this.panelResults.Controls.Add(this.CheckResultLabel);
            this.panelResults.Controls.Add(this.CheckResultPictureBox);
            this.panelResults.Location = new System.Drawing.Point(176, 438);
            this.panelResults.Name = "panelResults";
            this.panelResults.Size = new System.Drawing.Size(283, 23);
            this.panelResults.TabIndex = 12;
            this.panelResults.Visible = false;
            // 
            // CheckResultLabel
            // 
            this.CheckResultLabel.AutoSize = true;
            this.CheckResultLabel.Location = new System.Drawing.Point(25, 5);
            this.CheckResultLabel.Name = "CheckResultLabel";
            this.CheckResultLabel.Size = new System.Drawing.Size(38, 13);
            this.CheckResultLabel.TabIndex = 0;
            this.CheckResultLabel.Text = "label1";
            this.HelpToolTip.SetToolTip(this.CheckResultLabel, "At least one MySQL Server instance must have a successful connection using the pr" +
        "ovided credentials in order to proceed.");
            // 
            // CheckResultPictureBox
            // 
            this.CheckResultPictureBox.Image = global::WexInstaller.Plugins.Properties.Resources.MySQLInstallerConfig_Done;
            this.CheckResultPictureBox.Location = new System.Drawing.Point(4, 2);
            this.CheckResultPictureBox.Name = "CheckResultPictureBox";
            this.CheckResultPictureBox.Size = new System.Drawing.Size(16, 16);
            this.CheckResultPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.CheckResultPictureBox.TabIndex = 17;
            this.CheckResultPictureBox.TabStop = false;
            this.HelpToolTip.SetToolTip(this.CheckResultPictureBox, "At least one MySQL Server instance must have a successful connection using the pr" +
        "ovided credentials in order to proceed.");
            // 
            // CredentialsProvidedLabel
            // 
            this.CredentialsProvidedLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CredentialsProvidedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.CredentialsProvidedLabel.Location = new System.Drawing.Point(275, 375);
            this.CredentialsProvidedLabel.Name = "CredentialsProvidedLabel";
            this.CredentialsProvidedLabel.Size = new System.Drawing.Size(255, 46);
            this.CredentialsProvidedLabel.TabIndex = 8;
            this.CredentialsProvidedLabel.Text = "Credentials provided in Server configuration";
            // 
            // HelpToolTip
            // 
            this.HelpToolTip.AutoPopDelay = 10000;
            this.HelpToolTip.InitialDelay = 500;
            this.HelpToolTip.ReshowDelay = 100;
            // 
            // ShowAllInstancesCheckBox
            // 
            this.ShowAllInstancesCheckBox.AutoSize = true;
            this.ShowAllInstancesCheckBox.Location = new System.Drawing.Point(33, 129);
            this.ShowAllInstancesCheckBox.Name = "ShowAllInstancesCheckBox";
            this.ShowAllInstancesCheckBox.Size = new System.Drawing.Size(355, 17);
            this.ShowAllInstancesCheckBox.TabIndex = 3;
            this.ShowAllInstancesCheckBox.Text = "Show MySQL Server instances maybe running in read-only mode";
            this.HelpToolTip.SetToolTip(this.ShowAllInstancesCheckBox, resources.GetString("ShowAllInstancesCheckBox.ToolTip"));
            this.ShowAllInstancesCheckBox.UseVisualStyleBackColor = true;
            this.ShowAllInstancesCheckBox.CheckedChanged += new System.EventHandler(this.ShowAllInstancesCheckBox_CheckedChanged);
            // 
            // ServerAccessPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Caption = "Connect To Server";
            this.Controls.Add(this.ShowAllInstancesCheckBox);
            this.Controls.Add(this.CredentialsProvidedLabel);
            this.Controls.Add(this.panelResults);
            this.Controls.Add(this.CheckButton);
            this.Controls.Add(this.AskingCredentialsLabel);
            this.Controls.Add(this.InstructionsLabel);
            this.Controls.Add(this.CompatibleServersListView);
            this.Controls.Add(this.ExistingUserTextBox);
            this.Controls.Add(this.ExistingPasswordLabel);
            this.Controls.Add(this.ExistingUserLabel);
            this.Controls.Add(this.ExistingRootPasswordTextBox);
            this.Name = "ServerAccessPanel";
            this.SubCaption = "Identify and connect to the target MySQL server.";
            this.Controls.SetChildIndex(this.captionLabel, 0);
            this.Controls.SetChildIndex(this.subCaptionLabel, 0);
            this.Controls.SetChildIndex(this.ExistingRootPasswordTextBox, 0);
            this.Controls.SetChildIndex(this.ExistingUserLabel, 0);
            this.Controls.SetChildIndex(this.ExistingPasswordLabel, 0);
            this.Controls.SetChildIndex(this.ExistingUserTextBox, 0);
            this.Controls.SetChildIndex(this.CompatibleServersListView, 0);
            this.Controls.SetChildIndex(this.InstructionsLabel, 0);
            this.Controls.SetChildIndex(this.AskingCredentialsLabel, 0);
            this.Controls.SetChildIndex(this.CheckButton, 0);
            this.Controls.SetChildIndex(this.panelResults, 0);
            this.Controls.SetChildIndex(this.CredentialsProvidedLabel, 0);
            this.Controls.SetChildIndex(this.ShowAllInstancesCheckBox, 0);
            this.panelResults.ResumeLayout(false);
            this.panelResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CheckResultPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Controls created and laid out by InitializeComponent.
        /// </summary>
        private TextBox ExistingUserTextBox;
        private Label ExistingPasswordLabel;
        private Label ExistingUserLabel;
        private TextBox ExistingRootPasswordTextBox;
        private ListView CompatibleServersListView;
        private Label InstructionsLabel;
        private Label AskingCredentialsLabel;
        private Button CheckButton;
        private Panel panelResults;
        private Label CheckResultLabel;
        private PictureBox CheckResultPictureBox;
        private ColumnHeader serverColumnHeader;
        private ColumnHeader architectureColumnHeader;
        private ColumnHeader statusColumnHeader;
        private Label CredentialsProvidedLabel;
        private ColumnHeader portColumnHeader;
        private ColumnHeader selectedColumnHeader;
        private ToolTip HelpToolTip;
        private ColumnHeader typeColumnHeader;
        private CheckBox ShowAllInstancesCheckBox;
    }
}
/// @} // Examples
/// @} // Plugins
