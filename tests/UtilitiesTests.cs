using System;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace EdgeSync.Tests {
	public class UtilitiesTests {
		static UtilitiesTests() {
			//Mono's HKLM in a folder of the tests' own; HKCU stays under HOME, so that test removes its keys
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
		}
		const string Edge = @"Software\Classes\Local Settings\Software\Microsoft\Windows\CurrentVersion\",
			Sync = Edge + @"AppContainer\Storage\microsoft.microsoftedge_8wekyb3d8bbwe\MicrosoftEdge\Main",
			Package = Edge + @"AppModel\Repository\Packages\Microsoft.MicrosoftEdge_38.14393.0.0_neutral__8wekyb3d8bbwe";

		[Fact]
		public void OSVersionComesFromTheRegistryElseFromTheRuntime() {
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion")) {
				key.SetValue("CurrentMajorVersionNumber", 10, RegistryValueKind.DWord);
				key.SetValue("CurrentMinorVersionNumber", 0, RegistryValueKind.DWord);
				key.SetValue("CurrentBuildNumber", "14393");
				Assert.Equal(new Version(10, 0, 14393), Utilities.GetOSVersion());
				key.DeleteValue("CurrentBuildNumber");
				Assert.Equal(Environment.OSVersion.Version, Utilities.GetOSVersion());
			}
		}

		[Fact]
		public void EdgeSyncSwitchAndVersionComeFromTheUsersRegistry() {
			Assert.False(Utilities.IsSyncEnabled());
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Sync)) {
				key.SetValue("SyncFavorites", 1, RegistryValueKind.DWord);
				Assert.True(Utilities.IsSyncEnabled());
				key.SetValue("SyncFavorites", 0, RegistryValueKind.DWord);
				Assert.False(Utilities.IsSyncEnabled());
			}
			Registry.CurrentUser.CreateSubKey(Package).Close();
			Assert.Equal(new Version(38, 14393, 0, 0), Utilities.GetEdgeVersion());
			Registry.CurrentUser.DeleteSubKey(Sync);
			Registry.CurrentUser.DeleteSubKey(Package);
		}
	}
}
