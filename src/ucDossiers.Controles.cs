#region Using

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using RecueilRadio.Service;
using RecueilRadio.Domaine.ImportFichier;

#endregion

namespace RecueilRadio {
  /// <summary>
  /// Ecran de gestion des dossiers
  /// </summary>
  public partial class ucDossiers : CadreBase {

    #region Evenements divers

    /// <summary>
    /// Lien qui permet de créer la fiche correspondant au changement de technique, ou d'afficher 
    /// la fiche si elle est déjà créée
    /// </summary>
    private void lnkFicheChangement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      // With no follow-up record yet, the link creates one. Otherwise it jumps to the existing
      // record.
      if (string.IsNullOrEmpty(this.DossierCourant.IdFicheChangement)) {
        // Vérifier que les champs affichage correspondant au changement de technique soient remplis avant de créer la fiche
        if (!rbChangementIrradPaliative.Checked && !rbChangementMetastase.Checked && !rbChangementEvolTumeur.Checked && !rbChangementAutres.Checked) {
          Messages.MessageInfo("Changement de technique", "Vous devez cocher le motif du changement de technique avant de créer la nouvelle fiche.");
          return;
        }
        // Vérifier le code CIM10 du cadre 'Localisation radiothérapie' avant la création de la fiche de changement
        this.txtCodeCIM10_LesionPrim.Text = this.txtCodeCIM10_LesionPrim.Text.Trim().ToUpper();
        if (!this.ControlerCodeCIM10(this.txtCodeCIM10_LesionPrim.Text, false)) {
          // Tab index 1 holds the CIM10 field, so that tab is shown before focusing the field.
          this.tabControl1.SelectedIndex = 1;
          Messages.MessageInfo("Controle code CIM 10", "Le code CIM10 doit être valide.");
          this.txtCodeCIM10_LesionPrim.Focus();
          return;
        }
        // Créer la fiche de changement de technique
        this.DossierCourant.IdFicheChangement = this._dosSrv.ObtenirNewIdFiche(this.DossierCourant.IdFiche);
        if (!this.Ajouter(this.DossierCourant)) {
          this.DossierCourant.IdFicheChangement = "";
          return;
        }
      }
      // Afficher la fiche de changement de technique qui a été créée
      else {
        this.SelectionnerFicheDataGrid(this.DossierCourant.IdFicheChangement);
      }
    }

    /// <summary>
    /// Gère l'affichage / rafraichissement des controles au changement de tab
    /// </summary>
    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
      // Tab 4 is the summary tab, and it is refreshed every time it is opened.
      if (this.tabControl1.SelectedIndex == 4) {
        this.AfficherSynthese();
      }
    }

    /// <summary>
    /// Gère l'affichage des infos du dossier courant
    /// </summary>
    private void grDossiers_SelectionChanged(object sender, System.EventArgs e) {
      try {
        this.AfficherFiche();
      }
      catch (Exception ex) {
        Messages.MessageError(this.Text, ex.Message);
      }
    }

    /// <summary>
    /// Gère l'enregistrement de la saisie
    /// </summary>
    private void grDossiers_RowValidating(object sender, DataGridViewCellCancelEventArgs e) {
      try {
        // Si il y a eu une modif et que le dossier à enregistrer est bien celui de la ligne courante (condition grDossiers.Focused 
        // pour éviter de sauvegarder ou supprimer sur reaffichage de liste après ajout d'une fiche dans le dossier via modif/import fichier)
        if (!this.Processing && this.Visible && this.grDossiers.Focused) {
          this.Processing = true;
          try {
            if (Etat.ModifEnCours) {
              if (Messages.MessageAsk("Confirmation", "Voulez vous enregistrer la saisie en cours ?")) {
                // If saving fails, the row change is cancelled and the user stays on the unsaved
                // row.
                e.Cancel = !this.EnregistrerSaisie();
              }
              else {
                // A row with no Id has never been saved. Declining to save removes it from the
                // list, and the row change is cancelled.
                if (!this._listeDos[this.grDossiers.CurrentRow.Index].Id.HasValue) {
                  this._listeDos.RemoveAt(this.grDossiers.CurrentRow.Index);
                  e.Cancel = true;
                }
              }
            }
            else {
              if (!this._listeDos[this.grDossiers.CurrentRow.Index].Id.HasValue) {
                this._listeDos.RemoveAt(this.grDossiers.CurrentRow.Index);
                e.Cancel = true;
              }
            }
          }
          finally {
            this.Processing = false;
          }
        }
      }
      catch (Exception ex) {
        Messages.MessageError(this.Text, ex.Message);
      }
    }

    /// <summary>
    /// Sous Mono, la grille ne déclenche pas RowValidating : la saisie est contrôlée en quittant la ligne.
    /// </summary>
    private void grDossiers_RowLeave(object sender, DataGridViewCellEventArgs e) {
      if (Type.GetType("Mono.Runtime") != null) {
        this.grDossiers_RowValidating(sender, new DataGridViewCellCancelEventArgs(e.ColumnIndex, e.RowIndex));
      }
    }

    /// <summary>
    /// Sélectionner la ligne du datagrid correspondant à l'id fiche
    /// </summary>
    /// <param name="idFiche"></param>
    private void SelectionnerFicheDataGrid(string idFiche) {
      try {
        // If no row matches, numLigne ends up equal to the row count. Indexing Rows then throws,
        // and the error is wrapped in QuateviaException.
        int numLigne = 0;
        foreach (DataGridViewRow ligne in grDossiers.Rows) {
          if (((Dossier)ligne.DataBoundItem).IdFiche == idFiche) {
            break;
          }
          numLigne++;
        }
        // Processing is set around the CurrentCell change so the row-validating handler does not
        // save or remove while the selection is moved from code.
        this.Processing = true;
        this.grDossiers.CurrentCell = this.grDossiers.Rows[numLigne].Cells[0];
        this.Processing = false;
        this.AfficherFiche();
      }
      catch (Exception ex) {
        this.Processing = false;
        throw new QuateviaException(ex, "SelectionnerFiche");
      }
    }

    #endregion

    #region Controles

    /// <summary>
    /// Controle de la date de naissance
    /// </summary>
    private void txtDateNaissance_Validated(object sender, EventArgs e) {
      this.GererControlerDate(sender);
    }

    /// <summary>
    /// Controle de la date de début de traitement
    /// </summary>
    private void txtDateDebTrait_Validated(object sender, EventArgs e) {
      this.GererControlerDate(sender);
    }

    private void txtDatePremIrradiation_Validated(object sender, EventArgs e) {
      this.GererControlerDate(sender);
    }

    /// <summary>
    /// Controle de la date de fin de traitement
    /// </summary>
    private void txtDateFinTrait_Validated(object sender, EventArgs e) {
      this.GererControlerDate(sender);
    }

    /// <summary>
    /// Gére le controle date pour le champ passé en paramétre
    /// </summary>
    /// <param name="sender"></param>
    private void GererControlerDate(object sender) {
      TextBox tb = sender as TextBox;
      string date = tb.Text.Trim();
      // An invalid date only triggers a message. The typed text is kept so the user can correct
      // it.
      if (this.ControlerDateEnCoursSaisie(ref date)) {
        tb.Text = date;
        return;
      }
      Messages.MessageInfo("Format de date", "Attention, la date renseignée n'est pas valide.");
    }

    /// <summary>
    /// Controler la date en cours de saisie par l'utilisateur
    /// </summary>
    /// <returns></returns>
    private bool ControlerDateEnCoursSaisie(ref string date) {
      DateTime dateRetour = new DateTime();
      if (!this.ControlerDate(date, ref dateRetour)) {
        return false;
      }
      // A blank date comes back as MinValue and clears the field instead of showing "01/01/0001".
      if (dateRetour == DateTime.MinValue) {
        date = "";
      }
      else {
        date = dateRetour.ToString("dd/MM/yyyy");
      }
      return true;
    }

    /// <summary>
    /// Controler la date : accepte les saisies au format jj/mm/aaaa, jj-mm-aaaa ou jjmmaaaa
    /// </summary>
    /// <returns></returns>
    private bool ControlerDate(string date, ref DateTime dateRetour) {
      // An empty or blank input counts as valid, and dateRetour is left unchanged. A caller that
      // passes DateTime.MinValue can then tell that no date was given.
      date = date.Trim();
      if (date != string.Empty) {

        DateTime dateRetourControle = new DateTime();

        // termes contenant /
        if (date.Contains("/")) {
          // format jj/mm/aaaa
          if (!DateTime.TryParseExact(date, "d/M/yyyy", new CultureInfo("fr-FR"), DateTimeStyles.None, out dateRetourControle)) {
            return false;
          }
        }
        // termes contenant -
        else if (date.Contains("-")) {
          // format jj-mm-aaaa
          if (!DateTime.TryParseExact(date, "d-M-yyyy", new CultureInfo("fr-FR"), DateTimeStyles.None, out dateRetourControle)) {
            return false;
          }
        }
        // format ddMMyyyy
        else if (!DateTime.TryParseExact(date, "ddMMyyyy", new CultureInfo("fr-FR"), DateTimeStyles.None, out dateRetourControle)) {
            return false;
          }
        dateRetour = dateRetourControle;
      }
      return true;
    }

    /// <summary>
    /// Controler le libellé de la lésion primitive
    /// </summary>
    private void txtCodeCIM10_LesionPrim_Validated(object sender, EventArgs e) {
      TextBox tb = sender as TextBox;
      tb.Text = tb.Text.Trim().ToUpper();
      if (!string.IsNullOrEmpty(tb.Text)) {
        if (!this.ControlerCodeCIM10(tb.Text, false)) {
          Messages.MessageInfo("Controle code CIM 10", "Le code CIM10 est invalide.");
        }
      }
    }

    /// <summary>
    /// Controler les codes CIM10 dans la zone des métastases
    /// </summary>
    private void txtCodesCIM10_Metastases_Validated(object sender, EventArgs e) {
      TextBox tb = sender as TextBox;
      tb.Text = tb.Text.Trim().ToUpper();
      // si il n'est pas vide, on coche la case à cocher correspondante
      if (tb.Text != string.Empty) {
        this.chkMetastase.Checked = true;
      }
      // A copy of the text is kept, so the box is only rewritten with the normalised list when
      // every code passes. On failure the typed text stays as it is.
      string codeSaisie = tb.Text.Trim().ToUpper();
      // controle du code CIM10
      if (!string.IsNullOrEmpty(tb.Text)) {
        if (!this.ControlerListeCodeCIM10Metastase(ref codeSaisie)) {
          Messages.MessageInfo("Controle code CIM 10", "Un ou plusieurs code CIM10 n'est pas valide.");
          return;
        }
      }
      tb.Text = codeSaisie;
    }

    /// <summary>
    /// Controler la liste des codes saisis dans la zone de texte des métastases
    /// </summary>
    /// <returns></returns>
    private bool ControlerListeCodeCIM10Metastase(ref string codeSaisie) {
      // Commas, semicolons and spaces all act as separators. Replacing "||" only once leaves some
      // empty items when three or more separators follow each other. The empty check below skips
      // them.
      codeSaisie = codeSaisie.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("||", "|");
      string[] listeCodeCIM10 = codeSaisie.Split('|');
      codeSaisie = "";
      foreach (string item in listeCodeCIM10) {
        if (!string.IsNullOrEmpty(item)) {
          if (!this.ControlerCodeCIM10(item, true)) {
            return false;
          }
          // Each valid code is added with "; ". For example, "C77 C78,C79" becomes "C77; C78; C79"
          // after the trailing separator is trimmed.
          codeSaisie += item + "; ";
        }
      }
      // Trim removes the last space first, so TrimEnd can then remove the final ';'. If the input
      // held no codes, the result is an empty string.
      codeSaisie = codeSaisie.Trim().TrimEnd(';');
      return true;
    }

    private bool ControlerCodeCIM10(string code, bool filtreMetastase) {
      // Only 3 to 6 characters are accepted. Checking the length first also keeps the Substring
      // calls below within range, since they assume at least one character.
      if (code.Length < 3 || code.Length > 6) {
        return false;
      }
      // In the metastasis list, only codes beginning with C77, C78 or C79 are allowed. This check
      // is done before the general C/D prefix test.
      if (filtreMetastase && !(code.StartsWith("C77")) && !(code.StartsWith("C78")) && !(code.StartsWith("C79"))) {
        return false;
      }
      if (code.Substring(0, 1).ToUpper() != "C" && code.Substring(0, 1).ToUpper() != "D") {
        return false;
      }
      if (code.IndexOf('+') >= 0) {
        // At most one '+' is allowed, and only just before the last character.
        if (code.Split('+').Length > 2 || code.IndexOf('+') != code.Length - 2) {
          return false;
        }
      }
      // A single '+' passed the check above only as the second-to-last character. It is turned
      // into '0' here so that a code like "C77+1" is tested by the digit pattern as "C7701".
      code = code.Replace('+', '0');
      // The code's length minus one is used as the repeat count. For "C50" it builds "[0-9]{2}"
      // and tests "50". The pattern has no anchors, so it only requires that run of digits
      // somewhere in the tail. Since the tail has exactly that length, this means the whole tail
      // is digits.
      if (!Regex.IsMatch(code.Substring(1, code.Length - 1), @"[0-9]{" + (code.Length - 1) + "}")) {
        return false;
      }
      return true;
    }

    #endregion


    #region Controles graphiques

    /// <summary>
    /// Griser et dégriser des controles de l'écran selon les résultats sur le groupe OUI NON 
    /// </summary>
    private void GererGroupeOuiNon(object sender, EventArgs e) {
      // il s'agit d'un RadioButton
      if (sender.GetType() == typeof(RadioButton)) {
        RadioButton rb = (RadioButton)sender;
        // on récupère le groupbox 
        GroupBox gb = (GroupBox)rb.Parent;
        // si la case Oui est cochée
        if (rb.Checked == true && rb.Text.ToLower() == "oui") {
          foreach (Control item in gb.Controls) {
            if (item.GetType() == typeof(GroupBox)) {
              item.Enabled = true;
              foreach (Control item2 in item.Controls) {
                item2.Enabled = true;
              }
            }
            else {
              item.Enabled = true;
            }
          }
        }
        else {
          foreach (Control item in gb.Controls) {
            if (item.GetType() == typeof(GroupBox)) {
              foreach (Control item2 in item.Controls) {
                this.DesactiverControle(item2);
              }
            }
            else {
              // pour tous les contrôles en dehors des boutons radios et de checkbox comprenant Oui et Non
              if (item.Text.ToLower() != "oui" && item.Text.ToLower() != "non" && item.Text.ToLower() != "inconnu") {
                this.DesactiverControle(item);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Vider et griser un controle de l'écran
    /// </summary>
    private void DesactiverControle(Control c2) {
      // Exact type matches are used, so subclasses of these controls are only greyed out and not
      // cleared.
      if (c2.GetType() == typeof(CheckBox)) {
        ((CheckBox)c2).Checked = false;
      }
      else if (c2.GetType() == typeof(RadioButton)) {
        ((RadioButton)c2).Checked = false;
      }
      else if (c2.GetType() == typeof(CheckedListBox)) {
        for (int i = 0; i < ((CheckedListBox)c2).Items.Count; i++) {
          ((CheckedListBox)c2).SetItemChecked(i, false);
        }
      }
      else if (c2.GetType() == typeof(ComboBox)) {
        ((ComboBox)c2).SelectedIndex = -1;
      }
      else if (c2.GetType() == typeof(TextBox) || c2.GetType() == typeof(RichTextBox)) {
        c2.Text = "";
      }
      c2.Enabled = false;
    }

    /// <summary>
    /// Griser et dégriser des controles de l'écran d'un groupBox selon le paramètre activer 
    /// </summary>
    private void ActivationControleGroupBox(Control container, bool activer) {
      container.Enabled = activer;
      foreach (Control item in container.Controls) {
        if (activer == true) {
          item.Enabled = true;
        }
        else {
          this.DesactiverControle(item);
        }
      }
    }

    /// <summary>
    /// Gérer l'affichage des forfaits et autres techniques
    /// </summary>
    private void GererAffichageForfaitOuAutreTech(object sender) {
      ComboBox lst = (ComboBox)sender;
      // Setting the other list to -1 raises its own SelectedIndexChanged event. The check on
      // SelectedIndex keeps that event from undoing the choice just made.
      if (lst.SelectedIndex >= 0) {
        if (lst.Name == "lstForfait") {
          this.rbForfait.Checked = true;
          this.lstAutreTech.SelectedIndex = -1;
          this.GriserChampsForfaitOuAutreTech(false);
        }
        if (lst.Name == "lstAutreTech") { 
          this.rbAutreTech.Checked = true;
          this.lstForfait.SelectedIndex = -1;
          this.GriserChampsForfaitOuAutreTech(true);
        }
      }
    }

    /// <summary>
    /// Griser les controles de l'écran en cas d'autre technique
    /// </summary>
    private void GriserChampsForfaitOuAutreTech(bool autreTech) {
      // Transparent together with enabled groups is the normal state. WhiteSmoke marks the groups
      // that are greyed out for another technique.
      Color col = Color.Transparent;
      if (autreTech == true) {
        col = Color.WhiteSmoke;
      }
      this.gbEssaiClinique.Enabled = !autreTech;
      this.gbEssaiClinique.BackColor = col;
      this.gbParcours.Enabled = !autreTech;
      this.gbParcours.BackColor = col;
      this.gbHistoireMaladie.Enabled = !autreTech;
      this.gbHistoireMaladie.BackColor = col;
      this.gbVolumesIrradies.Enabled = !autreTech;
      this.gbVolumesIrradies.BackColor = col;
      this.gbPrescriptions.Enabled = !autreTech;
      this.gbPrescriptions.BackColor = col;
      this.gbModificateurs.Enabled = !autreTech;
      this.gbModificateurs.BackColor = col;
      this.gbCauseAllongement.Enabled = !autreTech;
      this.gbCauseAllongement.BackColor = col;
    }

    private void rbForfait_CheckedChanged(object sender, EventArgs e) {
      if (rbForfait.Checked == true) {
        lstAutreTech.SelectedIndex = -1;
      }
    }

    private void rbAutreTech_CheckedChanged(object sender, EventArgs e) {
      if (rbAutreTech.Checked == true) {
        lstForfait.SelectedIndex = -1;
      }
    }

    private void lstForfait_SelectedIndexChanged(object sender, EventArgs e) {
      this.GererAffichageForfaitOuAutreTech(sender);
    }

    private void lstAutreTech_SelectedIndexChanged(object sender, EventArgs e) {
      this.GererAffichageForfaitOuAutreTech(sender);
    }

    /// <summary>
    /// Libérer les fiches crées pour le changement de traitement
    /// </summary>
    private bool ChangerTraitementRealise(object sender) {
      try {
        // While Processing is set, for example during display, the follow-up record is left
        // untouched and success is reported.
        if (this.Processing == true) { 
          return true;
        }
        string idFicheChangement = (!string.IsNullOrEmpty(this.DossierCourant.IdFicheChangement)) ? this.DossierCourant.IdFicheChangement : "";
        if (!string.IsNullOrEmpty(idFicheChangement)) {
          // Supprimer la fiche créée pour le dossier
          if (!Messages.MessageAsk("Modification du changement de technique", "La suppression du changement de technique entrainera également la supression de la fiche qui a été créée.\nVoulez vous continuer ?")) {
            return false;
          }
          Dossier dos = null;
          foreach (DataGridViewRow ligne in grDossiers.Rows) {
            if (((Dossier)ligne.DataBoundItem).IdFiche == idFicheChangement) {
              dos = (Dossier)ligne.DataBoundItem;
              break;
            }
          }
          if (dos != null) {
            // The parent's link is cleared before deletion and save, so the case no longer refers
            // to a removed record.
            dos.FicheParente.IdFicheChangement = "";
            this._dosSrv.SupprimerParFiche(dos);
            this.EnregistrerDossier();
            Etat.ModifEnCours = false;
          }
        }
        return true;
      }
      catch (Exception ex) {
        throw new QuateviaException(ex, "ChangerTraitementRealise");
      }
    }

    #endregion

    #region Traitement réalisé

    /// <summary>
    /// Gérer le controle de changement de traitement réalisé
    /// </summary>
    private void chkTraitementChange_CheckedChanged(object sender, EventArgs e) {
      try {
        if (!chkTraitementChange.Checked) {
          // Délier la fiche changement du dossier courant ; refusé, la case est recochée
          if (!this.ChangerTraitementRealise(sender)) {
            this.chkTraitementChange.Checked = true;
            return;
          }
          this.ActivationControleGroupBox(this.gbTraitementChangement, false);
        }
        else {
          this.ActivationControleGroupBox(this.gbTraitementChangement, true);
        }
        // The link text is refreshed after the removal above, so it shows "Créer la fiche" again
        // once the record is gone.
        if (this.DossierCourant == null || string.IsNullOrEmpty(this.DossierCourant.IdFicheChangement)) {
          this.lnkFicheChangement.Text = "Créer la fiche";
        }
        else {
          this.lnkFicheChangement.Text = "Fiche créée : " + this.DossierCourant.IdFicheChangement;
        }
      }
      catch (Exception ex) {
        Messages.MessageError(this.Text, ex.Message);
      }
    }

    /// <summary>
    /// Griser ou non les controles du groupbox du traitement réalisé
    /// </summary>
    private void lstTraitementRealise_SelectedIndexChanged(object sender, EventArgs e) {
      try {
        if (this.lstTraitementRealise.SelectedItem == null) {
          return;
        }
        // Only the treatment code A enables the "stopped treatment" group. Any other code clears
        // it.
        if (((ItemListe)lstTraitementRealise.SelectedItem).Code == CODE_TraitementRealise.A.ToString()) {
          this.gbTraitementArrete.Enabled = true;
          this.ActivationControleGroupBox(this.gbTraitementArrete, true);
        }
        else {
          this.gbTraitementArrete.Enabled = false;
          this.ActivationControleGroupBox(this.gbTraitementArrete, false);
        }
      }
      catch (Exception ex) {
        Messages.MessageError(this.Text, ex.Message);
      }
    }
    #endregion

    #region Changements chp groupe Motif changement

    private void GererAffichageChangementTechChampAutre() {
      if (!this.rbChangementAutres.Checked) {
        this.tbChangementAutre.Text = "";
        this.tbChangementAutre.Enabled = false;
      }
      this.tbChangementAutre.Enabled = this.rbChangementAutres.Checked;
    }

    private void rbChangementAutres_CheckedChanged(object sender, EventArgs e) {
      this.GererAffichageChangementTechChampAutre();
    }

    private void rbChangementMetastase_CheckedChanged(object sender, EventArgs e) {
      this.GererAffichageChangementTechChampAutre();
    }

    private void rbChangementEvolTumeur_CheckedChanged(object sender, EventArgs e) {
      this.GererAffichageChangementTechChampAutre();
    }

    private void rbChangementIrradPaliative_CheckedChanged(object sender, EventArgs e) {
      this.GererAffichageChangementTechChampAutre();
    }
    #endregion

    #region Irradiation volumes
    private void GererAffichageIrradiationVolumes() {
      if (this.rbVolumeUnique.Checked) {
        this.txtNbVolumesIrrad.Text = "";
        this.txtNbVolumesIrrad.Enabled = false;
      }
      // The count field is enabled only when multiple volumes is checked. If neither option is
      // checked, it stays greyed out but keeps its text.
      this.txtNbVolumesIrrad.Enabled = this.rbVolumeMultiple.Checked;
    }
    private void rbVolumeUnique_CheckedChanged(object sender, EventArgs e) {
      this.GererAffichageIrradiationVolumes();
    }

    private void rbVolumeMultiples_CheckedChanged(object sender, EventArgs e) {
      this.GererAffichageIrradiationVolumes();
    }

    private void txtNbVolumesIrrad_Validated(object sender, EventArgs e) {
      // Typing a count selects multiple volumes automatically.
      if (this.txtNbVolumesIrrad.Text.Trim() != string.Empty) {
        this.rbVolumeMultiple.Checked = true;
      }
    }
    #endregion

    #region Méthodes générales
    /// <summary>
    /// Libérer les ressources du controle/composant
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

  }
}
