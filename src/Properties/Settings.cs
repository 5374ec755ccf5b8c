using System.Configuration;

namespace ChargeMaster3.Properties
{
    /// <summary>
    /// User settings, kept in user.config between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// "0" until a language is chosen; then a culture name such as "ja-JP".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string DefaultLanguage
        {
            get { return (string)this["DefaultLanguage"]; }
            set { this["DefaultLanguage"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string UpdateTest
        {
            get { return (string)this["UpdateTest"]; }
            set { this["UpdateTest"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string UpdateLoad
        {
            get { return (string)this["UpdateLoad"]; }
            set { this["UpdateLoad"] = value; }
        }
    }
}
