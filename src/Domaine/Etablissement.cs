/*
 * Describes an establishment: its identifiers, company name and legal status. Its two computed
 * properties read the static Etat.Etablissement rather than this instance, so their result follows
 * whichever establishment is loaded there.
 */
namespace RecueilRadio.Domaine
{
    public class Etablissement
    {
        /// <summary>
        /// NULL is 0, the default enum value, so a new instance has this status until Statut is
        /// set.
        /// </summary>
        public enum EnumStatutEtab
        {
            NULL = 0,
            Public = 1,
            Espic = 2,
            CabinetLiberal = 3
        }

        public const string STATUT_EXDG_PUBLIC = "ex-DG Public";
        public const string STATUT_ESPIC = "ESPIC";
        public const string STATUT_OQN_CABINET_LIB = "Cabinet libéral";
        
        private long _id = -1;
        private string _finessJur = string.Empty;
        private string _finessGeo = string.Empty;
        private string _identCabinet = string.Empty;
        private string _raisonSociale = string.Empty;

        private EnumStatutEtab _statut;

        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string FinessJur
        {
            get { return _finessJur; }
            set { _finessJur = value; }
        }
        public string FinessGeo
        {
            get { return _finessGeo; }
            set { _finessGeo = value; }
        }
        public string IdentCabinet
        {
            get { return _identCabinet; }
            set { _identCabinet = value; }
        }
        public string RaisonSociale
        {
            get { return _raisonSociale; }
            set { _raisonSociale = value; }
        }
        public EnumStatutEtab Statut
        {
            get { return _statut; }
            set { _statut = value; }
        }

        public string IdentificationPourExport
        {
            get
            {
                // Needs Etat.Etablissement to be set; it starts null, and reading this property
                // before then raises NullReferenceException.
                return Etat.Etablissement.FinessGeo;
            }
        }

        public bool AvecCorrespPMSI
        {
            get
            {
                // True for Public, Espic and NULL; false only for CabinetLiberal.
                if (Etat.Etablissement.Statut != Etablissement.EnumStatutEtab.CabinetLiberal)
                    return true;
                else
                    return false;
            }
        }


    } //Etablissement
} //Recueil
