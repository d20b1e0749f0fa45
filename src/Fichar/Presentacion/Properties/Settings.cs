/*
 * User settings: UltimoUsuario holds the last login that signed in, which FrmLogin puts in the user
 * box at start. It is empty until the first sign-in.
 */
using System.Configuration;

namespace Fichar.Presentacion.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UltimoUsuario
        {
            get => (string)this[nameof(UltimoUsuario)];
            set => this[nameof(UltimoUsuario)] = value;
        }
    }
}
