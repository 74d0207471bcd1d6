/*
 * Holds the user's settings in one shared, synchronized instance reached through Default. Each
 * property reads or writes its value by name in the base class's store and casts it to its type.
 * Before each save, a handler reassigns every setting to itself.
 */
namespace VelnoRix.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that calls on it from several threads are serialized.
        /// Every caller of Default gets this one object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {
            // The handler is attached in the constructor, so it runs on each Save of this
            // instance.
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono saves a setting that still holds its default value as empty, so each one is set
        /// to its own value before saving.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
            {
                // Reading returns the current value, or the default if none was stored. Writing
                // that value back makes it an assigned value before the write.
                this[property.Name] = this[property.Name];
            }
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserKey
        {
            get
            {
                return ((string)(this["UserKey"]));
            }
            set
            {
                this["UserKey"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.0")]
        public string Version
        {
            get
            {
                return ((string)(this["Version"]));
            }
            set
            {
                this["Version"] = value;
            }
        }

        /// <summary>
        /// With a default of True, the welcome dialog appears at start until the user clears its
        /// check box. StartupForm saves that choice when it closes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowWelcome
        {
            get
            {
                return ((bool)(this["ShowWelcome"]));
            }
            set
            {
                this["ShowWelcome"] = value;
            }
        }
    }
}
