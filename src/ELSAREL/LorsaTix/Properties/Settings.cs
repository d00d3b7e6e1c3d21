using System.Configuration;

namespace ELSAREL.LorsaTix.Properties
{
    /// <summary>
    /// User settings of the IDE: window size and the TCP link.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool WindowStateMax
        {
            get { return (bool)this["WindowStateMax"]; }
            set { this["WindowStateMax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1024")]
        public int AppWidth
        {
            get { return (int)this["AppWidth"]; }
            set { this["AppWidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("768")]
        public int AppHeight
        {
            get { return (int)this["AppHeight"]; }
            set { this["AppHeight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string IP
        {
            get { return (string)this["IP"]; }
            set { this["IP"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("502")]
        public ushort Port
        {
            get { return (ushort)this["Port"]; }
            set { this["Port"] = value; }
        }
    }
}
