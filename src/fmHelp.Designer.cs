namespace EdgeSync {
	partial class fmHelp {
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
			this.tbHelp = new System.Windows.Forms.TextBox();
			this.bnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbHelp
			// 
			this.tbHelp.Location = new System.Drawing.Point(12, 12);
			this.tbHelp.Multiline = true;
			this.tbHelp.Name = "tbHelp";
			this.tbHelp.ReadOnly = true;
			this.tbHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbHelp.Size = new System.Drawing.Size(460, 290);
			this.tbHelp.TabIndex = 0;
			this.tbHelp.TabStop = false;
			this.tbHelp.Text = "Edge Sync keeps the favorites of Microsoft Edge on this PC (Local) in step with a Remote Sync Data file (Remote) that several PCs share.\r\n\r\nEach start reads both sides and shows what the sync would change: the counts under each tree tell what is renamed, duplicate, modified, deleted, undeleted or added on that side.\r\n\r\nMode: To Local Only carries the remote favorites to this PC, To Remote Only carries this PC's favorites to the remote file, Bidirectional carries each side's newer changes to the other.\r\n\r\nSave writes the changes into Edge and the remote file. Close Edge first.\r\n\r\nUtilities: Copy Remote to Local replaces Edge's favorites with those of the remote file; Copy Local to Remote replaces the remote file with Edge's favorites.\r\n\r\nSettings: the location of the Remote Sync Data file (a shared folder or a synced drive), the default mode, and whether duplicates within each side are fixed.";
			// 
			// bnOK
			// 
			this.bnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bnOK.Location = new System.Drawing.Point(397, 310);
			this.bnOK.Name = "bnOK";
			this.bnOK.Size = new System.Drawing.Size(75, 23);
			this.bnOK.TabIndex = 1;
			this.bnOK.Text = "OK";
			this.bnOK.UseVisualStyleBackColor = true;
			// 
			// fmHelp
			// 
			this.AcceptButton = this.bnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 345);
			this.Controls.Add(this.tbHelp);
			this.Controls.Add(this.bnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fmHelp";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edge Sync Help";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox tbHelp;
		private System.Windows.Forms.Button bnOK;
	}
}
