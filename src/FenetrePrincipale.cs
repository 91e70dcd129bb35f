/*
 * Hosts the main window: a tree menu built from the embedded XML menu resource on the left, and on
 * the right one screen at a time, created from the selected node's tag. Before loading anything,
 * the constructor reads the stored current-user name so that only one Windows user works on the
 * data at a time. It then records its own name, and clears it again on close or when the working
 * directory changes. Leaving a screen or closing the window first asks about unsaved input.
 * Loading also sets the title's version and a comma decimal separator.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using RecueilRadio.Commun;
using RecueilRadio.IHM;
using Quatevia.Outils.ParamRep;
using RecueilRadio.Service;
using RecueilRadio.Domaine;
using System.IO;
using System.Diagnostics;

namespace RecueilRadio
{
    public partial class FenetrePrincipale : Form
    {
        /// <summary>
        /// Created by GererVerrouUtilisateur and kept to write or clear the current-user name
        /// later, on close and on a directory change.
        /// </summary>
        private ParamSrv _srvParam;

        /// <summary>
        /// The current screen is the single child of pnContenu; setting it disposes the previous
        /// screen and clears the panel first, and null just hides the title bar.
        /// </summary>
        public CadreBase CadreCourant
        {
            // Returns null when the panel is empty or its first child is not a CadreBase.
            get 
            {
                if (pnContenu.Controls.Count > 0)
                    return pnContenu.Controls[0] as CadreBase;

                return null;
            }
            set
            {
                if (CadreCourant != null)
                    CadreCourant.Dispose();
                pnContenu.Controls.Clear();
                if (value != null)
                {
                    // An empty screen title hides the whole title bar, its buttons included.
                    pnTitre.Visible = !value.Text.Equals(string.Empty);
                    laTitreCadre.Text = value.Text;
                    value.Dock = DockStyle.Fill;
                    // Setting Parent adds the screen to pnContenu, where the getter finds it as
                    // Controls[0].
                    value.Parent = this.pnContenu;
                }
                else
                    pnTitre.Visible = false;
            }
        }

        public FenetrePrincipale()
        {
            InitializeComponent();

            // On a conflict this sets Etat.ConflitUtilisateur and closes the window, and the block
            // below is skipped, so no menu or screen is loaded.
            GererVerrouUtilisateur(true);

            if (!Etat.ConflitUtilisateur)
            {
                Etat.Etablissement = new EtablissementSrv().ObtenirEtablissement().FirstOrDefault();

                XmlDocument doc = new XmlDocument();
                // Each Menu element's "nom" attribute becomes the node text and its "control"
                // attribute goes into Tag, which AfterSelect maps to a screen.
                doc.LoadXml(Properties.Resources.Menu);
                RemplirTreeview(doc.SelectNodes("descendant::Menu"), null);
                trvMenu.ExpandAll();
                // Premier écran ouvert d'emblée (la rubrique mène à sa première entrée)
                trvMenu.SelectedNode = trvMenu.Nodes[0];

                // Version du produit dans title
                string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                this.Text += " v" + version.Substring(0, version.LastIndexOf("."));

                // Virgule comme séparateur décimal pour la saisie des nombres
                System.Globalization.CultureInfo cc = (System.Globalization.CultureInfo)Application.CurrentCulture.Clone();
                cc.NumberFormat.NumberDecimalSeparator = ",";
                Application.CurrentCulture = cc;
            }
        }

        /// <summary>
        /// Reads the user name stored by ParamSrv and stops when another Windows user holds it;
        /// otherwise it writes the current Windows user's name as the new holder.
        /// </summary>
        private void GererVerrouUtilisateur(bool deverouillageAutorise)
        {
            string windowsUserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

            _srvParam = new ParamSrv();

            string utilisateurEnCours = _srvParam.ObtenirUtilEnCours();

            // An empty stored name means nobody holds the lock, and a name equal to our own also
            // passes, so a restart by the same user goes through.
            if (utilisateurEnCours != "" && windowsUserName != utilisateurEnCours)
            {
                string msg = "L'application est en cours de modification par un autre utilisateur : " + utilisateurEnCours + 
                    "\nNous vous invitons à lui demander de quitter l'application pour pouvoir continuer." + 
                    "\nSi toutefois le problème persiste, vous pouvez contacter l'QUATEVIA pour débloquer la base située sous : " +
                    Etat.CheminTravail;
                Messages.MessageInfo("Conflit utilisateur", msg);

                // If Ctrl and Shift are held when the message closes, the user is offered a
                // takeover: confirming falls through and overwrites the stored name, declining
                // ends as a plain conflict does.
                if ((ModifierKeys & (Keys.Control | Keys.Shift)) == (Keys.Control | Keys.Shift))
                {
                    if (!Messages.MessageAsk("Suppression du conflit utilisateur", "ATTENTION : la suppression du conflit utilisateur est a utiliser seulement si vous avez la certitude que la personne concernée ne travaille plus sur les données du logiciel.\nSinon des incohérences et des écrasements de données pourraient survenir.\n\nEtes vous certains de vouloir continuer ?"))
                    {
                        // The flag is set before Close so that FenetrePrincipale_FormClosed leaves
                        // the other user's name in place.
                        Etat.ConflitUtilisateur = true;
                        Close();
                        return;
                    }
                }
                else
                {
                    Etat.ConflitUtilisateur = true;
                    Close();
                    return;
                }
            }

            _srvParam.EnregistrerUtilEnCours(windowsUserName);
        }

        /// <summary>
        /// Each node in the list becomes a tree root, with its children attached by
        /// RemplirChildNodes before it is added.
        /// </summary>
        private void RemplirTreeview(XmlNodeList xmlNodeList, TreeNode node)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                node = new TreeNode();
                node.Text = xmlNode.Attributes["nom"].Value;
                node.Tag = xmlNode.Attributes["control"].Value;

                if (xmlNode.HasChildNodes)
                {
                    RemplirChildNodes(xmlNode.ChildNodes, node);
                }

                trvMenu.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Adds every XML child under node, recursing to any depth; each child must have both the
        /// "nom" and "control" attributes, or reading them throws.
        /// </summary>
        private void RemplirChildNodes(XmlNodeList xmlNodeList, TreeNode node)
        {
            foreach (XmlNode xmlNode in xmlNodeList)
            {
                TreeNode treeNode = new TreeNode();
                treeNode.Text = xmlNode.Attributes["nom"].Value;
                treeNode.Tag = xmlNode.Attributes["control"].Value;

                // The returned index locates the new node so that its own children nest beneath
                // it.
                int indexNoeud = node.Nodes.Add(treeNode);

                if (xmlNode.HasChildNodes)
                {
                    RemplirChildNodes(xmlNode.ChildNodes, node.Nodes[indexNoeud]);
                }
            }
        }

        #region Evenements

        #region Menu
        /// <summary>
        /// Runs before the selection moves: when the current screen has unsaved input, the user
        /// chooses to save or discard it, and a failed save cancels the move so the current screen
        /// stays.
        /// </summary>
        private void trvMenu_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (CadreCourant != null)
            {
                if (Etat.ModifEnCours || CadreCourant.SaisieModifiee())
                {
                    if (Messages.MessageAsk("Information", "Voulez vous enregistrer les dernières modifications ?"))
                    {
                        if (!CadreCourant.EnregistrerSaisie())
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    else
                        CadreCourant.AnnulerSaisie();
                }
            }
        }

        private void trvMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CadreBase formAOuvrir = null;
            if (e.Node.Tag != null)
            {
                // An empty tag marks a heading without a screen: the selection moves to its first
                // child when that child has a screen, and the current screen is kept.
                if (string.IsNullOrEmpty(e.Node.Tag.ToString()))
                {
                    if (!string.IsNullOrEmpty(e.Node.Nodes[0].Tag.ToString()))
                    {
                        trvMenu.SelectedNode = e.Node.Nodes[0];
                    }
                    return;
                }

                // An unknown tag leaves formAOuvrir null, so the panel is emptied and the title
                // bar hidden.
                switch (e.Node.Tag.ToString())
                {
                    case "ucEtablissement":
                        formAOuvrir = new ucEtablissement();
                        formAOuvrir.Focus();
                        break;
                    case "ucDossiers":
                        formAOuvrir = new ucDossiers();
                        break;
                    case "ucExport":
                        formAOuvrir = new ucExport();
                        break;
                }
            }

            CadreCourant = formAOuvrir;
        }
        #endregion

        #region Actions sur fenetre
        private void miAide_Click(object sender, EventArgs e)
        {
            FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
            string fichierAide = fileInfo.DirectoryName + @"\Manuel_Recueil_radio.pdf";
            if (File.Exists(fichierAide))
            {
                Process.Start(fichierAide);
            }
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Passes EnregistrerModifRepertoire to ParamRepertoire as its save delegate, then shows
        /// the settings dialog modally; any exception is shown as an error message.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                ParamRepertoire.MethodeDelegEnregistrer = new ParamRepertoire.DelegEnregistrer(EnregistrerModifRepertoire);
                frmParam frmParam = new frmParam();
                frmParam.ShowDialog();
            }
            catch (Exception err)
            {
                Messages.MessageError("", err.Message);
            }
        }

        private void EnregistrerModifRepertoire()
        {
            ParamRepertoire parametres = new ParamRepertoire();
            // Both paths are compared with exactly one trailing backslash, so "C:\Data" and
            // "C:\Data\" count as equal; the comparison is case-sensitive.
            if (Etat.CheminTravail.TrimEnd(new char[] { '\\' }) + "\\" != parametres.RepertoireTravail.TrimEnd(new char[] { '\\' }) + "\\")
            {
                // Releases the lock at the old location before switching, then re-runs the lock
                // check against the new location.
                _srvParam.EnregistrerUtilEnCours("");
                Etat.CheminTravail = parametres.RepertoireTravail.TrimEnd(new char[] { '\\' }) + "\\";
                Etat.DataBase = null;
                Etat.DataBase.CreationBase();

                GererVerrouUtilisateur(false); 
                Etat.Etablissement = new EtablissementSrv().ObtenirEtablissement().FirstOrDefault();

                // Reloads the open screen so that it shows the new location's data.
                if (CadreCourant != null)
                    CadreCourant.ChargerEcran();
            }
        }

        private void FenetrePrincipale_Shown(object sender, EventArgs e)
        {
            if (Screen.FromControl(this).BitsPerPixel < 16)
                this.BackgroundImage = null;            
        }

        /// <summary>
        /// Unsaved input only triggers a confirmation and nothing is saved here; answering no
        /// cancels the close.
        /// </summary>
        private void FenetrePrincipale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CadreCourant != null)
            {
                if (Etat.ModifEnCours || CadreCourant.SaisieModifiee())
                {
                    if (!Messages.MessageAsk("Fermeture de l'application", "Des modifications en cours n'ont pas été validées.\nVoulez vous réellement  quitter l'application ?"))
                        e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Clears the stored user name to release the lock, except when this instance ended on a
        /// conflict without taking it.
        /// </summary>
        private void FenetrePrincipale_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!Etat.ConflitUtilisateur)
                _srvParam.EnregistrerUtilEnCours("");
        }
        #endregion

        /// <summary>
        /// Opens a modeless window, so each click creates a new one.
        /// </summary>
        private void menuAPropos_Click(object sender, EventArgs e)
        {
            frmAPropos apropos = new frmAPropos();
            apropos.Show();
        }

        /// <summary>
        /// Opens Consignes.pdf from the executable's folder with its associated program; nothing
        /// happens when the file is absent.
        /// </summary>
        private void menuConsignes_Click(object sender, EventArgs e)
        {
            FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
            string fichierAide = fileInfo.DirectoryName + @"\Consignes.pdf";
            if (File.Exists(fichierAide))
            {
                Process.Start(fichierAide);
            }
        }

        #endregion
    }
}
