/*
 * Provides a wizard page for choosing between a standalone server and one of three InnoDB cluster
 * setups, and writes the choice into the shared controller's settings. Every radio change runs
 * UpdateSettings. It first hides the sandbox, new-cluster and add-to-cluster pages, then sets the
 * cluster type and shows the page that matches the selection. It also shows or hides the general
 * server configuration pages; they are hidden only for the sandbox option. NextOk allows moving on
 * only once the selection is complete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WexInstaller.Core;
using WexInstaller.Core.Classes;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Server
{
    public class ServerConfigServerType : ConfigWizardPage
    {
        /// <summary>
        /// Shared with the other wizard pages; this page reads its Pages list and writes its
        /// Settings.
        /// </summary>
        readonly ServerConfigurationController _controller;
        private System.ComponentModel.IContainer components;
        private BackgroundWorker backgroundWorker1;
        private Panel panelInnoDBCluster;
        private Label label6;
        private RadioButton radioSandbox;
        private Label label5;
        private RadioButton radioMaster;
        private Label label4;
        private RadioButton radioSlave;
        private Label labelInnoDBCluster;
        private Label labelMySQLClassic;
        private RadioButton radioInnoDBCluster;
        private RadioButton radioMySQLClassic;
        private Panel panel2;

        public ServerConfigServerType(ServerConfigurationController controller)
        {
            InitializeComponent();
            Caption = Resources.ServerConfigServerTypeTitle;

            _controller = controller;

            // The designer already checks this button before any handler is attached, so this
            // assignment raises no CheckedChanged and UpdateSettings does not run here.
            radioMySQLClassic.Checked = true;

            // Clears the name, credentials, URI and sandbox count so no earlier cluster values
            // carry into this run.
            ResetInnoDbClusterSettings();
        }

        public override void Activate()
        {
            // Recomputes page visibility and cluster type each time the page is shown, including
            // the first time, since construction runs no change handler.
            UpdateSettings();

            base.Activate();
        }

        public override bool NextOk()
        {
            // For example, InnoDB Cluster checked with none of the three sub-options chosen gives
            // false. The sub-options sit in their own panel, so they form a separate radio group
            // and keep their state when Standalone is chosen.
            return (radioMySQLClassic.Checked ||
                    (radioInnoDBCluster.Checked &&
                     (radioSandbox.Checked || radioMaster.Checked || radioSlave.Checked)));
        }

        private void DisplayOtherServerConfigPanels(bool visible)
        {
            foreach (ConfigWizardPage p in
                _controller.Pages
                .Where(page => page is ServerConfigAdvanceOptionsPanel ||
                page is ServerConfigLocalMachinePanel ||
                page is ServerConfigPluginsPanel ||
                page is ServerConfigServicePanel ||
                page is ServerConfigUserPanel ||
                page is ServerReconfigOptionsPanel))
            {
                p.PageVisible = visible;
            }

            // Passes false whichever visibility was requested.
            _controller.UpdateInnoDbClusterConfigSteps(false);
        }

        /// <summary>
        /// Shared by the three sub-option buttons and raised for both the button losing its check
        /// and the one gaining it. UpdateSettings derives everything from the current states, so
        /// the last call leaves the right result.
        /// </summary>
        private void radioCreateInnoDB_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSettings();
        }

        private void radioInnoDB_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both top-level buttons, so the sub-options can only be used while InnoDB
            // Cluster is selected.
            panelInnoDBCluster.Enabled = radioInnoDBCluster.Checked;

            UpdateSettings();
        }

        private void ResetInnoDbClusterSettings()
        {
            _controller.Settings.InnoDbClusterSandboxInstancesCount = 0;
            _controller.Settings.InnoDbClusterName = string.Empty;
            _controller.Settings.InnoDbClusterPassword = string.Empty;
            _controller.Settings.InnoDbClusterUri = string.Empty;
            _controller.Settings.InnoDbClusterUsername = string.Empty;
        }

        private void UpdateSettings()
        {
            // Each cluster page is found by type, and the first match is used; a page not in the
            // list is skipped by the null checks.
            var sandboxPanel = _controller.Pages.Where(page => page is ServerConfigSandboxSetup).Select(page => page as ServerConfigSandboxSetup).FirstOrDefault();
            if (sandboxPanel != null)
            {
                sandboxPanel.PageVisible = false;
            }

            var newClusterPanel = _controller.Pages.Where(page => page is ServerConfigNewCluster).Select(page => page as ServerConfigNewCluster).FirstOrDefault();
            if (newClusterPanel != null)
            {
                newClusterPanel.PageVisible = false;
            }

            var addToClusterPanel = _controller.Pages.Where(page => page is ServerConfigAddToCluster).Select(page => page as ServerConfigAddToCluster).FirstOrDefault();
            if (addToClusterPanel != null)
            {
                addToClusterPanel.PageVisible = false;
            }

            // With InnoDB Cluster checked but no sub-option chosen, no branch runs. The cluster
            // type keeps its previous value and every cluster page stays hidden.
            if (radioMySQLClassic.Checked)
            {
                _controller.Settings.InnoDbClusterType = InnoDbClusterType.None;
                DisplayOtherServerConfigPanels(true);
            }
            else if (radioInnoDBCluster.Checked)
            {
                // For example, choosing Master sets type Master, shows the general pages and the
                // new-cluster page, and leaves sandbox and add-to-cluster hidden.
                if (radioSandbox.Checked)
                {
                    _controller.Settings.InnoDbClusterType = InnoDbClusterType.Sandbox;
                    DisplayOtherServerConfigPanels(false);

                    if (sandboxPanel != null)
                    {
                        sandboxPanel.PageVisible = true;
                    }
                }
                else if (radioMaster.Checked)
                {
                    _controller.Settings.InnoDbClusterType = InnoDbClusterType.Master;
                    DisplayOtherServerConfigPanels(true);

                    if (newClusterPanel != null)
                    {
                        newClusterPanel.PageVisible = true;
                    }
                }
                else if (radioSlave.Checked)
                {
                    _controller.Settings.InnoDbClusterType = InnoDbClusterType.Slave;
                    DisplayOtherServerConfigPanels(true);

                    if (addToClusterPanel != null)
                    {
                        addToClusterPanel.PageVisible = true;
                    }
                }
            }

            Parent.Refresh();
            NextOk();
            Wizard.UpdateButtons();
        }

        #region Designer Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout, with the cluster panel starting disabled and Standalone checked. The
        /// three sub-option buttons are wired to radioCreateInnoDB_CheckedChanged and the two
        /// top-level buttons to radioInnoDB_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigServerType));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelInnoDBCluster = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.radioSandbox = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.radioMaster = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.radioSlave = new System.Windows.Forms.RadioButton();
            this.labelInnoDBCluster = new System.Windows.Forms.Label();
            this.labelMySQLClassic = new System.Windows.Forms.Label();
            this.radioInnoDBCluster = new System.Windows.Forms.RadioButton();
            this.radioMySQLClassic = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelInnoDBCluster.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.captionLabel.Size = new System.Drawing.Size(191, 25);
            this.captionLabel.Text = "Type and Networking";
            // 
            // panelInnoDBCluster
            // 
            this.panelInnoDBCluster.Controls.Add(this.label6);
            this.panelInnoDBCluster.Controls.Add(this.radioSandbox);
            this.panelInnoDBCluster.Controls.Add(this.label5);
            this.panelInnoDBCluster.Controls.Add(this.radioMaster);
            this.panelInnoDBCluster.Controls.Add(this.label4);
            this.panelInnoDBCluster.Controls.Add(this.radioSlave);
            this.panelInnoDBCluster.Enabled = false;
            this.panelInnoDBCluster.Location = new System.Drawing.Point(72, 223);
            this.panelInnoDBCluster.Name = "panelInnoDBCluster";
            this.panelInnoDBCluster.Size = new System.Drawing.Size(389, 195);
            this.panelInnoDBCluster.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label6.Location = new System.Drawing.Point(-3, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(373, 31);
            this.label6.TabIndex = 14;
            this.label6.Text = "This option will install a MySQL Server instance locally and add it to an existin" +
    "g InnoDB cluster setup on the network.";
            // 
            // radioSandbox
            // 
            this.radioSandbox.AutoSize = true;
            this.radioSandbox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioSandbox.Location = new System.Drawing.Point(3, 3);
            this.radioSandbox.Name = "radioSandbox";
            this.radioSandbox.Size = new System.Drawing.Size(321, 17);
            this.radioSandbox.TabIndex = 9;
            this.radioSandbox.TabStop = true;
            this.radioSandbox.Text = "Create a Sandbox InnoDB Cluster Setup (for testing only)";
            this.radioSandbox.UseVisualStyleBackColor = true;
            this.radioSandbox.CheckedChanged += new System.EventHandler(this.radioCreateInnoDB_CheckedChanged);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label5.Location = new System.Drawing.Point(-3, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(373, 31);
            this.label5.TabIndex = 12;
            this.label5.Text = "This option will install a MySQL Server instance locally and configure it as the " +
    "first instance of a new InnoDB cluster.";
            // 
            // radioMaster
            // 
            this.radioMaster.AutoSize = true;
            this.radioMaster.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioMaster.Location = new System.Drawing.Point(0, 77);
            this.radioMaster.Name = "radioMaster";
            this.radioMaster.Size = new System.Drawing.Size(175, 17);
            this.radioMaster.TabIndex = 11;
            this.radioMaster.TabStop = true;
            this.radioMaster.Text = "Create a New InnoDB Cluster";
            this.radioMaster.UseVisualStyleBackColor = true;
            this.radioMaster.CheckedChanged += new System.EventHandler(this.radioCreateInnoDB_CheckedChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label4.Location = new System.Drawing.Point(0, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(389, 41);
            this.label4.TabIndex = 10;
            this.label4.Text = "This option allows the configuration of an out-of-the-box, high available MySQL s" +
    "etup spanning across several MySQL Server instances using Group Replication tech" +
    "nology.";
            // 
            // radioSlave
            // 
            this.radioSlave.AutoSize = true;
            this.radioSlave.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioSlave.Location = new System.Drawing.Point(0, 140);
            this.radioSlave.Name = "radioSlave";
            this.radioSlave.Size = new System.Drawing.Size(309, 17);
            this.radioSlave.TabIndex = 13;
            this.radioSlave.TabStop = true;
            this.radioSlave.Text = "Add Local MySQL Server Instance to an InnoDB Cluster";
            this.radioSlave.UseVisualStyleBackColor = true;
            this.radioSlave.CheckedChanged += new System.EventHandler(this.radioCreateInnoDB_CheckedChanged);
            // 
            // labelInnoDBCluster
            // 
            this.labelInnoDBCluster.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelInnoDBCluster.Location = new System.Drawing.Point(27, 147);
            this.labelInnoDBCluster.Name = "labelInnoDBCluster";
            this.labelInnoDBCluster.Size = new System.Drawing.Size(460, 57);
            this.labelInnoDBCluster.TabIndex = 7;
            this.labelInnoDBCluster.Text = ((string)(resources.GetObject("labelInnoDBCluster.Text")));
            // 
            // labelMySQLClassic
            // 
            this.labelMySQLClassic.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelMySQLClassic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelMySQLClassic.Location = new System.Drawing.Point(27, 33);
            this.labelMySQLClassic.Name = "labelMySQLClassic";
            this.labelMySQLClassic.Size = new System.Drawing.Size(434, 77);
            this.labelMySQLClassic.TabIndex = 5;
            this.labelMySQLClassic.Text = ((string)(resources.GetObject("labelMySQLClassic.Text")));
            // 
            // radioInnoDBCluster
            // 
            this.radioInnoDBCluster.AutoSize = true;
            this.radioInnoDBCluster.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioInnoDBCluster.Location = new System.Drawing.Point(30, 127);
            this.radioInnoDBCluster.Name = "radioInnoDBCluster";
            this.radioInnoDBCluster.Size = new System.Drawing.Size(103, 17);
            this.radioInnoDBCluster.TabIndex = 6;
            this.radioInnoDBCluster.Text = "InnoDB Cluster";
            this.radioInnoDBCluster.UseVisualStyleBackColor = true;
            this.radioInnoDBCluster.CheckedChanged += new System.EventHandler(this.radioInnoDB_CheckedChanged);
            // 
            // radioMySQLClassic
            // 
            this.radioMySQLClassic.AutoSize = true;
            this.radioMySQLClassic.Checked = true;
            this.radioMySQLClassic.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioMySQLClassic.Location = new System.Drawing.Point(30, 13);
            this.radioMySQLClassic.Name = "radioMySQLClassic";
            this.radioMySQLClassic.Size = new System.Drawing.Size(305, 17);
            this.radioMySQLClassic.TabIndex = 4;
            this.radioMySQLClassic.TabStop = true;
            this.radioMySQLClassic.Text = "Standalone MySQL Server / Classic MySQL Replication";
            this.radioMySQLClassic.UseVisualStyleBackColor = true;
            this.radioMySQLClassic.CheckedChanged += new System.EventHandler(this.radioInnoDB_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioMySQLClassic);
            this.panel2.Controls.Add(this.panelInnoDBCluster);
            this.panel2.Controls.Add(this.radioInnoDBCluster);
            this.panel2.Controls.Add(this.labelInnoDBCluster);
            this.panel2.Controls.Add(this.labelMySQLClassic);
            this.panel2.Location = new System.Drawing.Point(0, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(566, 445);
            this.panel2.TabIndex = 3;
            // 
            // ServerConfigServerType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Caption = "Type and Networking";
            this.Controls.Add(this.panel2);
            this.Name = "ServerConfigServerType";
            this.Controls.SetChildIndex(this.captionLabel, 0);
            this.Controls.SetChildIndex(this.subCaptionLabel, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panelInnoDBCluster.ResumeLayout(false);
            this.panelInnoDBCluster.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
