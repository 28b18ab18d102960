namespace GMBSnap
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new DevComponents.DotNetBar.Bar();
            this.btnRegister = new DevComponents.DotNetBar.ButtonItem();
            this.btnSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btnAccounts = new DevComponents.DotNetBar.ButtonItem();
            this.btnMediumAccounts = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewSites = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewYoutube = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewMaps = new DevComponents.DotNetBar.ButtonItem();
            this.btnEditProject = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteProject = new DevComponents.DotNetBar.ButtonItem();
            this.btnStart = new DevComponents.DotNetBar.ButtonItem();
            this.btnStop = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MessageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.toolStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRegister,
            this.btnSettings,
            this.btnAccounts,
            this.btnMediumAccounts,
            this.btnNewSites,
            this.btnNewYoutube,
            this.btnNewMaps,
            this.btnEditProject,
            this.btnDeleteProject,
            this.btnStart,
            this.btnStop,
            this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1200, 33);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.TabStop = false;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRegister
            // 
            this.btnRegister.Image = global::GMBSnap.Properties.Resources.key111;
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Text = "Register";
            this.btnRegister.Tooltip = "Register";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Image = global::GMBSnap.Properties.Resources.wrench1;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Text = "Settings";
            this.btnSettings.Tooltip = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnAccounts
            // 
            this.btnAccounts.BeginGroup = true;
            this.btnAccounts.Image = global::GMBSnap.Properties.Resources.id_card_view;
            this.btnAccounts.Name = "btnAccounts";
            this.btnAccounts.Text = "Google Accounts";
            this.btnAccounts.Tooltip = "Google Accounts";
            this.btnAccounts.Click += new System.EventHandler(this.btnAccounts_Click);
            // 
            // btnMediumAccounts
            // 
            this.btnMediumAccounts.Image = global::GMBSnap.Properties.Resources.medium_add;
            this.btnMediumAccounts.Name = "btnMediumAccounts";
            this.btnMediumAccounts.Text = "Medium Accounts";
            this.btnMediumAccounts.Tooltip = "Medium Accounts";
            this.btnMediumAccounts.Click += new System.EventHandler(this.btnMediumAccounts_Click);
            // 
            // btnNewSites
            // 
            this.btnNewSites.BeginGroup = true;
            this.btnNewSites.Image = global::GMBSnap.Properties.Resources.google_sites_png_4_png_image_google_sites_png_300_300;
            this.btnNewSites.Name = "btnNewSites";
            this.btnNewSites.Text = "New Sites Project";
            this.btnNewSites.Tooltip = "New Sites Project";
            this.btnNewSites.Click += new System.EventHandler(this.btnNewSites_Click);
            // 
            // btnNewYoutube
            // 
            this.btnNewYoutube.Image = global::GMBSnap.Properties.Resources.youtube;
            this.btnNewYoutube.Name = "btnNewYoutube";
            this.btnNewYoutube.Text = "New YouTube Project";
            this.btnNewYoutube.Tooltip = "New YouTube Project";
            this.btnNewYoutube.Click += new System.EventHandler(this.btnNewYoutube_Click);
            // 
            // btnNewMaps
            // 
            this.btnNewMaps.Image = global::GMBSnap.Properties.Resources.GoogleMaps2;
            this.btnNewMaps.Name = "btnNewMaps";
            this.btnNewMaps.Text = "New Maps Project";
            this.btnNewMaps.Tooltip = "New Maps Project";
            this.btnNewMaps.Click += new System.EventHandler(this.btnNewMaps_Click);
            // 
            // btnEditProject
            // 
            this.btnEditProject.Image = global::GMBSnap.Properties.Resources.edit;
            this.btnEditProject.Name = "btnEditProject";
            this.btnEditProject.Text = "Edit Project";
            this.btnEditProject.Tooltip = "Edit Project";
            this.btnEditProject.Click += new System.EventHandler(this.btnEditProject_Click);
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.Image = global::GMBSnap.Properties.Resources.note_delete1;
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Text = "Delete Project";
            this.btnDeleteProject.Tooltip = "Delete Project";
            this.btnDeleteProject.Click += new System.EventHandler(this.btnDeleteProject_Click);
            // 
            // btnStart
            // 
            this.btnStart.BeginGroup = true;
            this.btnStart.Image = global::GMBSnap.Properties.Resources.media_play_green11;
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "Start";
            this.btnStart.Tooltip = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Image = global::GMBSnap.Properties.Resources.media_stop_red1;
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "Stop";
            this.btnStop.Tooltip = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = global::GMBSnap.Properties.Resources.exit11;
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Exit";
            this.btnExit.Tooltip = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn,
            this.StatusColumn,
            this.MessageColumn});
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 36);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersWidth = 20;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(1200, 420);
            this.dataGridViewX1.TabIndex = 1;
            this.dataGridViewX1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewX1_CellFormatting);
            // 
            // NameColumn
            // 
            this.NameColumn.DataPropertyName = "name";
            this.NameColumn.HeaderText = "Project";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.Width = 300;
            // 
            // StatusColumn
            // 
            this.StatusColumn.DataPropertyName = "status";
            this.StatusColumn.HeaderText = "Status";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.Width = 120;
            // 
            // MessageColumn
            // 
            this.MessageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.MessageColumn.DataPropertyName = "message";
            this.MessageColumn.HeaderText = "Message";
            this.MessageColumn.Name = "MessageColumn";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 456);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GMB Snap";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.Bar toolStrip1;
        private DevComponents.DotNetBar.ButtonItem btnRegister;
        private DevComponents.DotNetBar.ButtonItem btnSettings;
        private DevComponents.DotNetBar.ButtonItem btnAccounts;
        private DevComponents.DotNetBar.ButtonItem btnMediumAccounts;
        private DevComponents.DotNetBar.ButtonItem btnNewSites;
        private DevComponents.DotNetBar.ButtonItem btnNewYoutube;
        private DevComponents.DotNetBar.ButtonItem btnNewMaps;
        private DevComponents.DotNetBar.ButtonItem btnEditProject;
        private DevComponents.DotNetBar.ButtonItem btnDeleteProject;
        private DevComponents.DotNetBar.ButtonItem btnStart;
        private DevComponents.DotNetBar.ButtonItem btnStop;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn MessageColumn;
    }
}
