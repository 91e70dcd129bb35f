/*
 * Edit screen for the single establishment. The constructor fills the status list, hooks change
 * tracking, then loads. ChargerEcran shows the first record from the service, or a new
 * Etablissement when there is none, and clears Etat.ModifEnCours. EnregistrerSaisie normalizes and
 * checks the input, copies it into that same object and saves it. After a first save it reads back
 * the new Id and publishes the object as Etat.Etablissement, which the export screen needs. Errors
 * are wrapped in QuateviaException, and the button handler shows their message.
 */
using System;
using System.Collections.Generic;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using RecueilRadio.Service;

namespace RecueilRadio
{
    /// <summary>
    /// Ecran de saisie de l'établissement
    /// </summary>
    public partial class ucEtablissement : CadreBase
    {
        #region Déclarations
        /// <summary>
        /// One service instance serves every call here: reading, FINESS checks, saving and reading
        /// the last sequence.
        /// </summary>
        private EtablissementSrv _etabSrv = new EtablissementSrv();

        // Etablissement affiché (Id -1 tant qu'il n'est pas enregistré)
        private Etablissement _etablissement;
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public ucEtablissement()
        {
            InitializeComponent();
            // Each item's code is the enum's integer value as text. EnregistrerSaisie turns it
            // back with Convert.ToInt32, so the codes must stay numeric and match EnumStatutEtab
            // values.
            lstStatut.DataSource = new List<ItemListe>()
            {
                new ItemListe(((int)Etablissement.EnumStatutEtab.Public).ToString(), Etablissement.STATUT_EXDG_PUBLIC),
                new ItemListe(((int)Etablissement.EnumStatutEtab.Espic).ToString(), Etablissement.STATUT_ESPIC),
                new ItemListe(((int)Etablissement.EnumStatutEtab.CabinetLiberal).ToString(), Etablissement.STATUT_OQN_CABINET_LIB)
            };
            // Hooked before ChargerEcran, so filling the fields while loading marks a
            // modification. This is why ChargerEcran clears the flag at its end.
            GererEtatModif(this);
            ChargerEcran();
        }

        /// <summary>
        /// Affiche l'établissement enregistré, ou une fiche vide
        /// </summary>
        public override void ChargerEcran()
        {
            try
            {
                QuateviaList<Etablissement> liste = _etabSrv.ObtenirEtablissement();
                // Only the first record is used. An empty list gives a new object, which per the
                // field comment has Id -1 until it is saved.
                _etablissement = liste.Count > 0 ? liste[0] : new Etablissement();

                txtFinessJur.Text = _etablissement.FinessJur;
                txtFinessGeo.Text = _etablissement.FinessGeo;
                txtIdentCabinet.Text = _etablissement.IdentCabinet;
                txtRaisonSociale.Text = _etablissement.RaisonSociale;
                // Binding a DataSource leaves the first item selected. Clearing the selection
                // first means a status with no matching code does not silently show that item.
                lstStatut.SelectedIndex = -1;
                ItemListe.PositionneListeParCode(lstStatut, ((int)_etablissement.Statut).ToString());

                // Must come after the field assignments above, since each one fires the change
                // handlers.
                Etat.ModifEnCours = false;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "ChargerEcran");
            }
        }

        /// <summary>
        /// Contrôle puis enregistre la saisie ; false (et rien d'enregistré) quand un contrôle échoue.
        /// L'établissement enregistré devient Etat.Etablissement.
        /// </summary>
        public override bool EnregistrerSaisie()
        {
            try
            {
                // The normalized text is written back into the boxes, so the user sees what will
                // be saved. For example " 75a000001 " becomes "75A000001".
                txtFinessGeo.Text = txtFinessGeo.Text.Trim().ToUpper();
                txtFinessJur.Text = txtFinessJur.Text.Trim().ToUpper();
                // Checks run in this order: FINESS géographique required, then valid, then FINESS
                // juridique valid if filled, then status chosen. The first failure shows a
                // message, focuses the field and returns false before _etablissement is touched.
                if (txtFinessGeo.Text == string.Empty)
                {
                    Messages.MessageInfo("Champ obligatoire", "Le FINESS géographique est obligatoire");
                    txtFinessGeo.Focus();
                    return false;
                }
                if (!_etabSrv.VerifFiness(txtFinessGeo.Text))
                {
                    Messages.MessageInfo("Saisie invalide", "Le FINESS géographique est invalide");
                    txtFinessGeo.Focus();
                    return false;
                }
                // The FINESS juridique is optional: an empty value skips the check.
                if (txtFinessJur.Text != string.Empty && !_etabSrv.VerifFiness(txtFinessJur.Text))
                {
                    Messages.MessageInfo("Saisie invalide", "Le FINESS juridique est invalide");
                    txtFinessJur.Focus();
                    return false;
                }
                if (lstStatut.SelectedItem == null)
                {
                    Messages.MessageInfo("Champ obligatoire", "Le statut de l'établissement est obligatoire");
                    lstStatut.Focus();
                    return false;
                }

                _etablissement.FinessJur = txtFinessJur.Text;
                _etablissement.FinessGeo = txtFinessGeo.Text;
                _etablissement.IdentCabinet = txtIdentCabinet.Text.Trim();
                _etablissement.RaisonSociale = txtRaisonSociale.Text.Trim();
                _etablissement.Statut = (Etablissement.EnumStatutEtab)Convert.ToInt32(((ItemListe)lstStatut.SelectedItem).Code);

                // Read before Enregistrer, because the Id only changes after saving.
                bool nouveau = _etablissement.Id == -1;
                _etabSrv.Enregistrer(_etablissement);
                if (nouveau)
                {
                    // For a new record, the Id comes from the sequence read right after the save,
                    // so this object no longer carries -1 on a later save.
                    _etablissement.Id = _etabSrv.DerniereSequence();
                }
                // The same object is shared with Etat. ucExport enables its export only when this
                // is set.
                Etat.Etablissement = _etablissement;
                Etat.ModifEnCours = false;
                Messages.MessageToolTip(String.Empty, "Données enregistrées avec succés", btnEnregistrer);
                return true;
            }
            catch (Exception ex)
            {
                throw new QuateviaException(ex, "EnregistrerEtablissement");
            }
        }

        #region Evenements

        /// <summary>
        /// A refused save has already shown its own message, so the return value is ignored. Only
        /// wrapped exceptions reach the catch, titled with the control's Text.
        /// </summary>
        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                EnregistrerSaisie();
            }
            catch (Exception ex)
            {
                Messages.MessageError(this.Text, ex.Message);
            }
        }

        #endregion
    }
}
