namespace EdgeSync {
	partial class fmSettings {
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
			this.lbRemoteDataPath = new System.Windows.Forms.Label();
			this.tbRemoteDataPath = new System.Windows.Forms.TextBox();
			this.bnBrowse = new System.Windows.Forms.Button();
			this.gbSyncMode = new System.Windows.Forms.GroupBox();
			this.rbToLocal = new System.Windows.Forms.RadioButton();
			this.rbToRemote = new System.Windows.Forms.RadioButton();
			this.rbBiDirectional = new System.Windows.Forms.RadioButton();
			this.cbFixInternalDuplicates = new System.Windows.Forms.CheckBox();
			this.bnOK = new System.Windows.Forms.Button();
			this.bnCancel = new System.Windows.Forms.Button();
			this.ofdRemoteDataPath = new System.Windows.Forms.OpenFileDialog();
			this.gbSyncMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbRemoteDataPath
			// 
			this.lbRemoteDataPath.AutoSize = true;
			this.lbRemoteDataPath.Location = new System.Drawing.Point(12, 15);
			this.lbRemoteDataPath.Name = "lbRemoteDataPath";
			this.lbRemoteDataPath.Size = new System.Drawing.Size(125, 13);
			this.lbRemoteDataPath.TabIndex = 0;
			this.lbRemoteDataPath.Text = "Remote Sync Data file:";
			// 
			// tbRemoteDataPath
			// 
			this.tbRemoteDataPath.Location = new System.Drawing.Point(15, 31);
			this.tbRemoteDataPath.Name = "tbRemoteDataPath";
			this.tbRemoteDataPath.Size = new System.Drawing.Size(330, 20);
			this.tbRemoteDataPath.TabIndex = 1;
			// 
			// bnBrowse
			// 
			this.bnBrowse.Location = new System.Drawing.Point(351, 29);
			this.bnBrowse.Name = "bnBrowse";
			this.bnBrowse.Size = new System.Drawing.Size(75, 23);
			this.bnBrowse.TabIndex = 2;
			this.bnBrowse.Text = "Browse...";
			this.bnBrowse.UseVisualStyleBackColor = true;
			this.bnBrowse.Click += new System.EventHandler(this.bnBrowse_Click);
			// 
			// gbSyncMode
			// 
			this.gbSyncMode.Controls.Add(this.rbToLocal);
			this.gbSyncMode.Controls.Add(this.rbToRemote);
			this.gbSyncMode.Controls.Add(this.rbBiDirectional);
			this.gbSyncMode.Location = new System.Drawing.Point(15, 62);
			this.gbSyncMode.Name = "gbSyncMode";
			this.gbSyncMode.Size = new System.Drawing.Size(411, 94);
			this.gbSyncMode.TabIndex = 3;
			this.gbSyncMode.TabStop = false;
			this.gbSyncMode.Text = "Sync Mode";
			// 
			// rbToLocal
			// 
			this.rbToLocal.AutoSize = true;
			this.rbToLocal.Location = new System.Drawing.Point(12, 20);
			this.rbToLocal.Name = "rbToLocal";
			this.rbToLocal.Size = new System.Drawing.Size(91, 17);
			this.rbToLocal.TabIndex = 0;
			this.rbToLocal.Text = "To Local Only";
			this.rbToLocal.UseVisualStyleBackColor = true;
			// 
			// rbToRemote
			// 
			this.rbToRemote.AutoSize = true;
			this.rbToRemote.Location = new System.Drawing.Point(12, 43);
			this.rbToRemote.Name = "rbToRemote";
			this.rbToRemote.Size = new System.Drawing.Size(102, 17);
			this.rbToRemote.TabIndex = 1;
			this.rbToRemote.Text = "To Remote Only";
			this.rbToRemote.UseVisualStyleBackColor = true;
			// 
			// rbBiDirectional
			// 
			this.rbBiDirectional.AutoSize = true;
			this.rbBiDirectional.Location = new System.Drawing.Point(12, 66);
			this.rbBiDirectional.Name = "rbBiDirectional";
			this.rbBiDirectional.Size = new System.Drawing.Size(83, 17);
			this.rbBiDirectional.TabIndex = 2;
			this.rbBiDirectional.Text = "Bidirectional";
			this.rbBiDirectional.UseVisualStyleBackColor = true;
			// 
			// cbFixInternalDuplicates
			// 
			this.cbFixInternalDuplicates.AutoSize = true;
			this.cbFixInternalDuplicates.Location = new System.Drawing.Point(15, 166);
			this.cbFixInternalDuplicates.Name = "cbFixInternalDuplicates";
			this.cbFixInternalDuplicates.Size = new System.Drawing.Size(223, 17);
			this.cbFixInternalDuplicates.TabIndex = 4;
			this.cbFixInternalDuplicates.Text = "Fix duplicate favorites within each side";
			this.cbFixInternalDuplicates.UseVisualStyleBackColor = true;
			// 
			// bnOK
			// 
			this.bnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bnOK.Location = new System.Drawing.Point(270, 196);
			this.bnOK.Name = "bnOK";
			this.bnOK.Size = new System.Drawing.Size(75, 23);
			this.bnOK.TabIndex = 5;
			this.bnOK.Text = "OK";
			this.bnOK.UseVisualStyleBackColor = true;
			this.bnOK.Click += new System.EventHandler(this.bnOK_Click);
			// 
			// bnCancel
			// 
			this.bnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bnCancel.Location = new System.Drawing.Point(351, 196);
			this.bnCancel.Name = "bnCancel";
			this.bnCancel.Size = new System.Drawing.Size(75, 23);
			this.bnCancel.TabIndex = 6;
			this.bnCancel.Text = "Cancel";
			this.bnCancel.UseVisualStyleBackColor = true;
			// 
			// ofdRemoteDataPath
			// 
			this.ofdRemoteDataPath.CheckFileExists = false;
			this.ofdRemoteDataPath.Title = "Remote Sync Data file";
			// 
			// fmSettings
			// 
			this.AcceptButton = this.bnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bnCancel;
			this.ClientSize = new System.Drawing.Size(438, 231);
			this.Controls.Add(this.lbRemoteDataPath);
			this.Controls.Add(this.tbRemoteDataPath);
			this.Controls.Add(this.bnBrowse);
			this.Controls.Add(this.gbSyncMode);
			this.Controls.Add(this.cbFixInternalDuplicates);
			this.Controls.Add(this.bnOK);
			this.Controls.Add(this.bnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.gbSyncMode.ResumeLayout(false);
			this.gbSyncMode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lbRemoteDataPath;
		private System.Windows.Forms.TextBox tbRemoteDataPath;
		private System.Windows.Forms.Button bnBrowse;
		private System.Windows.Forms.GroupBox gbSyncMode;
		private System.Windows.Forms.RadioButton rbToLocal;
		private System.Windows.Forms.RadioButton rbToRemote;
		private System.Windows.Forms.RadioButton rbBiDirectional;
		private System.Windows.Forms.CheckBox cbFixInternalDuplicates;
		private System.Windows.Forms.Button bnOK;
		private System.Windows.Forms.Button bnCancel;
		private System.Windows.Forms.OpenFileDialog ofdRemoteDataPath;
	}
}
