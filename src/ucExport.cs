/*
 * Export screen for valid records. The constructor puts Etat.CheminTravail in the folder box, then
 * loads. Without Etat.Etablissement, ChargerEcran disables the export button and explains why.
 * Otherwise it builds a fresh ExportSrv and shows its record count and archive name. The export
 * button normalizes the folder, asks the service for the archive, shows its full path and reloads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using RecueilRadio.Service;

namespace RecueilRadio
{
    /// <summary>
    /// Ecran d'export des dossiers valides
    /// </summary>
    public partial class ucExport : CadreBase
    {
        #region Déclarations
        // Service d'export (liste des dossiers valides et nom de l'archive)
        private ExportSrv _exportSrv;
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public ucExport()
        {
            InitializeComponent();
            txtRepertoire.Text = Etat.CheminTravail;
            ChargerEcran();
        }

        /// <summary>
        /// Affiche le nombre de dossiers valides et le nom de l'archive ; sans établissement, l'export est bloqué.
        /// </summary>
        public override void ChargerEcran()
        {
            try
            {
                // _exportSrv is only created past this check. The disabled button therefore keeps
                // btnExporter_Click from running with no service.
                btnExporter.Enabled = Etat.Etablissement != null;
                if (Etat.Etablissement == null)
                {
                    laNbDossiers.Text = "Aucun établissement n'est enregistré : saisissez-le dans l'écran Etablissement avant l'export.";
                    laArchive.Text = "";
                    return;
                }
                // A new service on every load, so the count and archive name reflect the current
                // data.
                _exportSrv = new ExportSrv();
                laNbDossiers.Text = "Nombre de dossiers valides à exporter : " + _exportSrv.ListeDossierExport.Count;
                laArchive.Text = "Archive : " + _exportSrv.Nom_Fichier_Archive;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ChargerEcran");
            }
        }

        #region Evenements

        private void btnParcourir_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialogue = new FolderBrowserDialog())
            {
                dialogue.SelectedPath = txtRepertoire.Text;
                if (dialogue.ShowDialog(this) == DialogResult.OK)
                {
                    txtRepertoire.Text = dialogue.SelectedPath;
                }
            }
        }

        private void btnExporter_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Trailing separators are removed and exactly one is added back. For example
                // "C:\Export\\ " becomes "C:\Export\". An empty box gives just the separator.
                string repertoire = txtRepertoire.Text.Trim().TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                FileInfo archive = _exportSrv.Exporter(repertoire);
                // Reset before the message box, and again in the catch, so the wait cursor never
                // outlives the export.
                Cursor.Current = Cursors.Default;
                Messages.MessageInfo("Export", "L'archive a été créée :\n" + archive.FullName);
                // Nouveau nom d'archive pour l'export suivant
                ChargerEcran();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Messages.MessageError("Export", ex.Message);
            }
        }

        #endregion
    }
}
