namespace MyProgress.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono writes a setting that still holds its default value as an empty value, which
            // the next start reads back as empty: every value is set as it stands before saving.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
