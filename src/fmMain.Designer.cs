namespace EdgeSync {
	partial class fmMain {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fmMain));
			this.lbLocal = new System.Windows.Forms.Label();
			this.lbRemote = new System.Windows.Forms.Label();
			this.tvRemote = new System.Windows.Forms.TreeView();
			this.lbLocalCounts = new System.Windows.Forms.Label();
			this.lbRemoteCounts = new System.Windows.Forms.Label();
			this.msMain = new System.Windows.Forms.MenuStrip();
			this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiFileReload = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiMode = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiModeToLocal = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiModeToRemote = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiModeBidirectional = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSettingChange = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiView = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiViewExpand = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiUtilities = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiUtilitiesCopyToLocal = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiUtilitiesCopyToRemote = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelpGuide = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiHelpUpdates = new System.Windows.Forms.ToolStripMenuItem();
			this.bnExit = new System.Windows.Forms.Button();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tvLocal = new System.Windows.Forms.TreeView();
			this.bnSave = new System.Windows.Forms.Button();
			this.ssMain = new System.Windows.Forms.StatusStrip();
			this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.ttURLs = new System.Windows.Forms.ToolTip(this.components);
			this.tmsiViewCollapse = new System.Windows.Forms.ToolStripMenuItem();
			this.msMain.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.ssMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbLocal
			// 
			this.lbLocal.AutoSize = true;
			this.lbLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLocal.Location = new System.Drawing.Point(3, 3);
			this.lbLocal.Margin = new System.Windows.Forms.Padding(3);
			this.lbLocal.Name = "lbLocal";
			this.lbLocal.Size = new System.Drawing.Size(38, 13);
			this.lbLocal.TabIndex = 4;
			this.lbLocal.Text = "Local";
			// 
			// lbRemote
			// 
			this.lbRemote.AutoSize = true;
			this.lbRemote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbRemote.Location = new System.Drawing.Point(504, 3);
			this.lbRemote.Margin = new System.Windows.Forms.Padding(3);
			this.lbRemote.Name = "lbRemote";
			this.lbRemote.Size = new System.Drawing.Size(50, 13);
			this.lbRemote.TabIndex = 6;
			this.lbRemote.Text = "Remote";
			// 
			// tvRemote
			// 
			this.tvRemote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvRemote.Location = new System.Drawing.Point(504, 23);
			this.tvRemote.Name = "tvRemote";
			this.tvRemote.Size = new System.Drawing.Size(495, 456);
			this.tvRemote.TabIndex = 8;
			this.tvRemote.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRemote_AfterSelect);
			// 
			// lbLocalCounts
			// 
			this.lbLocalCounts.AutoSize = true;
			this.lbLocalCounts.Location = new System.Drawing.Point(3, 485);
			this.lbLocalCounts.Margin = new System.Windows.Forms.Padding(3);
			this.lbLocalCounts.Name = "lbLocalCounts";
			this.lbLocalCounts.Size = new System.Drawing.Size(0, 13);
			this.lbLocalCounts.TabIndex = 12;
			// 
			// lbRemoteCounts
			// 
			this.lbRemoteCounts.AutoSize = true;
			this.lbRemoteCounts.Location = new System.Drawing.Point(504, 485);
			this.lbRemoteCounts.Margin = new System.Windows.Forms.Padding(3);
			this.lbRemoteCounts.Name = "lbRemoteCounts";
			this.lbRemoteCounts.Size = new System.Drawing.Size(0, 13);
			this.lbRemoteCounts.TabIndex = 13;
			// 
			// msMain
			// 
			this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiFile,
			this.tsmiMode,
			this.tsmiSettings,
			this.tsmiView,
			this.tsmiUtilities,
			this.tsmiHelp});
			this.msMain.Location = new System.Drawing.Point(0, 0);
			this.msMain.Name = "msMain";
			this.msMain.Size = new System.Drawing.Size(1002, 24);
			this.msMain.TabIndex = 14;
			this.msMain.Text = "menuStrip1";
			// 
			// tsmiFile
			// 
			this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiFileReload,
			this.toolStripSeparator1,
			this.tsmiFileSave,
			this.toolStripSeparator3,
			this.tsmiFileExit});
			this.tsmiFile.Name = "tsmiFile";
			this.tsmiFile.Size = new System.Drawing.Size(37, 20);
			this.tsmiFile.Text = "File";
			// 
			// tsmiFileReload
			// 
			this.tsmiFileReload.Name = "tsmiFileReload";
			this.tsmiFileReload.Size = new System.Drawing.Size(147, 22);
			this.tsmiFileReload.Text = "Reload Data";
			this.tsmiFileReload.Click += new System.EventHandler(this.tsmiFileReload_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(144, 6);
			// 
			// tsmiFileSave
			// 
			this.tsmiFileSave.Name = "tsmiFileSave";
			this.tsmiFileSave.Size = new System.Drawing.Size(147, 22);
			this.tsmiFileSave.Text = "Save Changes";
			this.tsmiFileSave.Click += new System.EventHandler(this.tsmiFileSave_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(144, 6);
			// 
			// tsmiFileExit
			// 
			this.tsmiFileExit.Name = "tsmiFileExit";
			this.tsmiFileExit.Size = new System.Drawing.Size(147, 22);
			this.tsmiFileExit.Text = "Exit";
			this.tsmiFileExit.Click += new System.EventHandler(this.tsmiFileExit_Click);
			// 
			// tsmiMode
			// 
			this.tsmiMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiModeToLocal,
			this.tsmiModeToRemote,
			this.tsmiModeBidirectional});
			this.tsmiMode.Name = "tsmiMode";
			this.tsmiMode.Size = new System.Drawing.Size(50, 20);
			this.tsmiMode.Text = "Mode";
			// 
			// tsmiModeToLocal
			// 
			this.tsmiModeToLocal.Name = "tsmiModeToLocal";
			this.tsmiModeToLocal.Size = new System.Drawing.Size(159, 22);
			this.tsmiModeToLocal.Text = "To Local Only";
			this.tsmiModeToLocal.Click += new System.EventHandler(this.tsmiModeToLocal_Click);
			// 
			// tsmiModeToRemote
			// 
			this.tsmiModeToRemote.Name = "tsmiModeToRemote";
			this.tsmiModeToRemote.Size = new System.Drawing.Size(159, 22);
			this.tsmiModeToRemote.Text = "To Remote Only";
			this.tsmiModeToRemote.Click += new System.EventHandler(this.tsmiModeToRemote_Click);
			// 
			// tsmiModeBidirectional
			// 
			this.tsmiModeBidirectional.Name = "tsmiModeBidirectional";
			this.tsmiModeBidirectional.Size = new System.Drawing.Size(159, 22);
			this.tsmiModeBidirectional.Text = "Bidirectional";
			this.tsmiModeBidirectional.Click += new System.EventHandler(this.tsmiModeBidirectional_Click);
			// 
			// tsmiSettings
			// 
			this.tsmiSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiSettingChange});
			this.tsmiSettings.Name = "tsmiSettings";
			this.tsmiSettings.Size = new System.Drawing.Size(61, 20);
			this.tsmiSettings.Text = "Settings";
			// 
			// tsmiSettingChange
			// 
			this.tsmiSettingChange.Name = "tsmiSettingChange";
			this.tsmiSettingChange.Size = new System.Drawing.Size(210, 22);
			this.tsmiSettingChange.Text = "Change Default Settings...";
			this.tsmiSettingChange.Click += new System.EventHandler(this.tsmiSettingChange_Click);
			// 
			// tsmiView
			// 
			this.tsmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiViewExpand,
			this.tmsiViewCollapse});
			this.tsmiView.Name = "tsmiView";
			this.tsmiView.Size = new System.Drawing.Size(44, 20);
			this.tsmiView.Text = "View";
			// 
			// tsmiViewExpand
			// 
			this.tsmiViewExpand.Name = "tsmiViewExpand";
			this.tsmiViewExpand.Size = new System.Drawing.Size(180, 22);
			this.tsmiViewExpand.Text = "Expand All";
			this.tsmiViewExpand.Click += new System.EventHandler(this.tsmiViewExpand_Click);
			// 
			// tsmiUtilities
			// 
			this.tsmiUtilities.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiUtilitiesCopyToLocal,
			this.tsmiUtilitiesCopyToRemote});
			this.tsmiUtilities.Name = "tsmiUtilities";
			this.tsmiUtilities.Size = new System.Drawing.Size(58, 20);
			this.tsmiUtilities.Text = "Utilities";
			// 
			// tsmiUtilitiesCopyToLocal
			// 
			this.tsmiUtilitiesCopyToLocal.Name = "tsmiUtilitiesCopyToLocal";
			this.tsmiUtilitiesCopyToLocal.Size = new System.Drawing.Size(191, 22);
			this.tsmiUtilitiesCopyToLocal.Text = "Copy Remote to Local";
			this.tsmiUtilitiesCopyToLocal.Click += new System.EventHandler(this.tsmiUtilitiesCopyToLocal_Click);
			// 
			// tsmiUtilitiesCopyToRemote
			// 
			this.tsmiUtilitiesCopyToRemote.Name = "tsmiUtilitiesCopyToRemote";
			this.tsmiUtilitiesCopyToRemote.Size = new System.Drawing.Size(191, 22);
			this.tsmiUtilitiesCopyToRemote.Text = "Copy Local to Remote";
			this.tsmiUtilitiesCopyToRemote.Click += new System.EventHandler(this.tsmiUtilitiesCopyToRemote_Click);
			// 
			// tsmiHelp
			// 
			this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmiHelpHelp,
			this.tsmiHelpGuide,
			this.tsmiHelpAbout,
			this.toolStripSeparator2,
			this.tsmiHelpUpdates});
			this.tsmiHelp.Name = "tsmiHelp";
			this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
			this.tsmiHelp.Text = "Help";
			// 
			// tsmiHelpHelp
			// 
			this.tsmiHelpHelp.Name = "tsmiHelpHelp";
			this.tsmiHelpHelp.Size = new System.Drawing.Size(182, 22);
			this.tsmiHelpHelp.Text = "EdgeSync Help...";
			this.tsmiHelpHelp.Click += new System.EventHandler(this.tsmiHelpHelp_Click);
			// 
			// tsmiHelpGuide
			// 
			this.tsmiHelpGuide.Name = "tsmiHelpGuide";
			this.tsmiHelpGuide.Size = new System.Drawing.Size(182, 22);
			this.tsmiHelpGuide.Text = "On-line User's Guide";
			this.tsmiHelpGuide.Click += new System.EventHandler(this.tsmiHelpGuide_Click);
			// 
			// tsmiHelpAbout
			// 
			this.tsmiHelpAbout.Name = "tsmiHelpAbout";
			this.tsmiHelpAbout.Size = new System.Drawing.Size(182, 22);
			this.tsmiHelpAbout.Text = "About...";
			this.tsmiHelpAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
			// 
			// tsmiHelpUpdates
			// 
			this.tsmiHelpUpdates.Name = "tsmiHelpUpdates";
			this.tsmiHelpUpdates.Size = new System.Drawing.Size(182, 22);
			this.tsmiHelpUpdates.Text = "Check for updates";
			this.tsmiHelpUpdates.Click += new System.EventHandler(this.tsmiHelpUpdates_Click);
			// 
			// bnExit
			// 
			this.bnExit.Location = new System.Drawing.Point(511, 512);
			this.bnExit.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
			this.bnExit.Name = "bnExit";
			this.bnExit.Size = new System.Drawing.Size(75, 23);
			this.bnExit.TabIndex = 19;
			this.bnExit.Text = "Exit";
			this.bnExit.UseVisualStyleBackColor = true;
			this.bnExit.Click += new System.EventHandler(this.bnExit_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.tvLocal, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tvRemote, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lbRemote, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lbLocal, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.bnSave, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.bnExit, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.lbLocalCounts, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lbRemoteCounts, 1, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1002, 572);
			this.tableLayoutPanel1.TabIndex = 20;
			// 
			// tvLocal
			// 
			this.tvLocal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvLocal.Location = new System.Drawing.Point(3, 23);
			this.tvLocal.Name = "tvLocal";
			this.tvLocal.Size = new System.Drawing.Size(495, 456);
			this.tvLocal.TabIndex = 8;
			this.tvLocal.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocal_AfterSelect);
			// 
			// bnSave
			// 
			this.bnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnSave.Location = new System.Drawing.Point(416, 512);
			this.bnSave.Margin = new System.Windows.Forms.Padding(3, 10, 10, 3);
			this.bnSave.Name = "bnSave";
			this.bnSave.Size = new System.Drawing.Size(75, 23);
			this.bnSave.TabIndex = 18;
			this.bnSave.Text = "Save";
			this.bnSave.UseVisualStyleBackColor = true;
			this.bnSave.Click += new System.EventHandler(this.bnSave_Click);
			// 
			// ssMain
			// 
			this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsslStatus});
			this.ssMain.Location = new System.Drawing.Point(0, 574);
			this.ssMain.Name = "ssMain";
			this.ssMain.Size = new System.Drawing.Size(1002, 22);
			this.ssMain.TabIndex = 21;
			this.ssMain.Text = "statusStrip1";
			// 
			// tsslStatus
			// 
			this.tsslStatus.Name = "tsslStatus";
			this.tsslStatus.Size = new System.Drawing.Size(0, 17);
			// 
			// tmsiViewCollapse
			// 
			this.tmsiViewCollapse.Name = "tmsiViewCollapse";
			this.tmsiViewCollapse.Size = new System.Drawing.Size(180, 22);
			this.tmsiViewCollapse.Text = "Collapse All";
			this.tmsiViewCollapse.Click += new System.EventHandler(this.tmsiViewCollapse_Click);
			// 
			// fmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1002, 596);
			this.Controls.Add(this.ssMain);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.msMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.msMain;
			this.MinimumSize = new System.Drawing.Size(300, 300);
			this.Name = "fmMain";
			this.Text = "Edge Sync";
			this.Load += new System.EventHandler(this.fmMain_Load);
			this.Shown += new System.EventHandler(this.fmMain_Shown);
			this.msMain.ResumeLayout(false);
			this.msMain.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ssMain.ResumeLayout(false);
			this.ssMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lbLocal;
		private System.Windows.Forms.Label lbRemote;
		private System.Windows.Forms.TreeView tvRemote;
		private System.Windows.Forms.Label lbLocalCounts;
		private System.Windows.Forms.Label lbRemoteCounts;
		private System.Windows.Forms.MenuStrip msMain;
		private System.Windows.Forms.Button bnExit;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TreeView tvLocal;
		private System.Windows.Forms.Button bnSave;
		private System.Windows.Forms.ToolStripMenuItem tsmiFile;
		private System.Windows.Forms.ToolStripMenuItem tsmiFileReload;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem tsmiFileSave;
		private System.Windows.Forms.ToolStripMenuItem tsmiFileExit;
		private System.Windows.Forms.ToolStripMenuItem tsmiMode;
		private System.Windows.Forms.ToolStripMenuItem tsmiModeToLocal;
		private System.Windows.Forms.ToolStripMenuItem tsmiModeToRemote;
		private System.Windows.Forms.ToolStripMenuItem tsmiModeBidirectional;
		private System.Windows.Forms.ToolStripMenuItem tsmiSettings;
		private System.Windows.Forms.ToolStripMenuItem tsmiSettingChange;
		private System.Windows.Forms.ToolStripMenuItem tsmiUtilities;
		private System.Windows.Forms.ToolStripMenuItem tsmiUtilitiesCopyToLocal;
		private System.Windows.Forms.ToolStripMenuItem tsmiUtilitiesCopyToRemote;
		private System.Windows.Forms.StatusStrip ssMain;
		private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelpHelp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelpAbout;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelpGuide;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelpUpdates;
		private System.Windows.Forms.ToolTip ttURLs;
		private System.Windows.Forms.ToolStripMenuItem tsmiView;
		private System.Windows.Forms.ToolStripMenuItem tsmiViewExpand;
		private System.Windows.Forms.ToolStripMenuItem tmsiViewCollapse;
	}
}
