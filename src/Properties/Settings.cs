namespace ScreenRuler.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        /// <summary>
        /// Mono writes a setting that still holds its default value as an empty value, which the
        /// next start reads back as 0 or Color.Empty. Assigning each value to itself, as
        /// formMain_FormClosing does for the caret paddings, makes every setting saved as it is.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
