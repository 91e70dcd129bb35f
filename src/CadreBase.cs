using System;
using System.Windows.Forms;
using RecueilRadio.Domaine;

namespace RecueilRadio
{
    /// <summary>
    /// Ecran affiché à droite de la fenêtre principale ; un écran au Text vide n'a pas de bandeau de titre.
    /// </summary>
    public class CadreBase : UserControl
    {
        #region Méthodes des écrans

        /// <summary>
        /// Chargement des éléments de l'écran
        /// </summary>
        public virtual void ChargerEcran()
        {
        }

        /// <summary>
        /// Enregistre la saisie ; false quand elle est refusée.
        /// </summary>
        public virtual bool EnregistrerSaisie()
        {
            return true;
        }

        public virtual bool Supprimer()
        {
            return false;
        }

        /// <summary>
        /// Saisie modifiée en plus de Etat.ModifEnCours.
        /// </summary>
        public virtual bool SaisieModifiee()
        {
            return false;
        }

        /// <summary>
        /// Abandonne la saisie en cours.
        /// </summary>
        public virtual void AnnulerSaisie()
        {
            Etat.ModifEnCours = false;
        }

        #endregion

        #region Suivi des modifications

        /// <summary>
        /// Abonne les contrôles de saisie de c (récursivement) pour qu'une modification marque Etat.ModifEnCours.
        /// Les zones en lecture seule et les grilles ne comptent pas.
        /// </summary>
        protected void GererEtatModif(Control c)
        {
            foreach (Control ctrl in c.Controls)
            {
                if (ctrl is TextBoxBase)
                {
                    if (!((TextBoxBase)ctrl).ReadOnly)
                        ctrl.TextChanged += MarquerModif;
                }
                else if (ctrl is CheckBox)
                    ((CheckBox)ctrl).CheckedChanged += MarquerModif;
                else if (ctrl is RadioButton)
                    ((RadioButton)ctrl).CheckedChanged += MarquerModif;
                else if (ctrl is ComboBox)
                    ((ComboBox)ctrl).SelectedIndexChanged += MarquerModif;
                else if (!(ctrl is DataGridView))
                    GererEtatModif(ctrl);
            }
        }

        private void MarquerModif(object sender, EventArgs e)
        {
            Etat.ModifEnCours = true;
        }

        #endregion
    }
}
