using System.Configuration;

namespace Tools.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool internetcontroll
        {
            get { return (bool)this["internetcontroll"]; }
            set { this["internetcontroll"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool internetcontroll2
        {
            get { return (bool)this["internetcontroll2"]; }
            set { this["internetcontroll2"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool solop
        {
            get { return (bool)this["solop"]; }
            set { this["solop"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool autoquit
        {
            get { return (bool)this["autoquit"]; }
            set { this["autoquit"] = value; }
        }
    }
}
