// Stand-in for the outside library Quatevia.Outils.ParamRep: keeps the working folder in the user settings.
using Quatevia.Outils.ParamRep.Properties;

namespace Quatevia.Outils.ParamRep
{
    public class ParamRepertoire
    {
        /// <summary>Méthode appelée après l'enregistrement d'un nouveau répertoire.</summary>
        public delegate void DelegEnregistrer();

        public static DelegEnregistrer MethodeDelegEnregistrer;

        /// <summary>Fichier (la base) attendu dans le répertoire de travail.</summary>
        public static string FichierVerifPresence = "";

        public ParamRepertoire()
        {
        }

        /// <summary>
        /// Retient le fichier attendu et, quand aucun répertoire n'est encore enregistré, enregistre
        /// le répertoire par défaut. option ne sert pas ici.
        /// </summary>
        public ParamRepertoire(string repertoireDefaut, string fichierVerifPresence, string option)
        {
            FichierVerifPresence = fichierVerifPresence;
            if (string.IsNullOrEmpty(Settings.Default.RepertoireTravail))
            {
                SaveParamRepertoire(repertoireDefaut, fichierVerifPresence, option);
            }
        }

        public string RepertoireTravail
        {
            get { return Settings.Default.RepertoireTravail; }
        }

        /// <summary>Enregistre le répertoire de travail ; fichierVerifPresence et option ne servent pas ici.</summary>
        public static void SaveParamRepertoire(string repertoireTravail, string fichierVerifPresence, string option)
        {
            Settings.Default.RepertoireTravail = repertoireTravail;
            Settings.Default.Save();
        }
    }
}
