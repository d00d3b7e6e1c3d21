using System.Configuration;

namespace ELSAREL.LorsaTix.Properties
{
    /// <summary>
    /// User settings of the IDE: window size, the TCP link and the remote server.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default value as an empty value, so each
        /// one is set to its value before the settings are saved.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty p in Properties)
            {
                this[p.Name] = this[p.Name];
            }
            base.Save();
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

        /// <summary>
        /// Base address of the remote server (login, devices, files, update check).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("http://203.0.113.10/")]
        public string RemoteServer
        {
            get { return (string)this["RemoteServer"]; }
            set { this["RemoteServer"] = value; }
        }

        /// <summary>
        /// Host and port of the remote server's MQTT tunnel to the remote PLCs.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("203.0.113.10")]
        public string MqttHost
        {
            get { return (string)this["MqttHost"]; }
            set { this["MqttHost"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("8883")]
        public int MqttPort
        {
            get { return (int)this["MqttPort"]; }
            set { this["MqttPort"] = value; }
        }
    }
}
