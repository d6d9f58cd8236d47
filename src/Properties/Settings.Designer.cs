using System.Configuration;

namespace LibraryManagementSystem.Properties
{
    /// <summary>
    /// User-scoped settings of the Login window's Remember Me box.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RememberMe
        {
            get { return (bool)this["RememberMe"]; }
            set { this["RememberMe"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SavedUsername
        {
            get { return (string)this["SavedUsername"]; }
            set { this["SavedUsername"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SavedPassword
        {
            get { return (string)this["SavedPassword"]; }
            set { this["SavedPassword"] = value; }
        }
    }
}
