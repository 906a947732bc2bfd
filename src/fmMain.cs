using System;
using System.Windows.Forms;
using System.Net;
using System.Reflection;
using System.Diagnostics;

namespace EdgeSync {
	public partial class fmMain : Form {
		Database db;

		public fmMain() {
			InitializeComponent();
		}

		/// <summary>
		/// These stay off until DoSync completes a full pass, which is the only place they are
		/// enabled.
		/// </summary>
		private void fmMain_Load(object sender, EventArgs e) {
			tsmiUtilities.Enabled = false;
			tsmiView.Enabled = false;
			tsmiFileSave.Enabled = false;
			bnSave.Enabled = false;
		}
		private void fmMain_Shown(object sender, EventArgs e) {
			// The database is built here rather than in the constructor, so the form is already
			// visible behind the message boxes that follow.
			db = new Database(tvLocal, tvRemote);

			//if this isthe first time the application has ever been run,
			//migrate the settings from any previous version
			if (Properties.Settings.Default.IsFirstTime) {
				// This copies settings from the previous install once; the flag is saved so it
				// never repeats.
				Properties.Settings.Default.Upgrade();
				Properties.Settings.Default.IsFirstTime = false;
				Properties.Settings.Default.Save();
			}
			//delete the cached setup.exe file if it's there
			string target = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
				System.IO.Path.GetFileName(Properties.Settings.Default.SetupURL));
			// This is the same temp path the updater downloads to. A failed delete is ignored so
			// that startup continues.
			if (System.IO.File.Exists(target)) {
				//Remove the old version
				try {
					System.IO.File.Delete(target);
				} catch { }
			}

			//Check a few things in the environment
			Database.SyncMode mode = Database.SyncMode.BiDirectional;

			//Check if the sync mode is valid
			try {
				// Enum.Parse also accepts numeric text, so "7" parses without error; the IsDefined
				// check below is what rejects it.
				mode = (Database.SyncMode) Enum.Parse(typeof(Database.SyncMode), Properties.Settings.Default.SyncMode);
			} catch (Exception ex) {
				MessageBox.Show("Could not parse the SyncMode setting: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			//Check if sync mode is in an known value
			if (!Enum.IsDefined(typeof(Database.SyncMode), mode)) {
				MessageBox.Show("Bad configuration value for SyncMode", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			//Check if the remote file was not given
			if (String.IsNullOrEmpty(Properties.Settings.Default.RemoteDataPath)) {
				//Ask if they would like to set it now
				if (MessageBox.Show("The location of the Remote Sync Data file is not configured\nWould you like to do that now?", "Notice!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
					// The settings handler runs DoSync itself when the path changes, so data can
					// load here before the OS and Edge checks below.
					tsmiSettingChange.PerformClick();
				}
			}
			//Check if the remote file does not exist
			if (!String.IsNullOrEmpty(Properties.Settings.Default.RemoteDataPath) && !System.IO.File.Exists(Environment.ExpandEnvironmentVariables(Properties.Settings.Default.RemoteDataPath))) {
				//Ask if want to create it by copying local to remote now
				if (MessageBox.Show("Remote Sync Data file not found\nWould you like to use this PC as the 'seed' for the remote data source", "Notice!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) {
					try {
						// A failure here is only reported; DoSync later shows the missing remote
						// file again.
						db.CopyLocalToRemote();
					} catch (Exception ex) {
						MessageBox.Show("Could not copy to the Remote: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			//Set the checkbox
			switch (mode) {
				// This mirrors the parsed mode; the mode handlers keep exactly one item checked.
				case Database.SyncMode.ToLocal:
					tsmiModeToLocal.Checked = true;
					break;
				case Database.SyncMode.ToRemote:
					tsmiModeToRemote.Checked = true;
					break;
				case Database.SyncMode.BiDirectional:
					tsmiModeBidirectional.Checked = true;
					break;
			}
			//Check the OS version
			Version osVersion = Utilities.GetOSVersion();
			// Versions compare by Major, Minor, Build, then Revision, so 10.0.10240 is rejected
			// and 10.0.14393 passes.
			Version reqVersion = new Version("10.0.10586"); //WIN10 at least
			if (osVersion < reqVersion) {
				MessageBox.Show(String.Format("This program requires at least Windows 10.0.10586 (and your system appears to be {0})", osVersion.ToString()),
					"Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			//Check if Edge is running
			if (Utilities.IsEdgeRunning()) {
				MessageBox.Show("Please close Microsoft Edge and restart this application", "Notice!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			//Check if Edge's sync is enabled
			if (Utilities.IsSyncEnabled()) {
				// The wording of Edge's sync setting depends on its major version.
				if (Utilities.GetEdgeVersion().Major < 38) {
					MessageBox.Show("You may not use the internal Edge sync system with this application\nPlease disable the 'Sync your content' feature of Edge", "Notice!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} else {
					MessageBox.Show("You may not use the internal Edge sync system with this application\nPlease disable the 'Sync your favorites and reading lists' feature of Edge", "Notice!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				return;
			}


			//Set the status text
			tsslStatus.Text = String.Format("Sync Mode: {0}, Remote Sync Data Location: {1}", Properties.Settings.Default.SyncMode.ToString(), Properties.Settings.Default.RemoteDataPath);

			//Start the sync
			DoSync();
		}
		private void DoSync() {

			//First clear the form
			lbLocalCounts.Text = String.Empty;
			lbRemoteCounts.Text = String.Empty;
			tsmiUtilities.Enabled = false;
			tsmiView.Enabled = false;
			tsmiFileSave.Enabled = false;
			bnSave.Enabled = false;
			tvLocal.Nodes.Clear();
			tvRemote.Nodes.Clear();
			this.Cursor = Cursors.WaitCursor;

			// Local data loads before the remote file is checked; any failure returns with Save,
			// View and Utilities still disabled, so nothing runs on partial data.
			try {
				//Get the local data
				db.GetLocalData();
			} catch (System.Data.DataException ex) {
				// This catch must stay ahead of the general one, because DataException derives
				// from Exception and C# rejects a more general catch placed first.
				MessageBox.Show("There has been a database change in Edge, please upgrade to the latest version of EdgeSync: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Every early return resets the cursor, because nothing else does.
				this.Cursor = Cursors.Default;
				return;
			} catch (Exception ex) {
				MessageBox.Show("Could not load the local data: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Cursor = Cursors.Default;
				return;
			}

			//Check if the remote file not exists
			if (!System.IO.File.Exists(Environment.ExpandEnvironmentVariables(Properties.Settings.Default.RemoteDataPath))) {
				// An empty RemoteDataPath also lands here, since File.Exists returns false for an
				// empty path.
				MessageBox.Show("Could not find the Remote Sync Data file", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Cursor = Cursors.Default;
				return;
			}

			try {
				//Get the remote data
				db.GetRemoteData();
			} catch (Exception ex) {
				MessageBox.Show("Could not load the remote data: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Cursor = Cursors.Default;
				return;
			}

			//Clear out the statistics
			db.ClearCounts();

			//Remove any orphaned bookmarks
			db.RemoveOrphans();


			//if the user wants to clean up duplicates within each DB individually
			if (Properties.Settings.Default.FixInternalDuplicates) {
				// This is optional and runs after orphans are removed, before IDs are matched.
				db.FixInternalDuplicates();
			}

			//Match the Local IDs in the remote side
			db.MatchIds();

			//Sync the changes up
			db.SyncChanges();

			//Populate the treeview controls and counts
			db.PopulateTrees();

			//Show the counts
			lbLocalCounts.Text = String.Format("Renamed {0}, Duplicate {1}, Modified {2}, Deleted {3}, Undeleted {4}, Added {5}",
				db.LocalCounts.Renamed,
				db.LocalCounts.Duplicates,
				db.LocalCounts.Modified,
				db.LocalCounts.Deleted,
				db.LocalCounts.Undeleted,
				db.LocalCounts.Added
			);
			lbRemoteCounts.Text = String.Format("Renamed {0}, Duplicate {1}, Modified {2}, Deleted {3}, Undeleted {4}, Added {5}",
				db.RemoteCounts.Renamed,
				db.RemoteCounts.Duplicates,
				db.RemoteCounts.Modified,
				db.RemoteCounts.Deleted,
				db.RemoteCounts.Undeleted,
				db.RemoteCounts.Added
			);
			tsslStatus.Text = String.Format("Sync Mode: {0}, Remote Sync Data Location: {1}", Properties.Settings.Default.SyncMode.ToString(), Properties.Settings.Default.RemoteDataPath);

			//Enable the utility menu now
			tsmiUtilities.Enabled = true;
			// Enabling here means these actions only see fully synced data.
			tsmiView.Enabled = true;

			//re-enable the Save button/menus
			tsmiFileSave.Enabled = true;
			bnSave.Enabled = true;

			//All done
			this.Cursor = Cursors.Default;

		}
		private void tsmiFileReload_Click(object sender, EventArgs e) {
			//Just reload the data again
			DoSync();
		}
		/// <summary>
		/// Saving is blocked while Edge is running. A positive result from SaveData triggers a
		/// reload; zero means nothing was written.
		/// </summary>
		private void tsmiFileSave_Click(object sender, EventArgs e) {
			//Check if Edge is running
			if (Utilities.IsEdgeRunning()) {
				MessageBox.Show("Please close Microsoft Edge and try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try {
				//write out the remote changes
				if (db.SaveData() > 0) {
					//they exist, so reload the data
					DoSync();
					// The reload has already run, so the trees show the saved state when this
					// appears.
					MessageBox.Show("Changes have been saved", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					MessageBox.Show("No changes detected", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} catch (Exception ex) {
				MessageBox.Show("Could not save the changes: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void tsmiFileExit_Click(object sender, EventArgs e) {
			//Close the form
			this.Close();
		}
		/// <summary>
		/// The mode changes only in memory here, so it persists only if Settings.Save runs later.
		/// The string must match a SyncMode member name for the startup parse.
		/// </summary>
		private void tsmiModeToLocal_Click(object sender, EventArgs e) {
			//Yes, set to local only
			Properties.Settings.Default.SyncMode = "ToLocal";
			tsmiModeToLocal.Checked = true;
			tsmiModeToRemote.Checked = false;
			tsmiModeBidirectional.Checked = false;
			//And reload
			DoSync();
		}
		private void tsmiModeToRemote_Click(object sender, EventArgs e) {
			//Yes, set to remote only
			Properties.Settings.Default.SyncMode = "ToRemote";
			tsmiModeToLocal.Checked = false;
			tsmiModeToRemote.Checked = true;
			tsmiModeBidirectional.Checked = false;
			//And reload
			DoSync();
		}
		private void tsmiModeBidirectional_Click(object sender, EventArgs e) {
			//Yes, set to bi-directionsl
			Properties.Settings.Default.SyncMode = "BiDirectional";
			tsmiModeToLocal.Checked = false;
			tsmiModeToRemote.Checked = false;
			tsmiModeBidirectional.Checked = true;
			//And reload
			DoSync();
		}
		private void tsmiViewExpand_Click(object sender, EventArgs e) {
			//Expand both tree views
			tvLocal.ExpandAll();
			// Nodes[0] needs at least one root node in each tree, or it throws; this menu is only
			// enabled after DoSync finishes.
			tvLocal.Nodes[0].EnsureVisible();
			tvRemote.ExpandAll();
			tvRemote.Nodes[0].EnsureVisible();
		}
		private void tmsiViewCollapse_Click(object sender, EventArgs e) {
			//Collapse both tree views
			tvLocal.CollapseAll();
			// Collapsing all and then expanding the first root keeps the top level visible.
			tvLocal.Nodes[0].Expand();
			tvRemote.CollapseAll();
			tvRemote.Nodes[0].Expand();
		}
		private void tsmiSettingChange_Click(object sender, EventArgs e) {
			//remember the current value
			string nv, ov = Properties.Settings.Default.RemoteDataPath;
			//Get the new settings
			using (fmSettings fm = new fmSettings()) {
				if (fm.ShowDialog() == DialogResult.OK) {
					Properties.Settings.Default.Save();
				}
			}
			// Only a changed RemoteDataPath triggers a reload; other setting changes wait for the
			// next sync.
			nv = Properties.Settings.Default.RemoteDataPath;
			//Refresh the data if changed
			if (nv != ov) {
				tsslStatus.Text = String.Format("Sync Mode: {0}, Remote Sync Data Location: {1}", Properties.Settings.Default.SyncMode.ToString(), Properties.Settings.Default.RemoteDataPath);
				DoSync();
			}
		}
		private void tsmiUtilitiesCopyToLocal_Click(object sender, EventArgs e) {
			//Check if Edge is running
			if (Utilities.IsEdgeRunning()) {
				MessageBox.Show("Please close Microsoft Edge and try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			//Sanity check
			if (MessageBox.Show("This will completely replace your PC's existing Edge favorites with those stored in the Remote Sync Data file\nDo you want to continue?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				try {
					// The reload makes the trees and counts show the replaced data.
					db.CopyRemoteToLocal();
					//Need to reload the data
					DoSync();
				} catch (System.Data.DataException ex) {
					MessageBox.Show("There has been a database change in Edge, please upgrade to the latest version of EdgeSync: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} catch (Exception ex) {
					MessageBox.Show("Could not copy to the Local: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		private void tsmiUtilitiesCopyToRemote_Click(object sender, EventArgs e) {
			//Sanity check
			if (MessageBox.Show("This will completely replace the existing favorites in the Remote Sync Data file with those on your current PC\nDo you want to continue?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				try {
					db.CopyLocalToRemote();
					//Need to reload the data
					DoSync();
				} catch (System.Data.DataException ex) {
					MessageBox.Show("There has been a database change in Edge, please upgrade to the latest version of EdgeSync: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} catch (Exception ex) {
					MessageBox.Show("Could not copy to the Remote: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		private void tsmiHelpHelp_Click(object sender, EventArgs e) {
			//Show the help page
			fmHelp fm = new fmHelp();
			fm.ShowDialog();
		}
		private void tsmiHelpGuide_Click(object sender, EventArgs e) {
			//Go to the help page
			try {
				Process.Start(Properties.Settings.Default.UsersGuide);
			} catch (Exception ex) {
				MessageBox.Show("Could not launch the User's Guide: " + ex.Message,
					"Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		private void tsmiHelpAbout_Click(object sender, EventArgs e) {
			//Show the about page
			fmAbout fm = new fmAbout();
			fm.ShowDialog();
		}
		private void tsmiHelpUpdates_Click(object sender, EventArgs e) {
			//Get my current version
			Version cur = Assembly.GetExecutingAssembly().GetName().Version;
			Version lat = null;
			using (WebClient wc = new WebClient()) {
				try { lat = new Version(wc.DownloadString(Properties.Settings.Default.UpdateVersion)); } catch (Exception ex) {
					MessageBox.Show("Could not check for updates: " + ex.Message,
						"Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				//Check if no update available
				if (cur >= lat) {
					MessageBox.Show("You already have the latest version", "No Update Available", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				//Ask
				if (MessageBox.Show(String.Format("Your version is {0} and the latest version is {1}\nWould you like to update now?", cur.ToString(), lat.ToString()), "Update is available", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
					return;
				}
				//Get it and install it
				try {
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
					// The installer is left in temp; the next startup deletes it.
					string target = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
						System.IO.Path.GetFileName(Properties.Settings.Default.SetupURL));
					wc.DownloadFile(Properties.Settings.Default.SetupURL, target);
					System.Windows.Forms.Cursor.Current = Cursors.Default;
					// The installer starts while this program keeps running.
					Process.Start(target);
				} catch (Exception ex) {
					MessageBox.Show("Could not download/install the update: " + ex.Message,
						"Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} finally {
					// This resets the cursor on the failure path as well.
					System.Windows.Forms.Cursor.Current = Cursors.Default;
				}
			}
		}
		private void bnSave_Click(object sender, EventArgs e) {
			//Just run the save menu
			tsmiFileSave.PerformClick();
		}
		private void bnExit_Click(object sender, EventArgs e) {
			//Just run the exit menu
			tsmiFileExit.PerformClick();

		}
		/// <summary>
		/// The node's Name is the key passed to GetURL.
		/// </summary>
		private void tvLocal_AfterSelect(object sender, TreeViewEventArgs e) {
			//Show the URL as the current tip
			ttURLs.SetToolTip(tvLocal, db.GetURL(tvLocal.SelectedNode.Name, "local"));
		}
		private void tvRemote_AfterSelect(object sender, TreeViewEventArgs e) {
			//Show the URL as the current tip
			ttURLs.SetToolTip(tvRemote, db.GetURL(tvRemote.SelectedNode.Name, "remote"));
		}
	}
}
