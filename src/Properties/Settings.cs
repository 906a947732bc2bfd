namespace EdgeSync.Properties {
	internal sealed partial class Settings {
		public Settings() {
			//Mono saves an empty value for a setting still at its default: mark each one as set
			this.SettingsSaving += this.SettingsSavingEventHandler;
		}

		private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
			foreach (System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
				value.PropertyValue = value.PropertyValue;
			}
		}
	}
}
