using System.Configuration;
using System.Windows.Forms;

namespace Tools.Properties
{
    internal sealed partial class Hotkey : ApplicationSettingsBase
    {
        public static Hotkey Default { get; } = (Hotkey)Synchronized(new Hotkey());

        [UserScopedSetting]
        [DefaultSettingValue("F9")]
        public Keys internetkey => (Keys)this["internetkey"];

        [UserScopedSetting]
        [DefaultSettingValue("F10")]
        public Keys internetkey2 => (Keys)this["internetkey2"];

        [UserScopedSetting]
        [DefaultSettingValue("F11")]
        public Keys solopkey => (Keys)this["solopkey"];

        [UserScopedSetting]
        [DefaultSettingValue("F12")]
        public Keys closegta5key => (Keys)this["closegta5key"];
    }
}
