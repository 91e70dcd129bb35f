/*
 * Shows the radiotherapy dossiers in a grid, built from the list that
 * DossierSrv.ObtenirTousLesDossiers returns, and shows the dossier on the grid's current row in a
 * tabbed form of text boxes, radio buttons, check boxes and combo boxes. The constructor creates
 * the controls, passes the whole control to GererEtatModif, then calls ChargerEcran. ChargerEcran
 * fills the choice lists, adds the grid columns once and loads the list, linking each dossier to
 * its parent fiche. AfficherFiche clears every input through ViderFiche and ViderControles, then
 * copies the current dossier's fields into them. The Processing flag is raised while code writes
 * the controls, and Etat.ModifEnCours is reset after each load.
 */
using System;
using System.Windows.Forms;
using RecueilRadio.Service;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using RecueilRadio.Commun;
using System.ComponentModel;

namespace RecueilRadio
{
    public partial class ucDossiers : RecueilRadio.CadreBase
    {
        #region Déclarations
        /// <summary>
        /// Dossiers bound to the grid. DossierCourant reads this list by the grid's row index, so
        /// it must stay the grid's DataSource. ChargerListeDossier replaces it on each load.
        /// </summary>
        private QuateviaList<Dossier> _listeDos;

        /// <summary>
        /// Dossier at the grid's current row, found by row position in _listeDos. This relies on
        /// grid row order matching list order. It is null when there is no current row.
        /// </summary>
        protected Dossier DossierCourant
        {
            get
            {
                // A current row whose index is at or past the list count gives null instead of an
                // out-of-range error. For example, row index 3 with only 3 dossiers loaded gives
                // null.
                if (grDossiers.CurrentRow != null && _listeDos.Count > grDossiers.CurrentRow.Index)
                {
                    return _listeDos[grDossiers.CurrentRow.Index];
                }
                else
                {
                    return null;
                }
            }
        }

        private const string TEXTE_NR = "Non renseigné";

        private bool _processing = false;
        /// <summary>
        /// A plain flag with no side effects of its own. ViderFiche, ChargerListeDossier and
        /// AfficherFiche set it to true while they write controls and back to false at their end.
        /// If a step throws before that reset, the flag stays true.
        /// </summary>
        public bool Processing
        {
            get
            {
                return _processing;
            }
            set
            {
                _processing = value;
            }
        }

        // Méthode d'accès au service du contexte
        DossierSrv _dosSrv = DossierSrv.GetInstance();

        /// <summary>
        /// One ToolTip instance serves both the save and cancel buttons.
        /// </summary>
        ToolTip bulle = new ToolTip();
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public ucDossiers()
        {
            // Must run first, because GererEtatModif, the tooltips and ChargerEcran all work on
            // the controls it creates.
            InitializeComponent();
            GererEtatModif(this);

            bulle.SetToolTip(btnEnregistrer, "Enregistre les modifications en cours");
            bulle.SetToolTip(btnAnnuler, "Annule les modifications en cours");

            // Loading runs inside the constructor, so creating the control already queries
            // DossierSrv for all dossiers. A failure there reaches the caller as a
            // QuateviaException thrown from the constructor.
            ChargerEcran();
        }
        /// <summary>
        /// Chargement des éléments de l'écran
        /// </summary>
        public override void ChargerEcran()
        {
            try
            {
                // Each list is unbound and emptied before its fixed set of choices from
                // DossierEnum is bound to it, so the screen can be loaded again.
                lstForfait.DataSource = null;
                lstForfait.Items.Clear();
                lstForfait.DataSource = DossierEnum.LST_FORFAIT;
                lstAutreTech.DataSource = null;
                lstAutreTech.Items.Clear();
                lstAutreTech.DataSource = DossierEnum.LST_AUTRE_TECH;
                lstFractionnement.DataSource = null;
                lstFractionnement.Items.Clear();
                lstFractionnement.DataSource = DossierEnum.LST_FRACTIONNEMENT;
                lstMotifArret.DataSource = null;
                lstMotifArret.Items.Clear();
                lstMotifArret.DataSource = DossierEnum.LST_MOTIF_ARRET;
                lstTraitementRealise.DataSource = null;
                lstTraitementRealise.Items.Clear();
                lstTraitementRealise.DataSource = DossierEnum.LST_TRAITE_REALISE;

                // Columns are added before ChargerListeDossier binds the list, so the grid has its
                // bound columns when the data arrives.
                InitialiserColonnesDataGrid();
                ChargerListeDossier();

                // Cleared after everything is loaded, so filling the lists and the grid does not
                // leave the screen marked as modified.
                Etat.ModifEnCours = false;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown wrapped in a QuateviaException carrying the method
                // name. The other methods here do the same.
                throw new QuateviaException(ex, "ChargerEcran");
            }
        }

        /// <summary>
        /// Initialiser de liste résultat dossier
        /// </summary>
        private void InitialiserColonnesDataGrid()
        {
            try
            {
                // Adds columns only when the grid has at most one column. A second ChargerEcran
                // call therefore finds six or more columns and adds no duplicates.
                if (this.grDossiers.ColumnCount <= 1)
                {
                    DataGridViewTextBoxColumn columnFiche = new DataGridViewTextBoxColumn();
                    columnFiche.HeaderText = "N° fiche traitement";
                    // Each DataPropertyName must match a public property of Dossier. A name with
                    // no match leaves that column empty instead of failing.
                    columnFiche.DataPropertyName = "IdFiche";
                    columnFiche.Width = 100;
                    grDossiers.Columns.Add(columnFiche);

                    DataGridViewTextBoxColumn columnPatient = new DataGridViewTextBoxColumn();
                    columnPatient.HeaderText = "Identifiant Patient";
                    columnPatient.DataPropertyName = "IdPatient";
                    columnPatient.Width = 120;
                    grDossiers.Columns.Add(columnPatient);

                    DataGridViewTextBoxColumn columnForf = new DataGridViewTextBoxColumn();
                    columnForf.HeaderText = "Forfait / Technique spéciale";
                    columnForf.DataPropertyName = "ForfaitAffichage";
                    columnForf.Width = 210;
                    grDossiers.Columns.Add(columnForf);

                    DataGridViewTextBoxColumn columnLesionP = new DataGridViewTextBoxColumn();
                    columnLesionP.HeaderText = "Lésion primitive";
                    columnLesionP.DataPropertyName = "CIM10_Prim";
                    columnLesionP.Width = 80;
                    columnLesionP.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grDossiers.Columns.Add(columnLesionP);

                    DataGridViewTextBoxColumn columnTraitementRealise = new DataGridViewTextBoxColumn();
                    columnTraitementRealise.HeaderText = "Traitement réalisé";
                    columnTraitementRealise.DataPropertyName = "TraitementRealiseAffichage";
                    columnTraitementRealise.Width = 140;
                    grDossiers.Columns.Add(columnTraitementRealise);

                    // Shows DossierValide as a check box. Being read-only, it displays validity
                    // but cannot edit it from the grid.
                    DataGridViewCheckBoxColumn columnValide = new DataGridViewCheckBoxColumn();
                    columnValide.HeaderText = "Fiche valide";
                    columnValide.DataPropertyName = "DossierValide";
                    columnValide.Width = 50;
                    columnValide.ReadOnly = true;
                    grDossiers.Columns.Add(columnValide);
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "InitialiserColonnes");
            }
        }

        /// <summary>
        /// Vider la fiche ds avant chargement (valeurs par défaut)
        /// </summary>
        private void ViderFiche()
        {
            try
            {
                // Raised for the whole clearing pass, including the recursive ViderControles
                // calls, and lowered at the end.
                this.Processing = true;
                lnkFicheParent.Visible = false;
                // Both link labels go back to their create wording. AfficherFiche rewrites
                // lnkFicheAutreLesion when the dossier already has that fiche.
                lnkFicheAutreLesion.Text = "Créer la fiche";
                lnkFicheChangement.Text = "Créer la fiche";

                // Only the top-level controls are walked here. ViderControles descends into group
                // boxes, panels, tab controls and tab pages on its own.
                foreach (Control c in this.Controls)
                {
                    ViderControles(c);
                }
                // Runs after clearing, so the change and stopped-treatment group boxes are passed
                // to ActivationControleGroupBox with false for every fiche, whatever the previous
                // fiche had.
                ActivationControleGroupBox(gbTraitementChangement, false);
                ActivationControleGroupBox(gbTraitementArrete, false);
                this.Processing = false;

            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ViderDossier");
            }
        }


        /// <summary>
        /// Vider les contrôles de l'écran.
        /// </summary>
        private void ViderControles(Control c)
        {
            try
            {
                // Ne pas vider les boutons
                if (c.GetType() == typeof(Button))
                {
                    return;
                }
                else if (c.GetType() == typeof(TextBox) || c.GetType() == typeof(Quatevia.Outils.Forms.LookupEdit))
                {
                    // The lookup control is cleared through its Text, the same way as a plain
                    // TextBox.
                    c.Text = "";
                }
                else if (c.GetType() == typeof(RichTextBox))
                {
                    // Read-only rich text boxes keep their content. Only editable ones are
                    // emptied.
                    if (!((RichTextBox)c).ReadOnly)
                    {
                        c.Text = "";
                    }
                }
                else if (c.GetType() == typeof(CheckBox))
                {
                    ((CheckBox)c).Checked = false;
                }
                else if (c.GetType() == typeof(ComboBox))
                {
                    ((ComboBox)c).SelectedIndex = -1;
                }
                else if (c.GetType() == typeof(CheckedListBox))
                {
                    CheckedListBox a = (CheckedListBox)c;
                    // Unchecks every item by index. The items themselves stay in the list.
                    for (int i = 0; i < a.Items.Count; i++)
                    {
                        a.SetItemChecked(i, false);
                    }
                }
                else if (c.GetType() == typeof(RadioButton))
                {
                    ((RadioButton)c).Checked = false;
                }
                else if (c.GetType() == typeof(GroupBox) ||
                    c.GetType() == typeof(Panel) ||
                    c.GetType() == typeof(TabControl) ||
                    c.GetType() == typeof(TabPage))
                {
                    // Recurses into containers of exactly these four types. Controls nested in any
                    // other container type are not cleared.
                    foreach (Control ctr in c.Controls)
                    {
                        ViderControles(ctr);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ViderControles");
            }
        }

        /// <summary>
        /// Charger liste des dossiers
        /// </summary>
        private void ChargerListeDossier()
        {
            try
            {
                // Replaces the whole list on each call. Any FicheParente links come from the loop
                // below.
                this._listeDos = this._dosSrv.ObtenirTousLesDossiers();

                // Links each dossier that has an IdFicheParent to the dossier whose IdFiche equals
                // it. Every pair is compared, n×n times. With fiches A and B, where B's
                // IdFicheParent is "A", B.FicheParente becomes A. A parent id with no match leaves
                // FicheParente as the service returned it.
                for (int i = 0; i < this._listeDos.Count; i++)
                {
                    if (!String.IsNullOrEmpty(this._listeDos[i].IdFicheParent))
                    {
                        for (int j = 0; j < this._listeDos.Count; j++)
                        {
                            // The inner loop does not stop at a match, so if several dossiers
                            // share the same IdFiche, the last one found becomes the parent.
                            if (this._listeDos[i].IdFicheParent == this._listeDos[j].IdFiche)
                            {
                                this._listeDos[i].FicheParente = this._listeDos[j];
                            }

                        }
                    }
                }
                this.Processing = true;
                // Turned off so that only the columns added in InitialiserColonnesDataGrid are
                // shown, not one per Dossier property.
                this.grDossiers.AutoGenerateColumns = false;
                this.grDossiers.DataSource = this._listeDos;
                // Sorting needs at least one dossier. An empty list instead gets a blank dossier
                // through Ajouter(null), as noted below.
                if (this._listeDos.Count > 0)
                {
                    // Sorts ascending on the first grid column. On an empty grid set up by
                    // InitialiserColonnesDataGrid, that column is the fiche number.
                    this.grDossiers.Sort(this.grDossiers.Columns[0], ListSortDirection.Ascending);
                }
                else
                {
                    // la liste est vide, créer un dossier vide
                    Ajouter(null);
                }

                Etat.ModifEnCours = false;
                // Redraws the grid after the bind, the sort and any added blank dossier.
                this.grDossiers.Refresh();
                this.Processing = false;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ChargerListeDossier");
            }
        }

        /// <summary>
        /// Afficher la fiche de suivi médical des dossiers
        /// </summary>
        private void AfficherFiche()
        {
            try
            {
                // quand il n' y a pas d' établissement ne rien faire 
                if (Etat.Etablissement == null)
                {
                    // Returns before ViderFiche, so the controls keep whatever they showed before.
                    return;
                }
                // Read before clearing. A null dossier, or one without IdFiche, leaves every input
                // in the cleared state from ViderFiche.
                Dossier dos = DossierCourant;
                ViderFiche();
                // Raised again because ViderFiche lowered it at its end. It stays up until every
                // control below is written.
                this.Processing = true;
                if (dos != null && dos.IdFiche != null)
                {
                    // Identifiant de la fiche
                    txtIdFicheTraitement.Text = dos.IdFiche;

                    if (!String.IsNullOrEmpty(dos.IdFicheParent))
                    {
                        this.lnkFicheParent.Visible = true;
                        this.lnkFicheParent.Text = "Fiche parente : " + dos.IdFicheParent;
                    }

                    txtIdentPatient.Text = dos.IdPatient;
                    txtDateNaissance.Text = dos.DateNaissance;
                    // Only "F" or "M" checks a sex button. Any other value leaves both unchecked
                    // after the clearing.
                    if (dos.Sexe == "F")
                        rbSexeF.Checked = true;
                    if (dos.Sexe == "M")
                        rbSexeM.Checked = true;

                    // Numéro admin : visible que si établissement reliée au RSS
                    if (Etat.Etablissement.AvecCorrespPMSI)
                    {
                        txtNumAdmin.Text = dos.NumAdminRssPrepa;
                        txtNumAdmin.Enabled = true;
                    }
                    else
                    {
                        // Without PMSI correspondence the field is disabled, and it keeps the
                        // empty text that ViderFiche gave it.
                        txtNumAdmin.Enabled = false;
                    }

                    // Re-enabled on every display, because a previous child fiche may have left
                    // them disabled.
                    panelDonneesAdmin.Enabled = true;
                    txtCodeCIM10_LesionPrim.Enabled = true;
                    if (dos.FicheParente != null)
                    {
                        panelDonneesAdmin.Enabled = false;
                        // When this dossier is its parent's change fiche (the parent's
                        // IdFicheChangement equals this IdFiche), the primary-lesion code is also
                        // locked. A child fiche of any other kind only locks the admin panel.
                        if (dos.FicheParente.IdFicheChangement == dos.IdFiche)
                        {
                            txtCodeCIM10_LesionPrim.Enabled = false;
                        }
                    }

                    // Forfait and other technique are tested separately. A dossier with both codes
                    // checks both radio buttons in turn and positions both lists.
                    if (!String.IsNullOrEmpty(dos.Forfait))
                    {
                        rbForfait.Checked = true;
                        Domaine.ItemListe.PositionneListeParCode(lstForfait, dos.Forfait);
                    }
                    if (!String.IsNullOrEmpty(dos.AutreTechnique))
                    {
                        rbAutreTech.Checked = true;
                        Domaine.ItemListe.PositionneListeParCode(lstAutreTech, dos.AutreTechnique);
                    }

                    // Written as == true and == false, so a value that is neither leaves both
                    // trial buttons unchecked.
                    if (dos.EssaiClinique == true)
                        rbEssaiCliniqueOui.Checked = true;
                    else if (dos.EssaiClinique == false)
                        rbEssaiCliniqueNon.Checked = true;

                    txtDateDebTrait.Text = dos.DateDebut;
                    txtDatePremIrradiation.Text = dos.DatePremIrradation;
                    txtDateFinTrait.Text = dos.DateFin;

                    if (dos.TraitePrePostOpe == true)
                        rbTraitePrePostOpé.Checked = true;
                    if (dos.TraiteSansChirurgie == true)
                        rbTraiteSansChirurgie.Checked = true;

                    if (dos.TraiteSousAnesthesie)
                        chkTraiteSousAnesthesie.Checked = true;
                    if (dos.ChgmtTechDecoursTraite)
                        chkChangementTech.Checked = true;
                    if (dos.ComplementAutreSite)
                        chkComplementAutreSite.Checked = true;

                    // The else-if gives PrimoTraite precedence. Recidive is shown only when
                    // PrimoTraite is not true.
                    if (dos.PrimoTraite == true)
                        rbPrimoTraite.Checked = true;
                    else if (dos.Recidive == true)
                        rbRecidive.Checked = true;
                    if (dos.TraitePalliatif)
                        chkTraitePalliatif.Checked = true;

                    txtCodeCIM10_LesionPrim.Text = dos.CIM10_Prim;
                    if (string.IsNullOrEmpty(dos.IdFicheAutreLesion))
                    {
                        // No linked other-lesion fiche shows the create wording. Otherwise the
                        // link shows the existing fiche's identifier.
                        this.lnkFicheAutreLesion.Text = "Créer la fiche";
                    }
                    else
                    {
                        this.lnkFicheAutreLesion.Text = "Fiche créée : " + dos.IdFicheAutreLesion;
                    }

                    if (dos.TumeurEnPlace)
                        chkTumeurEnPlace.Checked = true;
                    if (dos.Metastase)
                        chkMetastase.Checked = true;
                    txtCodesCIM10_Metastases.Text = dos.CIM10_Metastase;
                    if (dos.AireGanglion)
                        chkGanglion.Checked = true;

                    if (dos.IrradiationProphylac)
                        chkIrradiationProphylac.Checked = true;

                    txtDoseTotale.Text = dos.DoseTotale;
                    txtNbSeancesPresc.Text = dos.NbSeancesPresc;
                    // Single volume takes precedence. The number of irradiated volumes is filled
                    // only for the multiple-volume case.
                    if (dos.VolumeUnique == true)
                        rbVolumeUnique.Checked = true;
                    else if (dos.VolumesMultiples == true)
                    {
                        rbVolumeMultiple.Checked = true;
                        txtNbVolumesIrrad.Text = dos.NbVolumesIrrad;
                    }
                    if (dos.Boost == true)
                        rbBoostOui.Checked = true;
                    else if (dos.Boost == false)
                        rbBoostNon.Checked = true;

                    if (dos.DosimetrieMultipl)
                        chkDosimetrieMultipl.Checked = true;

                    if (dos.RecalageImagerie)
                        chkRecalageImagerie.Checked = true;

                    if (dos.ReIrradiation)
                        chkReIrradiation.Checked = true;

                    if (dos.SynchroRespiratoire)
                        chkSynchroRespiratoire.Checked = true;

                    if (dos.IGRT)
                        chkIGRT.Checked = true;

                    if (dos.RepositionNonQuotidien)
                        chkRepositionNonQuotidien.Checked = true;

                    // Unlike forfait and other technique, the fractionation list is positioned
                    // without first checking whether the code is empty.
                    Domaine.ItemListe.PositionneListeParCode(lstFractionnement, dos.Fractionnemement);

                    if (dos.AllongementPreparation)
                        chkAllongementPreparation.Checked = true;
                    if (dos.AllongementSeance)
                        chkAllongementSeance.Checked = true;
                    if (dos.CauseImplant)
                        chkCauseImplant.Checked = true;
                    if (dos.CauseDiabete)
                        chkCauseDiabete.Checked = true;
                    if (dos.CauseMalnutrition)
                        chkCauseMalnutrition.Checked = true;
                    if (dos.CauseObesite)
                        chkCauseObesite.Checked = true;
                    if (dos.CauseDemences)
                        chkCauseDemences.Checked = true;
                    if (dos.CauseScoreOMS)
                        chkCauseScoreOMS.Checked = true;
                    if (dos.CauseFracture)
                        chkCauseFracture.Checked = true;
                    if (dos.CauseDouleur)
                        chkCauseDouleur.Checked = true;
                    if (dos.CausePerfusion)
                        chkCausePerfusion.Checked = true;
                    if (dos.CauseCeciteBinocul)
                        chkCauseCeciteBinocul.Checked = true;
                    if (dos.CauseAspirateur)
                        chkCauseAspirateur.Checked = true;
                    if (dos.CauseAutresMachines)
                        chkCauseAutresMachines.Checked = true;
                    if (dos.CauseFauteuilRoulant)
                        chkCauseFauteuilRoulant.Checked = true;
                    this.tbCauseAutre.Text = dos.CauseAutresMotif;

                    Domaine.ItemListe.PositionneListeParCode(lstTraitementRealise, dos.TraitementRealise);

                    // The enum member's ToString gives its name, so this matches only when
                    // TraitementRealise is the text "A". Only then are sessions done, dose given
                    // and stop reason filled.
                    if (dos.TraitementRealise == Domaine.CODE_TraitementRealise.A.ToString())
                    {
                        txtNbSeancesRealisees.Text = dos.NbSeancesRealisees;
                        txtDoseAdministree.Text = dos.DoseAdministree;
                        if (!String.IsNullOrEmpty(dos.MotifArret))
                        {
                            Domaine.ItemListe.PositionneListeParCode(lstMotifArret, dos.MotifArret);
                        }
                    }

                    if (dos.TraitementChangeTech)
                    {
                        chkTraitementChange.Checked = true;
                    }
                    // Each motif is compared with the enum member's GetHashCode written in
                    // decimal. The stored motif text must equal that number to select a button.
                    // The free text for the other-reason case is filled only with its own button.
                    if (dos.TraitementChangeMotif == Domaine.CODE_TraitementChangeMotif.Metastase.GetHashCode().ToString())
                    {
                        rbChangementMetastase.Checked = true;
                    }
                    else if (dos.TraitementChangeMotif == Domaine.CODE_TraitementChangeMotif.EvolTumeur.GetHashCode().ToString())
                    {
                        rbChangementEvolTumeur.Checked = true;
                    }
                    else if (dos.TraitementChangeMotif == Domaine.CODE_TraitementChangeMotif.IrradPaliative.GetHashCode().ToString())
                    {
                        rbChangementIrradPaliative.Checked = true;
                    }
                    else if (dos.TraitementChangeMotif == Domaine.CODE_TraitementChangeMotif.Autre.GetHashCode().ToString())
                    {
                        rbChangementAutres.Checked = true;
                        tbChangementAutre.Text = dos.TraitementChangeMotifAutre;
                    }

                    // Runs after every input holds the dossier's values, and before the synthesis
                    // comment is written.
                    AfficherSynthese();
                    txtCommentSynthese.Text = dos.CommentSynthese;
                }
                this.Processing = false;
                // Reset last, after all controls are written, so the displayed fiche starts with
                // no pending modification.
                Etat.ModifEnCours = false;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "AfficherFiche");
            }
        }

        #region Contrôles
        /// <summary>
        /// Fields for the screen's controls. They are null until InitializeComponent creates them,
        /// which is why the constructor calls it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gp;
        /// <summary>
        /// The current row's index selects the dossier shown, through DossierCourant.
        /// </summary>
        private System.Windows.Forms.DataGridView grDossiers;
        private System.Windows.Forms.Button btAjouter;
        private System.Windows.Forms.Button btSupprimer;
        /// <summary>
        /// ViderControles descends into both the tab control and its tab pages, which is how the
        /// inputs on every tab get cleared.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDataClinique;
        private System.Windows.Forms.TabPage tabDataRadiotherapie;
        private System.Windows.Forms.Button btnEnregistrer;
        private System.Windows.Forms.Button btnAnnuler;
        private System.Windows.Forms.TabPage tabTraitementRealise;
        private System.Windows.Forms.GroupBox gbTraitementArrete;
        private System.Windows.Forms.TabPage TabSynthese;
        private System.Windows.Forms.Label lblSynt_Forfait;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSynt_IdPatient;
        private System.Windows.Forms.Label lblValidation;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label lblSynt_LesionPrimitive;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.RichTextBox txtCommentSynthese;
        private System.Windows.Forms.TabPage tabIdentTraitement;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.RadioButton rbAutreTech;
        private System.Windows.Forms.RadioButton rbForfait;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtIdFicheTraitement;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.GroupBox gbModificateurs;
        private System.Windows.Forms.CheckBox chkRepositionNonQuotidien;
        private System.Windows.Forms.CheckBox chkIGRT;
        private System.Windows.Forms.CheckBox chkReIrradiation;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkRecalageImagerie;
        private System.Windows.Forms.CheckBox chkDosimetrieMultipl;
        private System.Windows.Forms.GroupBox gbPrescriptions;
        private System.Windows.Forms.TextBox txtNbVolumesIrrad;
        private System.Windows.Forms.RadioButton rbVolumeUnique;
        private System.Windows.Forms.RadioButton rbVolumeMultiple;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox txtNbSeancesPresc;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDoseTotale;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox gbCauseAllongement;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.GroupBox gbTraiteRealise;
        /// <summary>
        /// Passed to ActivationControleGroupBox with false on each ViderFiche call.
        /// </summary>
        private System.Windows.Forms.GroupBox gbTraitementChangement;
        private System.Windows.Forms.LinkLabel lnkFicheChangement;
        private System.Windows.Forms.RadioButton rbChangementIrradPaliative;
        private System.Windows.Forms.RadioButton rbChangementMetastase;
        private System.Windows.Forms.RadioButton rbChangementEvolTumeur;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtDoseAdministree;
        private System.Windows.Forms.TextBox txtNbSeancesRealisees;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox lstForfait;
        private System.Windows.Forms.ComboBox lstAutreTech;
        private System.Windows.Forms.GroupBox gbForfait;
        private System.Windows.Forms.TextBox txtDateFinTrait;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtDatePremIrradiation;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtDateDebTrait;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox gbEssaiClinique;
        private System.Windows.Forms.RadioButton rbEssaiCliniqueNon;
        private System.Windows.Forms.RadioButton rbEssaiCliniqueOui;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox gbHistoireMaladie;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.RadioButton rbRecidive;
        private System.Windows.Forms.RadioButton rbPrimoTraite;
        private System.Windows.Forms.CheckBox chkTraitePalliatif;
        private System.Windows.Forms.GroupBox gbParcours;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton rbTraiteSansChirurgie;
        private System.Windows.Forms.RadioButton rbTraitePrePostOpé;
        private System.Windows.Forms.CheckBox chkTraiteSousAnesthesie;
        private System.Windows.Forms.CheckBox chkComplementAutreSite;
        private System.Windows.Forms.ComboBox lstMotifArret;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox gbVolumesIrradies;
        private System.Windows.Forms.CheckBox chkIrradiationProphylac;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtCodesCIM10_Metastases;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkMetastase;
        private System.Windows.Forms.CheckBox chkTumeurEnPlace;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtCodeCIM10_LesionPrim;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.LinkLabel lnkFicheAutreLesion;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.CheckBox chkSynchroRespiratoire;
        /// <summary>
        /// Hidden by ViderFiche and shown by AfficherFiche only when the dossier has a parent fiche
        /// identifier.
        /// </summary>
        private System.Windows.Forms.LinkLabel lnkFicheParent;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblSynt_EssaiClin;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblSynt_DateFin;
        private System.Windows.Forms.Label lblSynt_DatePremIrrad;
        private System.Windows.Forms.Label lblSynt_DateDeb;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtIdFicheTraitementSynthese;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox gbDonneesAdmin;
        private System.Windows.Forms.CheckBox chkGanglion;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblSynt_TraiteRealise;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSynt_Histoire;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblSynt_Fractionnement;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// These synthesis fields are rich text boxes, so ViderControles clears them unless they
        /// are read-only.
        /// </summary>
        private System.Windows.Forms.RichTextBox lblSynt_Parcours;
        private System.Windows.Forms.RichTextBox lblSynt_VolumesIrradies;
        private System.Windows.Forms.RichTextBox lblSynt_CauseAllonge;
        private System.Windows.Forms.RichTextBox lblSynt_Modificateurs;
        private System.Windows.Forms.ComboBox lstFractionnement;
        private System.Windows.Forms.CheckBox chkTraitementChange;
        private System.Windows.Forms.TextBox tbChangementAutre;
        private System.Windows.Forms.RadioButton rbChangementAutres;
        private System.Windows.Forms.TextBox txtNumAdmin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbBoostNon;
        private System.Windows.Forms.RadioButton rbBoostOui;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox lstTraitementRealise;
        private System.Windows.Forms.Label lblSynt_TraiteChangeTech;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.CheckBox chkChangementTech;
        private System.Windows.Forms.CheckBox chkAllongementSeance;
        private System.Windows.Forms.CheckBox chkAllongementPreparation;
        private System.Windows.Forms.Panel panelMotifCauseAllonge;
        private System.Windows.Forms.TextBox tbCauseAutre;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox chkCauseFauteuilRoulant;
        private System.Windows.Forms.CheckBox chkCauseAutresMachines;
        private System.Windows.Forms.CheckBox chkCauseAspirateur;
        private System.Windows.Forms.CheckBox chkCauseCeciteBinocul;
        private System.Windows.Forms.CheckBox chkCausePerfusion;
        private System.Windows.Forms.CheckBox chkCauseDouleur;
        private System.Windows.Forms.CheckBox chkCauseFracture;
        private System.Windows.Forms.CheckBox chkCauseScoreOMS;
        private System.Windows.Forms.CheckBox chkCauseDemences;
        private System.Windows.Forms.CheckBox chkCauseObesite;
        private System.Windows.Forms.CheckBox chkCauseMalnutrition;
        private System.Windows.Forms.CheckBox chkCauseDiabete;
        private System.Windows.Forms.CheckBox chkCauseImplant;
        /// <summary>
        /// Enabled at each display, then disabled when the dossier has a linked parent fiche.
        /// </summary>
        private System.Windows.Forms.Panel panelDonneesAdmin;
        private System.Windows.Forms.TextBox txtDateNaissance;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbSexeM;
        private System.Windows.Forms.RadioButton rbSexeF;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtIdentPatient;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSynt_DoseTotale;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblSynt_Irradiation;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblSynt_NbSeances;
        private System.Windows.Forms.Label label46;
        #endregion
    }
}
