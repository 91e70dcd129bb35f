// Stand-in for the outside library Quatevia.Outils.ParamRep: the user setting that the program reads and saves.
using System.Configuration;

namespace Quatevia.Outils.ParamRep.Properties
{
    public sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Répertoire de travail choisi par l'utilisateur ("" : aucun).</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string RepertoireTravail
        {
            get { return (string)this["RepertoireTravail"]; }
            set { this["RepertoireTravail"] = value; }
        }
    }
}
