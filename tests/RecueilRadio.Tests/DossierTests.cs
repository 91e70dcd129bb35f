/*
 * Exercises DossierTests against the record service, the export service and the ucDossiers screen.
 * Helpers save a Dossier with fixed field values and read records back by sheet id. The tests
 * cover reloading fields, numbering sheets and sub-sheets, deleting records together with their
 * sub-sheets, copying patient data from a parent to its sub-sheets, the zipped export, and screen
 * behaviour. Each test assumes an empty store at the start: the first expected id is "001", and
 * Assert.Single checks the record count.
 */
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Quatevia.ePMSI;
using RecueilRadio.Domaine.ImportFichier;
using RecueilRadio.Domaine;
using RecueilRadio.Service;
using Xunit;

namespace RecueilRadio.Tests
{
    public class DossierTests : BaseTemporaire
    {
        /// <summary>
        /// The service comes from GetInstance rather than a constructor, and every helper and test
        /// in this class goes through this field.
        /// </summary>
        private readonly DossierSrv _srv = DossierSrv.GetInstance();

        /// <summary>
        /// Saves a new record whose admin number is "ADM" plus the sheet id, so "001" gives
        /// "ADM001", the value the export correspondence file is checked against. Every record gets
        /// the same March 2018 dates, package "A" and diagnosis.
        /// </summary>
        private Dossier Enregistrer(string idFiche, string idPatient, bool valide, string idFicheParent = null)
        {
            Dossier dos = new Dossier { IdFiche = idFiche, IdFicheParent = idFicheParent, IdPatient = idPatient, DateNaissance = "15/06/1950", Sexe = "F",
                NumAdminRssPrepa = "ADM" + idFiche, Forfait = "A", DateDebut = "05/03/2018", DateFin = "30/03/2018", CIM10_Prim = "C50", DossierValide = valide };
            _srv.Enregistrer(dos);
            // Copies the new row's sequence into Id. InsertionModificationRelecture then saves the
            // same object again and still expects one record, so later saves depend on this Id.
            dos.Id = _srv.DerniereSequence();
            return dos;
        }

        private Dossier Relire(string idFiche)
        {
            // Returns null when no record has that sheet id, which the deletion test uses to prove
            // a record is gone.
            return _srv.ObtenirTousLesDossiers().FirstOrDefault(d => d.IdFiche == idFiche);
        }

        /// <summary>
        /// Nullable flags must come back as saved: EssaiClinique stays false and Boost stays null,
        /// so the two states are told apart. The metastasis codes, including their "; " separator,
        /// come back as one string.
        /// </summary>
        [Fact]
        public void InsertionModificationRelecture()
        {
            Dossier dos = Enregistrer("001", "P1", false);
            dos.EssaiClinique = false;
            dos.Boost = null;
            dos.TraitePrePostOpe = true;
            dos.ComplementAutreSite = true;
            dos.CIM10_Metastase = "C77; C78";
            _srv.Enregistrer(dos);

            Dossier relu = Relire("001");
            Assert.Equal(dos.Id, relu.Id);
            Assert.Equal("P1", relu.IdPatient);
            Assert.Equal("15/06/1950", relu.DateNaissance);
            Assert.Equal(false, relu.EssaiClinique);
            Assert.Null(relu.Boost);
            Assert.Equal(true, relu.TraitePrePostOpe);
            Assert.True(relu.ComplementAutreSite);
            Assert.False(relu.DossierValide);
            Assert.Equal("C77; C78", relu.CIM10_Metastase);
            Assert.Single(_srv.ObtenirTousLesDossiers());
        }

        [Fact]
        public void NumerosDesFichesEtDesSousFiches()
        {
            // With nothing saved, the first top-level id is "001". Sub-sheet ids take the parent
            // id plus a dash and the next suffix.
            Assert.Equal("001", _srv.ObtenirNewIdFiche());
            Enregistrer("001", "P1", true);
            Assert.Equal("001-1", _srv.ObtenirNewIdFiche("001"));
            Enregistrer("001-1", "P1", true, "001");
            Assert.Equal("001-2", _srv.ObtenirNewIdFiche("001"));
            Assert.Equal("002", _srv.ObtenirNewIdFiche());

            for (int i = 2; i <= 10; i++)
                Enregistrer("001-" + i, "P1", true, "001");
            // After suffixes 1 through 10 the next one is 11, so suffixes are compared as numbers.
            // As text, "001-10" would sort before "001-2".
            Assert.Equal("001-11", _srv.ObtenirNewIdFiche("001"));
            Enregistrer("999", "P2", true);
            Enregistrer("1000", "P3", true);
            // After "999" and "1000" the next id is "1001". Top-level ids therefore grow past
            // three digits and ignore sub-sheets such as "001-1".
            Assert.Equal("1001", _srv.ObtenirNewIdFiche());
        }

        [Fact]
        public void SuppressionAvecSousFichesEtLienDuParent()
        {
            Dossier parent = Enregistrer("001", "P1", true);
            parent.IdFicheAutreLesion = "001-1";
            _srv.Enregistrer(parent);
            Dossier fille = Enregistrer("001-1", "P1", true, "001");
            // The child receives its parent object before it is deleted. The reload then shows the
            // parent's IdFicheAutreLesion cleared to an empty string, not null.
            fille.FicheParente = parent;
            Enregistrer("002", "P2", true);
            Enregistrer("001-10", "P1", true, "001");

            _srv.SupprimerParFiche(fille);
            Assert.Null(Relire("001-1"));
            // "001-10" survives the deletion of "001-1", so deletion matches the exact sheet id,
            // not a prefix.
            Assert.NotNull(Relire("001-10"));
            Assert.Equal("", Relire("001").IdFicheAutreLesion);

            Enregistrer("001-2", "P1", true, "001");
            // Deleting the parent also removes its remaining sub-sheets "001-2" and "001-10",
            // leaving only the unrelated "002".
            _srv.SupprimerParFiche(Relire("001"));
            Assert.Equal(new[] { "002" }, _srv.ObtenirTousLesDossiers().Select(d => d.IdFiche).ToArray());
        }

        [Fact]
        public void LeParentCopieLePatientSurSesSousFiches()
        {
            Dossier parent = Enregistrer("001", "P1", true);
            Enregistrer("001-1", "P1", true, "001");
            Enregistrer("002", "P2", true);

            parent.IdPatient = "P9";
            parent.Sexe = "M";
            // Saving the parent copies its new patient id and sex onto sub-sheet "001-1". Record
            // "002" has no parent link and keeps "P2".
            _srv.Enregistrer(parent);

            Assert.Equal("P9", Relire("001-1").IdPatient);
            Assert.Equal("M", Relire("001-1").Sexe);
            Assert.Equal("P2", Relire("002").IdPatient);
        }

        [Fact]
        public void ExportDesDossiersValides()
        {
            Etat.Etablissement = new Etablissement { FinessGeo = "750712184", Statut = Etablissement.EnumStatutEtab.Public };
            Enregistrer("001", "P1", true);
            Enregistrer("002", "P2", false);
            Dossier texteLibre = Enregistrer("003", "P3", true);
            texteLibre.CommentSynthese = "Bien tolere;\r\na revoir";
            texteLibre.TraitementChangeMotifAutre = "Autre;motif\r\n";
            _srv.Enregistrer(texteLibre);
            FormatFichier cause = new FormatFichier();
            cause.ChampsFormat.Add(new ChampFormat("Cause", 0, 0, DbType.String, "Cause;autre"));
            // The value goes in through a parameter format, so the embedded semicolon reaches the
            // column as data. This puts a separator inside a third free-text column.
            Etat.DataBase.ExecuterRequete("UPDATE DOSSIER set CauseAutresMotif = @Cause where IdFiche = '003';", cause);

            ExportSrv export = new ExportSrv();
            Assert.Equal(2, export.ListeDossierExport.Count);
            FileInfo archive = export.Exporter(Repertoire);

            Assert.Matches(@"^750712184\.2018\.rdth\.\d{14}\.zip$", archive.Name);
            using (ZipArchive zip = ZipFile.OpenRead(archive.FullName))
            {
                // The outer archive holds the correspondence CSV and an inner zip. The
                // correspondence file lists sheet, patient and admin number for exported records
                // only.
                Assert.Equal(new[] { "750712184.2018.rdth.corresp_pmsi.csv", "750712184.2018.rdth.zip" }, zip.Entries.Select(e => e.Name).OrderBy(n => n).ToArray());
                string[] corresp = Lignes(zip.GetEntry("750712184.2018.rdth.corresp_pmsi.csv"));
                Assert.Equal(new[] { "IdFicheTraitement;IdPatient;NumAdminRSSPrepa", "001;P1;ADM001", "003;P3;ADM003" }, corresp);

                using (ZipArchive interne = new ZipArchive(zip.GetEntry("750712184.2018.rdth.zip").Open()))
                {
                    Assert.Equal(new[] { "750712184.2018.rdth.csv", "manifeste.mnf" }, interne.Entries.Select(e => e.Name).OrderBy(n => n).ToArray());
                    string csv = Repertoire + "extrait.csv";
                    interne.GetEntry("750712184.2018.rdth.csv").ExtractToFile(csv);
                    string[] lignes = File.ReadAllLines(csv);
                    Assert.Equal(3, lignes.Length);
                    Assert.StartsWith("IdentEtab;TypeFichierComp;StatutEtab;IdPatient;NumAdminRSSPrepa;IdFiche;", lignes[0]);
                    Assert.StartsWith("750712184;13;1;P1;ADM001;001;;;;", lignes[1]);
                    // Dates are written without slashes, so "05/03/2018" becomes "05032018".
                    Assert.Contains(";A;;;05032018;;30032018;", lignes[1]);
                    Assert.StartsWith("750712184;13;1;P3;ADM003;003;", lignes[2]);
                    // The comment's ";\r\n" comes out as "| ", so the line is not split. The next
                    // check proves that every line has as many fields as the header, despite the
                    // semicolons in the three free-text columns.
                    Assert.EndsWith(";Bien tolere| a revoir", lignes[2]);
                    Assert.All(lignes, l => Assert.Equal(lignes[0].Split(';').Length, l.Split(';').Length));
                    // The manifest's only line must equal ControlIntegrite.CalculVersion computed
                    // over the extracted CSV.
                    Assert.Equal(new[] { ControlIntegrite.CalculVersion(new[] { csv }) }, Lignes(interne.GetEntry("manifeste.mnf")));
                }
            }
        }

        /// <summary>
        /// With the liberal-practice status, the outer archive has no correspondence file. Patient
        /// ids are replaced by "1" and "2", the same number for a parent and its sub-sheet, and the
        /// admin-number column is emptied. The first check assumes that rows come in the order 001,
        /// 001-1, 002.
        /// </summary>
        [Fact]
        public void ExportCabinetLiberalAnonymise()
        {
            Etat.Etablissement = new Etablissement { FinessGeo = "750712184", Statut = Etablissement.EnumStatutEtab.CabinetLiberal };
            Enregistrer("001", "DUPONT", true);
            Enregistrer("001-1", "DUPONT", true, "001");
            Enregistrer("002", "MARTIN", true);

            FileInfo archive = new ExportSrv().Exporter(Repertoire);

            using (ZipArchive zip = ZipFile.OpenRead(archive.FullName))
            {
                Assert.Equal(new[] { "750712184.2018.rdth.zip" }, zip.Entries.Select(e => e.Name).ToArray());
                using (ZipArchive interne = new ZipArchive(zip.GetEntry("750712184.2018.rdth.zip").Open()))
                {
                    string[] lignes = Lignes(interne.GetEntry("750712184.2018.rdth.csv")).Skip(1).ToArray();
                    string[] patients = lignes.Select(l => l.Split(';')[3]).ToArray();
                    Assert.Equal(patients[0], patients[1]);
                    Assert.Equal(new[] { "1", "2" }, patients.Distinct().OrderBy(p => p).ToArray());
                    Assert.All(lignes, l => Assert.Equal("", l.Split(';')[4]));
                }
            }
        }

        /// <summary>
        /// Message boxes opened by the screen are answered "No" by the timer, so none of them
        /// blocks the test.
        /// </summary>
        [Fact]
        public void EcranDossiersEnregistreLaFicheCourante()
        {
            Etat.Etablissement = new Etablissement { FinessGeo = "750712184", Statut = Etablissement.EnumStatutEtab.Public };
            Dossier dos = Enregistrer("001", "P1", true);
            dos.TraitePrePostOpe = true;
            dos.PrimoTraite = true;
            _srv.Enregistrer(dos);

            using (Form fenetre = new Form())
            using (Timer repondeur = RepondreNonAuxMessages())
            {
                ucDossiers ecran = new ucDossiers();
                fenetre.Controls.Add(ecran);
                fenetre.Show();

                // Un choix remplace l'autre de sa paire.
                Controle<RadioButton>(ecran, "rbTraiteSansChirurgie").Checked = true;
                // Checking rbTraiteSansChirurgie clears TraitePrePostOpe, and checking rbRecidive
                // clears PrimoTraite. The reload shows both pairs.
                Controle<RadioButton>(ecran, "rbRecidive").Checked = true;
                Assert.True(ecran.EnregistrerSaisie());
                Dossier relu = Relire("001");
                Assert.Equal(new bool?[] { false, true, false, true }, new[] { relu.TraitePrePostOpe, relu.TraiteSansChirurgie, relu.PrimoTraite, relu.Recidive });

                // Un enregistrement refusé laisse la saisie modifiée.
                Controle<TextBox>(ecran, "txtIdentPatient").Text = "";
                // An empty patient id makes the save fail, so Etat.ModifEnCours stays true.
                Controle<Button>(ecran, "btnEnregistrer").PerformClick();
                Assert.True(Etat.ModifEnCours);

                // Sans fiche courante, l'écran n'est plus en cours de remplissage.
                Controle<DataGridView>(ecran, "grDossiers").CurrentCell = null;
                Assert.False(ecran.Processing);
            }
        }

        /// <summary>
        /// Unchecking chkTraitementChange while change sheet "001-1" exists raises a question. The
        /// timer answers "No", so the box is checked again and the sub-sheet is kept.
        /// </summary>
        [Fact]
        public void EcranDossiersChangementDeTechniqueGardeSaFicheSiRefus()
        {
            Etat.Etablissement = new Etablissement { FinessGeo = "750712184", Statut = Etablissement.EnumStatutEtab.Public };
            Dossier parent = Enregistrer("001", "P1", true);
            parent.TraitementChangeTech = true;
            parent.IdFicheChangement = "001-1";
            _srv.Enregistrer(parent);
            Enregistrer("001-1", "P1", true, "001");

            using (Form fenetre = new Form())
            using (Timer repondeur = RepondreNonAuxMessages())
            {
                ucDossiers ecran = new ucDossiers();
                fenetre.Controls.Add(ecran);
                fenetre.Show();

                CheckBox changement = Controle<CheckBox>(ecran, "chkTraitementChange");
                changement.Checked = false;
                Assert.True(changement.Checked);
                Assert.NotNull(Relire("001-1"));
            }
        }

        private static T Controle<T>(ucDossiers ecran, string nom)
        {
            // Reads a private instance field by its name. If a control is renamed, GetField
            // returns null and the call throws NullReferenceException.
            return (T)typeof(ucDossiers).GetField(nom, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ecran);
        }

        /// <summary>
        /// Répond « Non » à chaque boîte de message ouverte par l'écran, à la place de l'utilisateur.
        /// </summary>
        private static Timer RepondreNonAuxMessages()
        {
            // This is the Windows Forms timer, so ticks run on the UI thread while a modal box
            // runs its message loop. Every 50 ms it sets DialogResult on each modal form, which
            // closes that form.
            Timer repondeur = new Timer { Interval = 50 };
            repondeur.Tick += (s, e) =>
            {
                foreach (Form boite in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    boite.DialogResult = DialogResult.No;
            };
            repondeur.Start();
            return repondeur;
        }

        private static string[] Lignes(ZipArchiveEntry entree)
        {
            using (StreamReader lecteur = new StreamReader(entree.Open()))
            {
                // Splits on both CRLF and LF and drops empty entries, so a trailing newline or a
                // blank line yields no empty element.
                return lecteur.ReadToEnd().Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            }
        }
    }
}
