/*
 * Keeps application-wide state in static members: working and install paths, the database, version
 * text and the current establishment. InitialiserApplication must run first. It sets the version
 * text and settles CheminTravail from the year, the saved RepertoireTravail setting or the
 * previous version's setting. It then creates that folder, ending the process if it cannot.
 * NomBDDPrincipale and the lazily built DataBase read CheminTravail, so using them earlier binds
 * them to the initializer's path. CalculerSignatureProduit derives a product signature either from
 * an environment name or from the installed files.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Quatevia.Outils.ParamRep;
using Quatevia.Outils.ParamRep.Properties;
using Quatevia.ePMSI;
using RecueilRadio.Commun;
using RecueilRadio.DAL;
using RecueilRadio.Domaine;

namespace RecueilRadio.Domaine
{
    /// <summary>
    /// Variables d'état du contenu en cours d'utilisation
    /// </summary>
    public static class Etat
    {
        public static string RepTravailDefaut
        {
            get
            {
                // For Annee 2018 the result ends in \2018\; no separator is added after the
                // AppData part, so the one before REP_TRAVAIL has to come from the setting itself.
                return System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + ConfigurationManager.AppSettings["REP_TRAVAIL"].TrimEnd('\\') + @"\" + Annee + @"\";
            }
        }
        /// <summary>
        /// Chemin d'accès à la base de données principale
        /// </summary>
        public static string NomBDDPrincipale
        {
            get
            {
                // Plain concatenation, so CheminTravail must end with a separator. The field
                // initializer does not add one; InitialiserApplication does, also after a
                // RepertoireTravail setting.
                return CheminTravail + ConfigurationManager.AppSettings["NOM_BD"];
            }
        }

        private static GestionBase _BDD = null;   
        /// <summary>
        /// Built once, at the first read, from NomBDDPrincipale as it stands then; later changes to
        /// CheminTravail leave it untouched unless null is assigned through the setter.
        /// </summary>
        public static GestionBase DataBase
        {
            get
            {
                if (_BDD == null)
                    _BDD = new GestionBase(new FileInfo(NomBDDPrincipale));
                return _BDD;
            }
            set
            {
                _BDD = value;
            }
        }

        public static bool ModifEnCours = false;

        /// <summary>
        /// Used in every working path and compared with the entry assembly's major version in
        /// InitialiserApplication.
        /// </summary>
        public static int Annee = 2018;

        //--------------------------------------
        public static string VersionProduit = Application.ProductVersion;
        public static string VersionCourteProduit = null;
        public static string NomProduit = "Recueil Radiothérapie";
        /// <summary>
        /// Built once when the type initializes, from Application.ProductVersion; reassigning
        /// VersionProduit does not change it.
        /// </summary>
        public static string TitreProduit = NomProduit + " " + VersionProduit;
        public static Domaine.Etablissement Etablissement = null;
        //-------------------------------------
        private static string sPath = Application.ExecutablePath;
        private static FileInfo fi = new FileInfo(sPath);
        public static string CheminApplication = fi.DirectoryName + @"\";
        /// <summary>
        /// Static initializers run in text order, so Annee is already 2018 here; this first value
        /// has no trailing separator.
        /// </summary>
        public static string CheminTravail = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).TrimEnd('\\') + @"\" + ConfigurationManager.AppSettings["REP_TRAVAIL"].TrimEnd('\\') + @"\" + Annee;
        public static string CheminRessources = CheminApplication + ConfigurationManager.AppSettings["REP_RESSOURCES"];
        //-------------------------------------
        public static bool ConflitUtilisateur = false;

        public static void InitialiserApplication()
        {
            //Récupération de la version de l'exécutable
            VersionProduit = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            VersionCourteProduit = VersionProduit.Substring(0, VersionProduit.LastIndexOf("."));

            // Replaces the initializer's value, now with a trailing backslash but with no
            // separator added after the AppData part.
            CheminTravail = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).TrimEnd('\\') + ConfigurationManager.AppSettings["REP_TRAVAIL"].TrimEnd('\\') + @"\" + Annee + @"\";

            if (!Directory.Exists(CheminTravail))
            {
                Directory.CreateDirectory(CheminTravail);
            }

            //--------------------------

            ParamRepertoire.FichierVerifPresence = ConfigurationManager.AppSettings["NOM_BD"];

            // A missing database file is taken as a first run: settings are reset and the default
            // folder is stored.
            if (!File.Exists(NomBDDPrincipale))
            {
                //Première exécution de l'application?
                Settings.Default.Reset();

                new ParamRepertoire(RepTravailDefaut, ConfigurationManager.AppSettings["NOM_BD"], "");

                ParamRepertoire.SaveParamRepertoire(RepTravailDefaut, "", "");
            }
            else if (Assembly.GetEntryAssembly().GetName().Version.Major == Annee && Settings.Default.RepertoireTravail == "")
            {
                object racinetrav = Settings.Default.GetPreviousVersion("RepertoireTravail");
                if (racinetrav != null && racinetrav.ToString() != string.Empty)
                {
                    Settings.Default.RepertoireTravail = racinetrav.ToString();
                    Settings.Default.Save();
                }
                else
                {
                    new ParamRepertoire(RepTravailDefaut, ConfigurationManager.AppSettings["NOM_BD"], "");
                }
            }

            //--------------------------

            if (!string.IsNullOrEmpty(Settings.Default.RepertoireTravail))
                CheminTravail = Settings.Default.RepertoireTravail.TrimEnd('\\') + @"\";

            //--------------------------

            if (!Directory.Exists(CheminTravail))
            {
                // Creation can fail, for instance when the saved folder is on a network share that
                // cannot be reached.
                try
                {
                    Directory.CreateDirectory(CheminTravail);
                }
                catch (Exception ex)
                {
                    // As the message says, the application closes: the working folder cannot be used.
                    Messages.MessageError("Erreur application", "L'emplacement réseau ne peut pas être atteint : \n" + CheminTravail + "\n\nL'application va se fermer.");
                    Environment.Exit(1);
                }
            }
        }


        //--------------------


        /// <summary>
        /// Calcul de la signature H22 de l'application et de ses composants avec l'exe.config courant
        /// </summary>
        public static string CalculerSignatureProduit(string environnementPMSI)
        {
            // A non-empty environnementPMSI is returned uppercased without reading any file.
            // Otherwise the executable, its .config and the listed DLLs in CheminApplication are
            // passed to ControlIntegrite.CalculVersion. Any failure is rethrown with the product
            // title and the original exception as inner.
            string[] aFichiers = null;
            string sSigProd;

            try
            {
                if (!string.IsNullOrEmpty(environnementPMSI))
                {
                    sSigProd = environnementPMSI.ToUpper();
                }
                else
                {
                    string moduleName = System.Reflection.Assembly.GetEntryAssembly().ManifestModule.Name;

                    aFichiers = new string[]
                        {
                            CheminApplication + moduleName,
                            CheminApplication + moduleName + ".config",
                            CheminApplication + "Quatevia.ePMSI.dll",
                            CheminApplication + "Quatevia.Outils.Forms.dll",
                            CheminApplication + "Quatevia.Outils.ZipLib.dll",
                            CheminApplication + "Quatevia.Outils.ParamRep.dll",
                            CheminApplication + "System.Data.SQLite.dll",
                            CheminApplication + "ZipForge2003.dll"
                        };
                    sSigProd = ControlIntegrite.CalculVersion(aFichiers);
                }

                return sSigProd;
            }
            catch (Exception ex)
            {
                throw new Exception("Une erreur s'est produite lors du calcul de la signature de " + TitreProduit + " : " + ex.Message, ex);
            }
            finally
            {
                aFichiers = null;
            }
        }

    }
}
