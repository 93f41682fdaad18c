/*
 * Keeps two user-scoped string settings in one shared instance that every caller gets through
 * Default; each property reads and writes the base class's keyed store under its own name.
 */
namespace VP700_PrintMonitor.Properties {
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Synchronized wraps the single instance so that concurrent callers share it without
        /// racing on its values.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string adminpw {
            get { return (string)this["adminpw"]; }
            set { this["adminpw"] = value; }
        }

        [System.Configuration.UserScopedSetting]
        [System.Configuration.DefaultSettingValue("")]
        public string CDT_250ml {
            get { return (string)this["CDT_250ml"]; }
            set { this["CDT_250ml"] = value; }
        }
    }
}
