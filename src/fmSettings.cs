using System;
using System.Windows.Forms;

namespace EdgeSync {
	public partial class fmSettings : Form {
		public fmSettings() {
			InitializeComponent();
			//Show the current settings
			tbRemoteDataPath.Text = Properties.Settings.Default.RemoteDataPath;
			rbToLocal.Checked = Properties.Settings.Default.SyncMode == "ToLocal";
			rbToRemote.Checked = Properties.Settings.Default.SyncMode == "ToRemote";
			rbBiDirectional.Checked = Properties.Settings.Default.SyncMode == "BiDirectional";
			cbFixInternalDuplicates.Checked = Properties.Settings.Default.FixInternalDuplicates;
		}
		private void bnBrowse_Click(object sender, EventArgs e) {
			//Pick the file, a new one too
			ofdRemoteDataPath.FileName = Environment.ExpandEnvironmentVariables(tbRemoteDataPath.Text);
			if (ofdRemoteDataPath.ShowDialog() == DialogResult.OK) {
				tbRemoteDataPath.Text = ofdRemoteDataPath.FileName;
			}
		}
		private void bnOK_Click(object sender, EventArgs e) {
			//Store the new settings, the caller saves them
			Properties.Settings.Default.RemoteDataPath = tbRemoteDataPath.Text;
			Properties.Settings.Default.SyncMode = rbToLocal.Checked ? "ToLocal" : rbToRemote.Checked ? "ToRemote" : "BiDirectional";
			Properties.Settings.Default.FixInternalDuplicates = cbFixInternalDuplicates.Checked;
		}
	}
}
