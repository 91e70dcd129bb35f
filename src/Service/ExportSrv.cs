using System;
using System.Text;
using System.IO;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using Quatevia.Outils.ZipLib;
using Quatevia.ePMSI;
using System.Globalization;

namespace RecueilRadio.Service
{
    public class ExportSrv
    {
        // Service de gestion des dossiers du rec radio
        private DossierSrv _dosSrv;

        // Type du fichier comp
        private const string TYPE_FIC_COMP = "13";

        // la liste des dossiers formatés pour l'export 
        private QuateviaList<Dossier> _lstDossierExport;
        public QuateviaList<Dossier> ListeDossierExport
        {
            get { return _lstDossierExport; }
        }

        // Nom du fichier archive zip a produire lors de l'export 
        public string Nom_Fichier_Archive = "";

        // Préfixe des fichiers export à créer (avec le format ATIH soit IDENTETAB.ANN.rdth) 
        private string _prefixeFicExport = "";

        // Entêtes de colonnes du fichier CSV à produire 
        // /!\ Terminer chaque bloc d'entête (sauf le dernier) par le séparateur 
        private string ENTETE_TRAITEMENT = "IdPatient;NumAdminRSSPrepa;IdFiche;IdFicheParent;IdFicheAutreLesion;IdFicheChangement;Age;Sexe;Forfait;AutreTechnique;EssaiClinique;DateDebut;DatePremIrradation;DateFin;";
        /// <summary>
        /// Each header block except the last ends with a semicolon so the blocks concatenate into
        /// one header line; the column order must match the order of the Export* methods below.
        /// </summary>
        private string ENTETE_CLINIQUE = "TraitePrePostOpe;TraiteSansChirurgie;ComplementAutreSite;TraiteSousAnesthesie;ChgmtTechDecoursTraite;PrimoTraite;Recidive;TraitePalliatif;CIM10_Prim;TumeurEnPlace;Metastase;CIM10_Metastase;AireGanglion;IrradiationProphylac;";
        private string ENTETE_RADIOT = "DoseTotale;NbSeancesPresc;VolumeUnique;VolumesMultiples;NbVolumesIrrad;Boost;DosimetrieMultipl;RecalageImagerie;ReIrradiation;SynchroRespiratoire;IGRT;RepositionNonQuotidien;Fractionnemement;AllongementPreparation;AllongementSeance;";
        private string ENTETE_RADIOT_CAUSES = "CauseImplant;CauseDiabete;CauseMalnutrition;CauseObesite;CauseScoreOMS;CauseDemences;CauseDouleur;CauseFracture;CausePerfusion;CauseCeciteBinocul;CauseAspirateur;CauseAutresMachines;CauseFauteuilRoulant;CauseAutresMotif;";
        /// <summary>
        /// The last header block has no trailing separator, matching
        /// ExportDonneesTraitementRealise, which ends without one.
        /// </summary>
        private string ENTETE_REALISE = "TraitementRealise;TraitementChangeTech;TraitementChangeMotif;TraitementChangeMotifAutre;NbSeancesRealisees;DoseAdministree;MotifArret;CommentSynthese";


        public ExportSrv()
        {
            _dosSrv = DossierSrv.GetInstance();
            if (Etat.Etablissement != null)
            {
                // The argument is the negation of AvecCorrespPMSI, so the list is fetched one way
                // when PMSI correspondence is off and another way when it is on.
                _lstDossierExport = _dosSrv.ObtenirLesDossiersPourExport(!Etat.Etablissement.AvecCorrespPMSI);
                _prefixeFicExport = Etat.Etablissement.IdentificationPourExport + "." + Etat.Annee + ".rdth";
                // The timestamp in the archive name keeps successive exports in the same folder
                // from overwriting each other, down to the second.
                string dateNomFichier = DateTime.Now.ToString("ddMMyyyyHHmmss");
                Nom_Fichier_Archive = _prefixeFicExport + "." + dateNomFichier + ".zip";
            }
        }

        public FileInfo Exporter(string repArchive)
        {
            StreamWriter swFichierCsv = null;
            StreamWriter swCorrespPMSI = null;
            try
            {
                // The whole Export folder is deleted before each run, so nothing from an earlier
                // export can end up in the new archive; any other files in that folder are lost
                // too.
                string cheminExport = Etat.CheminTravail + "Export\\";
                string cheminTemp = cheminExport + "Temp\\";
                // dans un premier temps, nettoyer le dossier d'export
                try
                {
                    if (Directory.Exists(cheminExport))
                    {
                        Directory.Delete(cheminExport, true);
                    }
                    Directory.CreateDirectory(cheminTemp);
                }
                catch
                {
                    // en cas d'échec, deuxième tentative
                    if (Directory.Exists(cheminExport))
                    {
                        Directory.Delete(cheminExport, true);
                    }
                    Directory.CreateDirectory(cheminTemp);
                }
                string cheminZipFichierCsv = cheminTemp + _prefixeFicExport + ".zip";
                string cheminFullNameFichierCsv = cheminTemp + _prefixeFicExport + ".csv";
                string cheminFullNameFichierCorrespPmsi = cheminTemp + _prefixeFicExport + ".corresp_pmsi.csv";

                #region écriture du fichier csv

                // On écrit d'abord le fichier csv, puis en second le zip
                swFichierCsv = new StreamWriter(cheminFullNameFichierCsv, false, System.Text.Encoding.Default);

                // l'entête du fichier csv
                string entete = "IdentEtab;TypeFichierComp;StatutEtab;";
                entete += ENTETE_TRAITEMENT;
                entete += ENTETE_CLINIQUE;
                entete += ENTETE_RADIOT;
                entete += ENTETE_RADIOT_CAUSES;
                entete += ENTETE_REALISE;

                swFichierCsv.WriteLine(entete);

                // Etat.Etablissement is dereferenced without a check; the constructor only fills
                // the list and prefix when it is not null.
                if (Etat.Etablissement.AvecCorrespPMSI)
                {
                    // en plus un fichier pour les correspondances pmsi 
                    swCorrespPMSI = new StreamWriter(cheminFullNameFichierCorrespPmsi, false, System.Text.Encoding.Default);
                    swCorrespPMSI.WriteLine("IdFicheTraitement;IdPatient;NumAdminRSSPrepa");
                }

                // The shared prefix is establishment id, file type TYPE_FIC_COMP and the status
                // enum's numeric value through GetHashCode, e.g. "X;13;2;".
                string ligne = Etat.Etablissement.IdentificationPourExport + ";" + TYPE_FIC_COMP + ";" + Etat.Etablissement.Statut.GetHashCode() + ";";

                foreach (Dossier d in _lstDossierExport)
                {
                    // Each record starts from a copy of the shared prefix, so the five blocks are
                    // appended in header order.
                    string l = ligne;
                    // les données traitements
                    l += ExportDonneesTraitement(d);
                    // les données cliniques
                    l += ExportDonneesClinique(d);
                    // les données radiothérapie
                    l += ExportDonneesRadioTherapie(d); 
                    // les données causes
                    l += ExportDonneesRadioTherapieCauses(d); 
                    // les données On traite réalisé
                    l += ExportDonneesTraitementRealise(d);       
                    
                    

                    swFichierCsv.WriteLine(l);
                    if (Etat.Etablissement.AvecCorrespPMSI)
                    {
                        swCorrespPMSI.WriteLine(d.IdFiche + ";" + d.IdPatient + ";" + d.NumAdminRssPrepa);
                    }                    
                }


                //fermer le fichier csv 
                if (swFichierCsv != null)
                {
                    swFichierCsv.Close();
                }
                if (swCorrespPMSI != null)
                {
                    swCorrespPMSI.Close();
                }   

                #endregion

                #region écriture du fichier manifeste

                // ecriture du fichier manifeste 
                string cheminFullNameManifeste = cheminTemp + "manifeste.mnf";
                StreamWriter swManifeste = null;

                try
                {
                    // calcul du checksum csv 
                    string crcCsv = ControlIntegrite.CalculVersion(new string[] { cheminFullNameFichierCsv });

                    // ouverture du manifeste
                    swManifeste = new StreamWriter(cheminFullNameManifeste, false, System.Text.Encoding.Default);

                    // ecriture du checksum csv dans le manifeste
                    swManifeste.WriteLine(crcCsv);

                    // fermer le manifeste
                    swManifeste.Close();
                }
                finally
                {
                    if (swManifeste != null)
                    {
                        swManifeste.Close();
                    }
                }

                #endregion

                #region Création du fichier zip a envoyer à l'ATIH 

                // repArchive is concatenated directly, so it must end with a path separator.
                FileInfo fileinfoFichierZip = new FileInfo(repArchive + Nom_Fichier_Archive);

                // The CSV and manifest are zipped first into an inner archive; that archive, plus
                // the correspondence file when there is one, is then wrapped in the named outer
                // archive. The correspondence file stays outside the inner archive and the
                // manifest.
                AtihZipNetLib libZip = new AtihZipNetLib();
                libZip.ZipFileName = cheminZipFichierCsv;
                libZip.AddFileToZip(cheminFullNameFichierCsv);
                libZip.AddFileToZip(cheminFullNameManifeste);
                libZip.Zip();

                libZip = new AtihZipNetLib();
                libZip.ZipFileName = fileinfoFichierZip.FullName;
                libZip.AddFileToZip(cheminZipFichierCsv);
                if (Etat.Etablissement.AvecCorrespPMSI)
                {
                    libZip.AddFileToZip(cheminFullNameFichierCorrespPmsi);
                }
                libZip.Zip();

                #endregion

                return fileinfoFichierZip;

            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this method.
                throw ex;
            }
            finally
            {
                //fermer le fichier csv 
                if (swFichierCsv != null)
                {
                    swFichierCsv.Close();
                }
                if (swCorrespPMSI != null)
                {
                    swCorrespPMSI.Close();
                }     
            }
        }

        #region partie export des données

        private string ExportDonneesTraitement(Dossier d)
        {
            string ligne = d.IdPatient + ";";

            // si un correspondance pmsi alors on prend le num de l'administratif prepa 
            ligne += Etat.Etablissement.AvecCorrespPMSI ? d.NumAdminRssPrepa + ";" : ";";

            ligne += d.IdFiche + ";";
            ligne += d.IdFicheParent + ";";
            ligne += d.IdFicheAutreLesion + ";";
            ligne += d.IdFicheChangement + ";";

            DateTime dateNaissance;
            // When the birth date does not parse as d/M/yyyy the age field is left empty, but its
            // separator is still written.
            if (DateTime.TryParseExact(d.DateNaissance, "d/M/yyyy", new CultureInfo("fr-FR"), DateTimeStyles.None, out dateNaissance))
            {
                // Example: born 15/06/1980 and run on 01/03/2024 gives 44; the birthday is still
                // to come, so the result is 43.
                int age = DateTime.Now.Year - dateNaissance.Year;
                // si l'anniversaire n'est pas encore passé cette année, on enlève 1
                if (dateNaissance > DateTime.Now.AddYears(-age))
                {
                    age--;
                }
                ligne += age.ToString();
            }
            ligne += ";";
            ligne += d.Sexe + ";";                     // Sexe
            ligne += d.Forfait + ";";                  // Forfait
            ligne += d.AutreTechnique + ";";           // AutreTechnique
            ligne += d.EssaiClinique + ";";            // EssaiClinique
            // Dates are assumed to be dd/MM/yyyy text; removing the slashes gives DDMMYYYY, e.g.
            // 05/03/2024 becomes 05032024.
            ligne += d.DateDebut.Replace("/", "") + ";"; // DateDebut format JJMMAAAA
            ligne += d.DatePremIrradation.Replace("/", "") + ";"; //DatePremIrradation format JJMMAAAA
            ligne += d.DateFin.Replace("/", "") + ";"; //DateFin format JJMMAAAA                                      

            return ligne;        
        }

        private string ExportDonneesClinique(Dossier d)
        {
            string ligne = ExportBool(d.TraitePrePostOpe) + ";";    // TraitePrePostOpe
            ligne += ExportBool(d.TraiteSansChirurgie) + ";";       // TraiteSansChirurgie
            ligne += ExportBool(d.ComplementAutreSite) + ";";       // ComplementAutreSite
            ligne += ExportBool(d.TraiteSousAnesthesie) + ";";      // TraiteSousAnesthesie
            ligne += ExportBool(d.ChgmtTechDecoursTraite) + ";";    // On traite - Changement technique sauvage                                    
            ligne += ExportBool(d.PrimoTraite) + ";";               // PrimoTraite - Type de traitement initial
            ligne += ExportBool(d.Recidive) + ";";                  // Recidive - Type de traitement initial
            ligne += ExportBool(d.TraitePalliatif) + ";";           // TraitePalliatif - Intention thérapeutique
            ligne += d.CIM10_Prim + ";";                            // CIM10_Prim - Localisation tumorale
            ligne += ExportBool(d.TumeurEnPlace) + ";";             // TumeurEnPlace - Tumeur primitive en place
            ligne += ExportBool(d.Metastase) + ";";                 // Metastase - Métastase     
            // A semicolon inside the metastasis codes would split the column, so it is replaced by
            // a pipe and spaces are removed.
            ligne += d.CIM10_Metastase.Replace(" ", "").Replace(";","|") + ";"; // CIM10_Metastase - Localisation metastase
            ligne += ExportBool(d.AireGanglion) + ";";              // AireGanglion - Aire ganglionnaire régionale irradiée
            ligne += ExportBool(d.IrradiationProphylac) + ";";      // IrradiationProphylac

            return ligne;
        }

        private string ExportDonneesRadioTherapie(Dossier d)
        {
            string ligne = d.DoseTotale + ";"; // Dose totale prévue (DATE DEBUT)
            ligne += d.NbSeancesPresc + ";";  // Nb séances prévues
            ligne += ExportBool(d.VolumeUnique) + ";"; // Volume unique
            ligne += ExportBool(d.VolumesMultiples) + ";"; // Volumes multiples
            ligne += d.NbVolumesIrrad + ";"; // Nb volumes distincts irradiés    
            ligne += ExportBool(d.Boost) + ";"; // Dose de boost (DATE DEBUT)
            ligne += ExportBool(d.DosimetrieMultipl) + ";";
            ligne += ExportBool(d.RecalageImagerie) + ";";
            ligne += ExportBool(d.ReIrradiation) + ";";
            ligne += ExportBool(d.SynchroRespiratoire) + ";";
            ligne += ExportBool(d.IGRT) + ";";
            ligne += ExportBool(d.RepositionNonQuotidien) + ";";
            ligne += d.Fractionnemement + ";"; // ETENDUE (Pic/10j)
            ligne += ExportBool(d.AllongementPreparation) + ";";
            ligne += ExportBool(d.AllongementSeance) + ";";

            return ligne;
        }

        private string ExportDonneesRadioTherapieCauses(Dossier d)
        {
            string ligne = ExportBool(d.CauseImplant) + ";"; // Limite médicale
            ligne += ExportBool(d.CauseDiabete) + ";";
            ligne += ExportBool(d.CauseMalnutrition) + ";";
            ligne += ExportBool(d.CauseObesite) + ";";
            ligne += ExportBool(d.CauseScoreOMS) + ";";
            ligne += ExportBool(d.CauseDemences) + ";";
            ligne += ExportBool(d.CauseDouleur) + ";";
            ligne += ExportBool(d.CauseFracture) + ";";
            ligne += ExportBool(d.CausePerfusion) + ";";
            ligne += ExportBool(d.CauseCeciteBinocul) + ";"; // Limite technique
            ligne += ExportBool(d.CauseAspirateur) + ";";
            ligne += ExportBool(d.CauseAutresMachines) + ";";
            ligne += ExportBool(d.CauseFauteuilRoulant) + ";";
            ligne += ExportTexte(d.CauseAutresMotif) + ";";

            return ligne;
        }

        private string ExportDonneesTraitementRealise(Dossier d)
        {
            string ligne = d.TraitementRealise + ";"; // TraitementRealise - Statut
            ligne += ExportBool(d.TraitementChangeTech) + ";";
            ligne += d.TraitementChangeMotif + ";";
            ligne += ExportTexte(d.TraitementChangeMotifAutre) + ";";
            ligne += d.NbSeancesRealisees + ";";
            ligne += d.DoseAdministree + ";";
            ligne += d.MotifArret + ";";
            ligne += ExportTexte(d.CommentSynthese); // CommentSynthese - Commentaires de synthèse            
            return ligne;
        }

        /// <summary>
        /// Free text kept on one line and in one column: a line break becomes a space and a
        /// semicolon a pipe, as for the metastasis codes.
        /// </summary>
        private string ExportTexte(string val)
        {
            return val.Replace("\r", "").Replace("\n", " ").Replace(";", "|");
        }

        /// <summary>
        /// Three states: true becomes 1, false becomes 0, and an unset value becomes an empty
        /// field.
        /// </summary>
        private string ExportBool(Nullable<bool> val)
        {
            if (val == true)
            {
                return "1";
            }
            else if (val == false)
            {
                return "0";
            }
            else
            {
                return "";
            }
        }
 
        private string ExportBool(bool val)
        {
            if (val == true)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        #endregion

    }
}
