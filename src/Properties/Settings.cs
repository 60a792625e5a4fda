using System.Configuration;
using System.Drawing;

namespace Client.Properties
{
    /// <summary>
    /// The user's settings, kept between runs
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("60")]
        public int preamble_delay
        {
            get { return (int)this["preamble_delay"]; }
            set { this["preamble_delay"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public int max_attempts_number
        {
            get { return (int)this["max_attempts_number"]; }
            set { this["max_attempts_number"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool splash_on_start
        {
            get { return (bool)this["splash_on_start"]; }
            set { this["splash_on_start"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("12")]
        public int cai_network
        {
            get { return (int)this["cai_network"]; }
            set { this["cai_network"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5001")]
        public int rx_port
        {
            get { return (int)this["rx_port"]; }
            set { this["rx_port"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point Location
        {
            get { return (Point)this["Location"]; }
            set { this["Location"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("640, 314")]
        public Size Size
        {
            get { return (Size)this["Size"]; }
            set { this["Size"] = value; }
        }
    }
}
