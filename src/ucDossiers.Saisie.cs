/*
 * Handles entry, checking, saving, adding and deleting of treatment records that are listed in the
 * grid grDossiers and bound to the list _listeDos. A save runs EnregistrerSaisie, then
 * EnregistrerDossier, then VerifierChampsSaisis, which stops at the first bad field with a message
 * and focus. The form values are then copied onto DossierCourant, AfficherSynthese rebuilds the
 * summary tab and decides DossierValide, and _dosSrv.Enregistrer stores the record. Ajouter saves
 * the current input before creating a new record, which can be linked to a parent record whose
 * patient data it inherits. The shared flag Etat.ModifEnCours is set by Ajouter and cleared by a
 * successful save, and every button and link handler turns exceptions into an error message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quatevia.Outils.Forms;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using log4net;

namespace RecueilRadio
{
    public partial class ucDossiers : CadreBase
    {
        #region Fonctions privées

        /// <summary>
        /// Fills the summary tab from the current input and colours missing mandatory fields red.
        /// It returns true only when patient, package or technique, primary lesion and treatment
        /// done are all present, plus dose, sessions and irradiation when a package is chosen. Any
        /// failure is rethrown wrapped in QuateviaException.
        /// </summary>
        private bool AfficherSynthese()
        {
            try
            {
                // The summary tab repeats the record identifier so the user can see which record
                // the checks below apply to.
                txtIdFicheTraitementSynthese.Text = txtIdFicheTraitement.Text;
                // A patient id that is empty or only whitespace shows as TEXTE_NR, and that marker
                // is what the validity checks further down test for.
                lblSynt_IdPatient.Text = txtIdentPatient.Text.Trim() != "" ? txtIdentPatient.Text.Trim() : TEXTE_NR;
                lblSynt_Forfait.Text = TEXTE_NR;
                // When a package is selected it wins; the other-technique list is read only when
                // no package is selected.
                if (lstForfait.SelectedIndex >= 0)
                {
                    lblSynt_Forfait.Text = lstForfait.SelectedItem.ToString();
                }
                else if (lstAutreTech.SelectedIndex >= 0)
                {
                    lblSynt_Forfait.Text = lstAutreTech.SelectedItem.ToString();
                }
                // With neither radio checked, the clinical trial line keeps TEXTE_NR, but that
                // marker is not part of the validity checks below.
                lblSynt_EssaiClin.Text = TEXTE_NR;
                if (rbEssaiCliniqueOui.Checked)
                {
                    lblSynt_EssaiClin.Text = "Oui";
                }
                if (rbEssaiCliniqueNon.Checked)
                {
                    lblSynt_EssaiClin.Text = "Non";
                }
                lblSynt_DateDeb.Text = String.IsNullOrEmpty(txtDateDebTrait.Text) ? TEXTE_NR : txtDateDebTrait.Text;
                lblSynt_DatePremIrrad.Text = String.IsNullOrEmpty(txtDatePremIrradiation.Text) ? TEXTE_NR : txtDatePremIrradiation.Text;
                lblSynt_DateFin.Text = String.IsNullOrEmpty(txtDateFinTrait.Text) ? TEXTE_NR : txtDateFinTrait.Text;
                lblSynt_LesionPrimitive.Text = String.IsNullOrEmpty(txtCodeCIM10_LesionPrim.Text) ? TEXTE_NR : txtCodeCIM10_LesionPrim.Text;
                // Each group label becomes a semicolon-separated list of the captions of its
                // checked boxes and radios, or TEXTE_NR when none is checked.
                lblSynt_Parcours.Text = FormaterCochageEnLibelle(gbParcours);
                lblSynt_Histoire.Text = FormaterCochageEnLibelle(gbHistoireMaladie);
                lblSynt_VolumesIrradies.Text = FormaterCochageEnLibelle(gbVolumesIrradies);
                lblSynt_DoseTotale.Text = String.IsNullOrEmpty(txtDoseTotale.Text) ? TEXTE_NR : txtDoseTotale.Text;
                lblSynt_NbSeances.Text = String.IsNullOrEmpty(txtNbSeancesPresc.Text) ? TEXTE_NR : txtNbSeancesPresc.Text;
                lblSynt_Irradiation.Text = TEXTE_NR;
                // Multiple volumes with an empty count stays TEXTE_NR, so when a package is chosen
                // the irradiation check below fails.
                if (rbVolumeUnique.Checked)
                {
                    lblSynt_Irradiation.Text = "Volume unique";
                }
                else if (rbVolumeMultiple.Checked && !String.IsNullOrEmpty(txtNbVolumesIrrad.Text))
                {
                    lblSynt_Irradiation.Text = txtNbVolumesIrrad.Text + " volumes irradiés";
                }
                lblSynt_Modificateurs.Text = FormaterCochageEnLibelle(gbModificateurs);
                lblSynt_Fractionnement.Text = TEXTE_NR;
                if (lstFractionnement.SelectedIndex >= 0)
                {
                    lblSynt_Fractionnement.Text = lstFractionnement.SelectedItem.ToString();
                }
                lblSynt_CauseAllonge.Text = FormaterCochageEnLibelle(gbCauseAllongement);
                // The summary shows the item's Libelle text, while EnregistrerDossier stores its
                // Code.
                lblSynt_TraiteRealise.Text = lstTraitementRealise.SelectedItem != null ? ((ItemListe)lstTraitementRealise.SelectedItem).Libelle : TEXTE_NR;
                lblSynt_TraiteChangeTech.Text = FormaterCochageEnLibelle(gbTraitementChangement);
                // With another technique selected, the fields that do not apply are overwritten
                // with "NC"; because "NC" differs from TEXTE_NR, none of them is treated as
                // missing.
                if (lstAutreTech.SelectedItem != null)
                {
                    lblSynt_EssaiClin.Text = "NC";
                    lblSynt_Parcours.Text = "NC";
                    lblSynt_Histoire.Text = "NC";
                    lblSynt_VolumesIrradies.Text = "NC";
                    lblSynt_DoseTotale.Text = "NC";
                    lblSynt_NbSeances.Text = "NC";
                    lblSynt_Irradiation.Text = "NC";
                    lblSynt_Modificateurs.Text = "NC";
                    lblSynt_Fractionnement.Text = "NC";
                    lblSynt_CauseAllonge.Text = "NC";
                }

                //Changement de forecolor à Black en cas de changement de dossier et à Red si obligatoire
                foreach (Control c in TabSynthese.Controls)
                {
                    if (c.GetType() == typeof(Label) || c.GetType() == typeof(RichTextBox))
                    {
                        c.ForeColor = Color.Black;
                    }   
                    else if (c.GetType() == typeof(GroupBox))
                    {
                        foreach (Control c2 in c.Controls)
                        {
                            if (c2.GetType() == typeof(Label) || c2.GetType() == typeof(RichTextBox))
                            {
                                c2.ForeColor = Color.Black;
                            }   
                        }
                    }
                }

                // The record is valid only when none of the mandatory labels still reads TEXTE_NR;
                // each missing one turns red, and all of them are checked rather than stopping at
                // the first.
                bool valide = true;
                if (lblSynt_IdPatient.Text == TEXTE_NR) { lblSynt_IdPatient.ForeColor = Color.Red; valide = false; }
                if (lblSynt_Forfait.Text == TEXTE_NR) { lblSynt_Forfait.ForeColor = Color.Red; valide = false; }
                if (lblSynt_LesionPrimitive.Text == TEXTE_NR) { lblSynt_LesionPrimitive.ForeColor = Color.Red; valide = false; }
                // Total dose, session count and irradiation are mandatory only when a package is
                // selected, not for another technique.
                if (lstForfait.SelectedIndex >= 0)
                {
                    if (lblSynt_DoseTotale.Text == TEXTE_NR) { lblSynt_DoseTotale.ForeColor = Color.Red; valide = false; }
                    if (lblSynt_NbSeances.Text == TEXTE_NR) { lblSynt_NbSeances.ForeColor = Color.Red; valide = false; }
                    if (lblSynt_Irradiation.Text == TEXTE_NR) { lblSynt_Irradiation.ForeColor = Color.Red; valide = false; }
                }
                if (lblSynt_TraiteRealise.Text == TEXTE_NR) { lblSynt_TraiteRealise.ForeColor = Color.Red; valide = false; }
                if (valide)
                {
                    lblValidation.Text = "OK";
                    lblValidation.ForeColor = Color.Green;
                }
                else
                {
                    lblValidation.Text = "KO";
                    lblValidation.ForeColor = Color.Red;
                }
                return valide;
            }
            catch (Exception ex)
            {
                // The method name is passed along with the original exception so the error shown
                // to the user says where it came from.
                throw new QuateviaException(ex, "AfficherSynthese");
            }
        }

        /// <summary>
        /// Reads only the direct children of the group, so boxes inside a nested panel are ignored.
        /// For example, checked captions "d'un implant" and "Douleur" build "implant; Douleur; ",
        /// and trimming turns that into "implant; Douleur".
        /// </summary>
        private string FormaterCochageEnLibelle(GroupBox gb)
        {
            try
            {
                string libelle = "";
                foreach (Control c in gb.Controls)
                {
                    if (c.GetType() == typeof(CheckBox) && ((CheckBox)c).Checked)
                    {
                        libelle += FormaterCochageEnLibelle(c.Text) + "; ";
                    }
                    if (c.GetType() == typeof(RadioButton) && ((RadioButton)c).Checked)
                    {
                        libelle += FormaterCochageEnLibelle(c.Text) + "; ";
                    }
                }
                // Trim has to come first to remove the trailing space, so that TrimEnd can then
                // reach and remove the final ';'.
                libelle = libelle.Trim().TrimEnd(';');
                if (libelle == "")
                {
                    libelle = TEXTE_NR;
                }
                return libelle;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "FormaterCochageEnLibelle.GroupBox");
            }
        }

        /// <summary>
        /// Shortens one caption for the summary: typographic apostrophes become ASCII so the prefix
        /// tests can match, a leading "d'un " or "d'une " is dropped, and everything from the last
        /// '(' is cut. For example, "d’une fracture (récente)" gives "fracture " with its trailing
        /// space kept.
        /// </summary>
        private string FormaterCochageEnLibelle(string libAFormat)
        {
            try
            {
                string libelle = libAFormat;
                libelle = libelle.Replace("’", "'");
                // The comparison is ordinal and case-sensitive, so a caption starting with "D'un "
                // is left as it is.
                if (libelle.StartsWith("d'un ", StringComparison.Ordinal))
                {
                    libelle = libelle.Substring(5);
                }
                else if (libelle.StartsWith("d'une ", StringComparison.Ordinal))
                {
                    libelle = libelle.Substring(6);
                }
               
                // LastIndexOf keeps any earlier parentheses, so only the final bracketed part is
                // removed.
                if (libelle.Contains("("))
                {
                    libelle = libelle.Substring(0, libelle.LastIndexOf("("));
                }
                return libelle;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "FormaterCochageEnLibelle.string");
            }
        }

        #endregion


        #region Fonctions publiques
        /// <summary>
        /// Returns false and adds nothing when the last grid row has a null first cell, or when
        /// saving the current input is refused.
        /// </summary>
        public bool Ajouter(Dossier ficheParent)
        {
            try
            {
                if (grDossiers.Rows.Count > 0 &&  grDossiers.Rows[grDossiers.Rows.Count - 1].Cells[0].Value == null ) 
                {
                    return false;
                }
                if (!EnregistrerSaisie() )
                {
                    return false;
                }

                Dossier dossier = new Dossier();
                // A record without a parent is only added to the list here and is stored by a
                // later save. A record with a parent gets an id derived from the parent's id and
                // is stored at once.
                if (ficheParent == null)
                {
                    dossier.IdFiche = _dosSrv.ObtenirNewIdFiche();
                }
                else
                {
                    dossier.IdFiche = _dosSrv.ObtenirNewIdFiche( ficheParent.IdFiche);
                    // The patient id, birth date and sex are copied from DossierCourant, the
                    // current record, rather than from the ficheParent argument.
                    Dossier fiche = DossierCourant;
                    dossier.IdPatient =  fiche.IdPatient;
                    dossier.DateNaissance = fiche.DateNaissance;
                    dossier.Sexe = fiche.Sexe;
                    dossier.IdFicheParent = ficheParent.IdFiche;
                    dossier.FicheParente = fiche;
                    // The primary lesion code is inherited only when the parent's change link
                    // points at the new id; on the other-lesion path it is the parent's
                    // IdFicheAutreLesion that was set, so no code is copied there.
                    if ( dossier.FicheParente.IdFicheChangement == dossier.IdFiche)
                    { dossier.CIM10_Prim = fiche.CIM10_Prim; }
                    _dosSrv.Enregistrer(dossier);
                    // When the service does not fill Id, it is read back with DerniereSequence, so
                    // the record counts as stored, which Supprimer and btnAnnuler_Click rely on.
                    if (!dossier.Id.HasValue)
                    {
                        dossier.Id = _dosSrv.DerniereSequence();
                    }
                }
                _listeDos.Add(dossier);
                // Clearing DataSource and setting it again makes the grid re-read _listeDos, so
                // the added item gets a row.
                grDossiers.DataSource = null;
                grDossiers.DataSource = _listeDos;
                // The new last row becomes the current row before AfficherFiche, so the form shows
                // the new record.
                grDossiers.CurrentCell = grDossiers.Rows[grDossiers.Rows.Count - 1].Cells[0];


                AfficherFiche();
                tabControl1.SelectedIndex = 0;
                txtIdentPatient.Focus();

                // The fresh record is marked as modified until it is saved.
                Etat.ModifEnCours = true;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "Ajouter");
            }
            return true;
        }


        /// <summary>
        /// Returns false when there is no current row or the user declines to confirm. A stored
        /// record is deleted through the service and the list is reloaded; a record that was never
        /// stored is only unlinked from its parent and removed from the grid.
        /// </summary>
        public override bool Supprimer()
        {
            try
            {
                if (grDossiers.CurrentRow != null)
                {
                    Dossier dossier = grDossiers.CurrentRow == null ? null : (Dossier)grDossiers.CurrentRow.DataBoundItem;
                    if (dossier.Id.HasValue)
                    {
                        string message = "Etes-vous certain de vouloir supprimer ce traitement définitivement ?";
                        // The current row index is used directly on _listeDos, the grid's data
                        // source; a link to an other-lesion or change record switches to the
                        // warning about associated records.
                        if (!String.IsNullOrEmpty(_listeDos[grDossiers.CurrentRow.Index].IdFicheAutreLesion) || !string.IsNullOrEmpty(_listeDos[grDossiers.CurrentRow.Index].IdFicheChangement))
                        {
                            message = "Etes-vous certain de vouloir supprimer ce traitement ainsi que ses fiches associées définitivement ?";
                        }
                        if ( Messages.MessageAsk(string.Empty , message ))
                        {
                            _dosSrv.SupprimerParFiche(dossier);
                            ChargerListeDossier();
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // Only the parent link that equals this record's IdFiche is cleared, and
                        // the parent is stored again so that it no longer points at a record that
                        // does not exist.
                        if (dossier != null && dossier.FicheParente != null)
                        {
                            dossier.FicheParente.IdFicheAutreLesion = dossier.FicheParente.IdFicheAutreLesion == dossier.IdFiche ? "" : dossier.FicheParente.IdFicheAutreLesion;
                            dossier.FicheParente.IdFicheChangement = dossier.FicheParente.IdFicheChangement == dossier.IdFiche ? "" : dossier.FicheParente.IdFicheChangement;
                            _dosSrv.Enregistrer(dossier.FicheParente);
                        }
                        grDossiers.Rows.RemoveAt(grDossiers.CurrentRow.Index);
                    }
                    // After a deletion, the parent record is selected when there is one; otherwise
                    // whatever row is now current is highlighted.
                    if (!String.IsNullOrEmpty(dossier.IdFicheParent))
                    {
                        SelectionnerFicheDataGrid(dossier.IdFicheParent);
                    }
                    else if (grDossiers.CurrentRow != null)
                    {
                        grDossiers.CurrentRow.Selected = true;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "Supprimer");
            }
            return false;
        }

        public override bool EnregistrerSaisie()
        {
            // The wait cursor is shown only while the record is being checked and stored; the
            // confirmation tooltip is anchored to the save button.
            Cursor.Current = Cursors.WaitCursor;
            bool enreg = EnregistrerDossier();
            Cursor.Current = Cursors.Default;
            if (enreg)
            {
                Messages.MessageToolTip(String.Empty, "Données enregistrées avec succés", btnEnregistrer);
            }
            return enreg;
        }

        /// <summary>
        /// Returns true when there is no current row, since there is then nothing to save, which
        /// lets Ajouter continue. Returns false when the field checks fail; otherwise it writes
        /// every control onto DossierCourant and stores it.
        /// </summary>
        private bool EnregistrerDossier()
        {
            try
            {
                if ( grDossiers.CurrentRow != null )
                {
                    if (VerifierChampsSaisis())
                    {
                        Dossier dossier = DossierCourant;
                        dossier.IdPatient = txtIdentPatient.Text.Trim();
                        dossier.DateNaissance = txtDateNaissance.Text;
                        dossier.NumAdminRssPrepa = txtNumAdmin.Text;
                        // When neither sex radio is checked, Sexe keeps its previous value.
                        if (rbSexeF.Checked)
                        {
                            dossier.Sexe = "F";
                        }
                        if (rbSexeM.Checked)
                        {
                            dossier.Sexe = "M";
                        }
                        // Lists store the selected item's Code, or an empty string when nothing is
                        // selected.
                        dossier.Forfait = lstForfait.SelectedItem != null ? ((ItemListe)lstForfait.SelectedItem).Code : "";
                        dossier.AutreTechnique = lstAutreTech.SelectedItem != null ? ((ItemListe)lstAutreTech.SelectedItem).Code : "";

                        //Traitement exceptionnel: spécifique à la sélection d'une "autre technique", les champs ne seront pas renseignés.
                        if (lstAutreTech.SelectedItem != null)
                        {
                            // These groups are emptied before their fields are copied below, so a
                            // record with another technique receives whatever state ViderControles
                            // leaves in them.
                            ViderControles(gbEssaiClinique);
                            ViderControles(gbParcours);
                            ViderControles(gbHistoireMaladie);
                            ViderControles(gbVolumesIrradies);
                            ViderControles(gbPrescriptions);
                            ViderControles(gbModificateurs);
                            ViderControles(gbCauseAllongement);
                        }

                        // When neither radio is checked, EssaiClinique keeps its previous value.
                        // The same goes for Boost below, and for the pairs PrePostOpe /
                        // SansChirurgie and PrimoTraite / Recidive; a checked one clears the
                        // other.
                        if (rbEssaiCliniqueOui.Checked)
                        {
                            dossier.EssaiClinique = true;
                        }
                        else if (rbEssaiCliniqueNon.Checked)
                        {
                            dossier.EssaiClinique = false;
                        }

                        dossier.DateDebut = txtDateDebTrait.Text;
                        dossier.DatePremIrradation = txtDatePremIrradiation.Text;
                        dossier.DateFin = txtDateFinTrait.Text;

                        // Exactly one flag of each pair ends up true when one of its radios is
                        // checked.
                        if (rbTraitePrePostOpé.Checked)
                        {
                            dossier.TraitePrePostOpe = true;
                            dossier.TraiteSansChirurgie = false;
                        }
                        else if (rbTraiteSansChirurgie.Checked)
                        {
                            dossier.TraiteSansChirurgie = true;
                            dossier.TraitePrePostOpe = false;
                        }
                        dossier.TraiteSousAnesthesie = chkTraiteSousAnesthesie.Checked;
                        dossier.ChgmtTechDecoursTraite = chkChangementTech.Checked;
                        dossier.ComplementAutreSite = chkComplementAutreSite.Checked;
                        if (rbPrimoTraite.Checked)
                        {
                            dossier.PrimoTraite = true;
                            dossier.Recidive = false;
                        }
                        else if (rbRecidive.Checked)
                        {
                            dossier.Recidive = true;
                            dossier.PrimoTraite = false;
                        }
                        dossier.TraitePalliatif = chkTraitePalliatif.Checked;
                        dossier.CIM10_Prim = txtCodeCIM10_LesionPrim.Text;
                        dossier.TumeurEnPlace = chkTumeurEnPlace.Checked;
                        dossier.Metastase = chkMetastase.Checked;
                        dossier.CIM10_Metastase = txtCodesCIM10_Metastases.Text;
                        dossier.AireGanglion = chkGanglion.Checked;
                        dossier.IrradiationProphylac = chkIrradiationProphylac.Checked;
                        dossier.DoseTotale = txtDoseTotale.Text;
                        dossier.NbSeancesPresc = txtNbSeancesPresc.Text;
                        dossier.VolumeUnique = rbVolumeUnique.Checked;
                        dossier.VolumesMultiples = rbVolumeMultiple.Checked;
                        // The volume count is stored only when multiple volumes is checked;
                        // otherwise it is cleared.
                        dossier.NbVolumesIrrad = rbVolumeMultiple.Checked ? txtNbVolumesIrrad.Text : "";
                        if (rbBoostOui.Checked)
                        {
                            dossier.Boost = true;
                        }
                        else if (rbBoostNon.Checked)
                        {
                            dossier.Boost = false;
                        }
                        dossier.DosimetrieMultipl = chkDosimetrieMultipl.Checked;
                        dossier.RecalageImagerie = chkRecalageImagerie.Checked;
                        dossier.ReIrradiation = chkReIrradiation.Checked;
                        dossier.SynchroRespiratoire = chkSynchroRespiratoire.Checked;
                        dossier.IGRT = chkIGRT.Checked;
                        dossier.RepositionNonQuotidien = chkRepositionNonQuotidien.Checked;
                        dossier.Fractionnemement = lstFractionnement.SelectedItem != null ? ((ItemListe)lstFractionnement.SelectedItem).Code : "";
                        dossier.AllongementPreparation = chkAllongementPreparation.Checked;
                        dossier.AllongementSeance = chkAllongementSeance.Checked;
                        dossier.CauseImplant = chkCauseImplant.Checked;
                        dossier.CauseDiabete = chkCauseDiabete.Checked;
                        dossier.CauseMalnutrition = chkCauseMalnutrition.Checked;
                        dossier.CauseObesite = chkCauseObesite.Checked;
                        dossier.CauseDemences = chkCauseDemences.Checked;
                        dossier.CauseScoreOMS = chkCauseScoreOMS.Checked;
                        dossier.CauseFracture = chkCauseFracture.Checked;
                        dossier.CauseDouleur = chkCauseDouleur.Checked;
                        dossier.CausePerfusion = chkCausePerfusion.Checked;
                        dossier.CauseCeciteBinocul = chkCauseCeciteBinocul.Checked;
                        dossier.CauseAspirateur = chkCauseAspirateur.Checked;
                        dossier.CauseAutresMachines = chkCauseAutresMachines.Checked;
                        dossier.CauseFauteuilRoulant = chkCauseFauteuilRoulant.Checked;
                        dossier.CauseAutresMotif = tbCauseAutre.Text.Trim();
                        dossier.TraitementRealise = lstTraitementRealise.SelectedItem != null ? ((ItemListe)lstTraitementRealise.SelectedItem).Code : "";
                        dossier.TraitementChangeTech = chkTraitementChange.Checked;
                        if (rbChangementMetastase.Checked)
                        {
                            // The change motive is stored as the string of the enum member's
                            // GetHashCode(); when no motive radio is checked, the previous motive
                            // is kept.
                            dossier.TraitementChangeMotif = CODE_TraitementChangeMotif.Metastase.GetHashCode().ToString();
                        }
                        else if (rbChangementEvolTumeur.Checked)
                        {
                            dossier.TraitementChangeMotif = CODE_TraitementChangeMotif.EvolTumeur.GetHashCode().ToString();
                        }
                        else if (rbChangementIrradPaliative.Checked)
                        {
                            dossier.TraitementChangeMotif = CODE_TraitementChangeMotif.IrradPaliative.GetHashCode().ToString();
                        }
                        else if (rbChangementAutres.Checked)
                        {
                            dossier.TraitementChangeMotif = CODE_TraitementChangeMotif.Autre.GetHashCode().ToString();
                        }
                        // The free-text motive is stored whatever radio is checked.
                        dossier.TraitementChangeMotifAutre = tbChangementAutre.Text;
                        dossier.NbSeancesRealisees = txtNbSeancesRealisees.Text;
                        dossier.DoseAdministree = txtDoseAdministree.Text;
                        dossier.MotifArret = lstMotifArret.SelectedItem != null ? ((ItemListe)lstMotifArret.SelectedItem).Code : "";
                        // AfficherSynthese also refreshes the summary tab and its colours. A
                        // record missing mandatory data is still stored, but with DossierValide
                        // set to false.
                        if (AfficherSynthese())
                        {
                            dossier.DossierValide = true;
                        }
                        else
                        {
                            dossier.DossierValide = false;
                        }
                        dossier.CommentSynthese = txtCommentSynthese.Text;

                        // As in Ajouter, the Id is read back when the service did not set it, so
                        // the next save and any deletion treat the record as stored.
                        _dosSrv.Enregistrer(dossier);
                        if (!dossier.Id.HasValue)
                        {
                            dossier.Id = _dosSrv.DerniereSequence();
                        }
                        // Refresh repaints the grid so the edited record's values show in its row.
                        grDossiers.Refresh();
                        Etat.ModifEnCours = false;
                        return true;
                    }
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "EnregistrerEtablissement");
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, after switching to the
        /// tab that holds the field (0 to 3), showing a message and focusing the field. It also
        /// rewrites several text boxes in place, trimming and reformatting them, even when every
        /// check passes.
        /// </summary>
        public bool VerifierChampsSaisis()
        {
            DateTime dtControle = new DateTime();
            int num = 0;
            decimal decimalControle;

            txtIdentPatient.Text = txtIdentPatient.Text.Trim();
            if (txtIdentPatient.Text.Length == 0)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Champ obligatoire", "L'identifiant patient est obligatoire");
                txtIdentPatient.Focus();
                return false;
            }
            if (txtDateNaissance.Text.Trim() == string.Empty)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Champ obligatoire", "Le date de naissance est obligatoire");
                txtDateNaissance.Focus();
                return false;
            }

            // The birth date must parse through ControlerDate and must not be in the future.
            if (!ControlerDate(txtDateNaissance.Text, ref dtControle) || dtControle > DateTime.Now)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Saisie invalide", "Le date de naissance est invalide");
                txtDateNaissance.Focus();
                return false;
            }

            // One of package or other technique must be selected; the focus goes back to the
            // patient id field on the first tab.
            if (lstForfait.SelectedIndex == -1
                && lstAutreTech.SelectedIndex == -1)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Champ obligatoire", "Le choix du Forfait / Autre technique est obligatoire");
                txtIdentPatient.Focus();
                return false;
            }

            // The three dates start at DateTime.MinValue, and the ordering checks below skip any
            // date still at that value.
            DateTime dtDeb = DateTime.MinValue;
            if (!ControlerDate(txtDateDebTrait.Text.Trim(), ref dtDeb))
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Saisie invalide", "Le date de début de traitement est invalide");
                txtDateDebTrait.Focus();
                return false;
            }

            DateTime dtPremIrrad = DateTime.MinValue;
            if (!ControlerDate(txtDatePremIrradiation.Text.Trim(), ref dtPremIrrad))
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Saisie invalide", "Le date de la 1ère irradiation est invalide");
                txtDatePremIrradiation.Focus();
                return false;
            }

            DateTime dtFin = DateTime.MinValue;
            if (!ControlerDate(txtDateFinTrait.Text.Trim(), ref dtFin))
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Saisie invalide", "Le date de fin de traitement est invalide");
                txtDateFinTrait.Focus();
                return false;
            }
            // The dates must follow the order start, first irradiation, end; each pair is compared
            // only when both dates are set, and the start/end pair covers the case where the first
            // irradiation is missing.
            if (dtDeb != DateTime.MinValue && dtPremIrrad != DateTime.MinValue && dtPremIrrad < dtDeb)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Dates saisies incohérentes", "La date de première irradiation ne peut pas être inférieure à la date de début de traitement.");
                txtDatePremIrradiation.Focus();
                return false;
            }
            if (dtPremIrrad != DateTime.MinValue && dtFin != DateTime.MinValue && dtFin < dtPremIrrad)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Dates saisies incohérentes", "La date de fin de traitement ne peut pas être inférieure à la date de première irradiation.");
                txtDateFinTrait.Focus();
                return false;
            }
            if (dtDeb != DateTime.MinValue && dtFin != DateTime.MinValue && dtFin < dtDeb)
            {
                tabControl1.SelectedIndex = 0;
                Messages.MessageInfo("Dates saisies incohérentes", "La date de fin de traitement ne peut pas être inférieure à la date de début.");
                txtDateFinTrait.Focus();
                return false;
            }

            // An empty primary lesion code passes here; it is flagged only as missing in the
            // summary.
            if (txtCodeCIM10_LesionPrim.Text != "" && !ControlerCodeCIM10(this.txtCodeCIM10_LesionPrim.Text, false))
            {
                tabControl1.SelectedIndex = 1;
                Messages.MessageInfo("Saisie invalide", "Le code CIM 10 est invalide");
                txtCodeCIM10_LesionPrim.Focus();
                return false;
            }

            if (txtCodesCIM10_Metastases.Text != "")
            {
                string codeFormate = txtCodesCIM10_Metastases.Text;
                // The check may rewrite the list through its ref argument, and the rewritten text
                // is put back into the box.
                if (!ControlerListeCodeCIM10Metastase(ref codeFormate))
                {
                    tabControl1.SelectedIndex = 1;
                    Messages.MessageInfo("Saisie invalide", "Code(s) CIM 10 invalide(s)");
                    txtCodesCIM10_Metastases.Focus();
                    return false;
                }
                txtCodesCIM10_Metastases.Text = codeFormate;
            }
    
            // A '.' is turned into ',' before decimal.TryParse, which uses the current culture.
            // The value is then rewritten with at most two decimals, so with a comma-separator
            // culture "50.456" becomes "50,46".
            txtDoseTotale.Text = txtDoseTotale.Text.Trim().Replace(".", ",") ;
            if (txtDoseTotale.Text != "")
            {
                decimalControle = 0;
                if (!decimal.TryParse(txtDoseTotale.Text, out decimalControle))
                {
                    tabControl1.SelectedIndex = 2;
                    Messages.MessageInfo("Saisie invalide", "La Dose totale prescrite doit être une valeur décimale valide");
                    txtDoseTotale.Focus();
                    return false;
                }
                txtDoseTotale.Text = decimalControle.ToString("0.##");
            }
            txtNbSeancesPresc.Text = txtNbSeancesPresc.Text.Trim();
            if (txtNbSeancesPresc.Text != "")
            {
                num = 0;
                // After a successful parse the text is rewritten from the number, so "007" becomes
                // "7".
                if (!Int32.TryParse(txtNbSeancesPresc.Text, out num))
                {
                    tabControl1.SelectedIndex = 2;
                    Messages.MessageInfo("Saisie invalide", "Le nombre de séances prescrites doit être un nombre");
                    txtNbSeancesPresc.Focus();
                    return false;
                }
                txtNbSeancesPresc.Text = num.ToString();
            }
            txtNbVolumesIrrad.Text = txtNbVolumesIrrad.Text.Trim();
            // Multiple volumes requires a count, which must then also parse as an integer.
            if (rbVolumeMultiple.Checked && String.IsNullOrEmpty(txtNbVolumesIrrad.Text))
            {
                tabControl1.SelectedIndex = 2;
                Messages.MessageInfo("Saisie incomplète", "Le nombre de volumes irradiés doit être renseigné");
                txtNbVolumesIrrad.Focus();
                return false;
            }
            if (txtNbVolumesIrrad.Text != "")
            {
                num = 0;
                if (!Int32.TryParse(txtNbVolumesIrrad.Text, out num))
                {
                    tabControl1.SelectedIndex = 2;
                    Messages.MessageInfo("Saisie invalide", "Le nombre de volumes irradiés doit être un nombre");
                    txtNbVolumesIrrad.Focus();
                    return false;
                }
                txtNbVolumesIrrad.Text = num.ToString();
            }
            txtNbSeancesRealisees.Text = txtNbSeancesRealisees.Text.Trim();
            if (txtNbSeancesRealisees.Text != "")
            {
                num = 0;
                if (!Int32.TryParse(txtNbSeancesRealisees.Text, out num))
                {
                    tabControl1.SelectedIndex = 3;
                    Messages.MessageInfo("Saisie invalide", "Le nombre de séances réalisées doit être un nombre");
                    txtNbSeancesRealisees.Focus();
                    return false;
                }
                txtNbSeancesRealisees.Text = num.ToString();
            }

            txtDoseAdministree.Text = txtDoseAdministree.Text.Trim().Replace(".", ",");
            if (txtDoseAdministree.Text != "")
            {
                decimalControle = 0;
                if (!decimal.TryParse(txtDoseAdministree.Text, out decimalControle))
                {
                    tabControl1.SelectedIndex = 3;
                    Messages.MessageInfo("Saisie invalide", "La Dose administrée doit être une valeur décimale valide");
                    txtDoseAdministree.Focus();
                    return false;
                }
                txtDoseAdministree.Text = decimalControle.ToString("0.##");
            }

            // A cause counts as given when any checkbox or radio directly in the panel is checked
            // or any text box there is not blank.
            bool motifTrouve = false;
            foreach (Control c in panelMotifCauseAllonge.Controls)
            {
                if (c.GetType() == typeof(CheckBox) && ((CheckBox)c).Checked)
                {
                    motifTrouve = true;
                }
                if (c.GetType() == typeof(RadioButton) && ((RadioButton)c).Checked)
                {
                    motifTrouve = true;
                }
                if (c.GetType() == typeof(TextBox) && c.Text.Trim() != String.Empty)
                {
                    motifTrouve = true;
                }
            }
            // Cause and timing go together: a cause needs the preparation or session box checked,
            // and either of those boxes needs at least one cause.
            if (motifTrouve)
            {
                if (!chkAllongementPreparation.Checked && !chkAllongementSeance.Checked)
                {
                    tabControl1.SelectedIndex = 2;
                    Messages.MessageInfo("Saisie invalide", "Vous devez indiquer si la cause d'allongement est présente lors de la préparation et/ou lors des séances.");
                    panelMotifCauseAllonge.Focus();
                    return false;
                }
            }
            else if (chkAllongementPreparation.Checked || chkAllongementSeance.Checked)
            {
                if (!motifTrouve)
                {
                    tabControl1.SelectedIndex = 2;
                    Messages.MessageInfo("Saisie invalide", "Vous devez saisir au moins un motif pour la cause d'allongement.");
                    panelMotifCauseAllonge.Focus();
                    return false;
                }
            }

            // Changing the technique requires one of the four motive radios to be checked.
            if (chkTraitementChange.Checked)
            {
                if (!rbChangementIrradPaliative.Checked && !rbChangementMetastase.Checked && !rbChangementEvolTumeur.Checked && !rbChangementAutres.Checked)
                {
                    tabControl1.SelectedIndex = 3;
                    Messages.MessageInfo("Saisie incomplète", "Vous devez cocher le motif du changement de technique");
                    chkTraitementChange.Focus();
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Evenements

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                // ModifEnCours is cleared only when the save went through; a save refused by the
                // checks keeps the input marked as modified.
                if (EnregistrerSaisie())
                    Etat.ModifEnCours = false;
            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// A stored record is shown again through AfficherFiche; a record never stored goes through
        /// Supprimer, which removes it without asking for confirmation.
        /// </summary>
        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            try
            {
                if (DossierCourant != null && DossierCourant.Id.HasValue)
                {
                    AfficherFiche();
                }
                else
                {
                    Supprimer();
                }
            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }

        private void btAjouter_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null creates a record with no parent, which is not stored until it is
                // saved.
                Ajouter(null);
            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }

        private void btSupprimer_Click(object sender, EventArgs e)
        {
            try
            {
                Supprimer();
            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Moves the grid selection to the row of the current record's parent.
        /// </summary>
        private void lnkFicheParent_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                SelectionnerFicheDataGrid(DossierCourant.IdFicheParent);
            
            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Creates the linked other-lesion record when there is none yet, or else jumps to it.
        /// </summary>
        private void lnkFicheAutreLesion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(DossierCourant.IdFicheAutreLesion))
                {
                    // The primary code is trimmed and upper-cased in place and must be valid
                    // before a linked record can be created.
                    txtCodeCIM10_LesionPrim.Text = txtCodeCIM10_LesionPrim.Text.Trim().ToUpper();
                    if (!ControlerCodeCIM10(txtCodeCIM10_LesionPrim.Text, false))
                    {
                        Messages.MessageInfo("Controle code CIM 10", "Le code CIM10 doit être valide.");
                        return;
                    }
                    // The link is set on the current record before Ajouter, which saves that
                    // record first, so the link is stored with it; it is reset to "" when Ajouter
                    // refuses.
                    DossierCourant.IdFicheAutreLesion = _dosSrv.ObtenirNewIdFiche(DossierCourant.IdFiche);
                    if (!Ajouter(DossierCourant))
                    {
                        DossierCourant.IdFicheAutreLesion = "";
                    }
                }
                else
                {
                    SelectionnerFicheDataGrid(DossierCourant.IdFicheAutreLesion);
                }

            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }
    }
}
