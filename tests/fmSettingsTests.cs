using System.Windows.Forms;
using EdgeSync.Properties;
using Xunit;

namespace EdgeSync.Tests {
	public class fmSettingsTests {
		//Opens the dialog on known settings, changes every control and presses the button
		static void Press(string button) {
			Settings.Default.RemoteDataPath = "old.xml";
			Settings.Default.SyncMode = "BiDirectional";
			Settings.Default.FixInternalDuplicates = false;
			using (fmSettings fm = new fmSettings()) {
				fm.Show();
				Assert.True(((RadioButton) fm.Controls.Find("rbBiDirectional", true)[0]).Checked);
				fm.Controls.Find("tbRemoteDataPath", true)[0].Text = "new.xml";
				((RadioButton) fm.Controls.Find("rbToRemote", true)[0]).Checked = true;
				((CheckBox) fm.Controls.Find("cbFixInternalDuplicates", true)[0]).Checked = true;
				((Button) fm.Controls.Find(button, true)[0]).PerformClick();
			}
		}

		[Fact]
		public void OKStoresTheSettings() {
			Press("bnOK");
			Assert.Equal("new.xml", Settings.Default.RemoteDataPath);
			Assert.Equal("ToRemote", Settings.Default.SyncMode);
			Assert.True(Settings.Default.FixInternalDuplicates);
		}

		[Fact]
		public void CancelLeavesTheSettings() {
			Press("bnCancel");
			Assert.Equal("old.xml", Settings.Default.RemoteDataPath);
			Assert.Equal("BiDirectional", Settings.Default.SyncMode);
			Assert.False(Settings.Default.FixInternalDuplicates);
		}
	}
}
