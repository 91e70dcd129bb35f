using System.Data;

namespace RecueilRadio.Domaine.ImportFichier
{
    /// <summary>
    /// Représente la mise en forme d'un champ dans un fichier.
    /// </summary>
    public class ChampFormat : IChampFormat
    {
        string _nom;
        int _position;
        int _longueur;
        DbType _typedonnees;
        string _controle;
        object _valeur;

        /// <summary>
        /// Nom du champ tel qu'il doit apparaître dans la table.
        /// </summary>
        public string Nom
        {
            get { return _nom; }
            set { _nom = value; }
        }

        /// <summary>
        /// Position de la 1ère lettre du champ au sein de la ligne du fichier.
        /// </summary>
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// Longueur du champ.
        /// </summary>
        public int Longueur
        {
            get { return _longueur; }
            set { _longueur = value; }
        }

        /// <summary>
        /// Le type du champ.
        /// </summary>
        public DbType TypeDonnees
        {
            get { return _typedonnees; }
            set { _typedonnees = value; }
        }

        /// <summary>
        /// Un contrôle spécifique réalisé sur le champ.
        /// </summary>
        public string Controle
        {
            get { return _controle; }
            set { _controle = value; }
        }

        /// <summary>
        /// Une valeur fixée au champ en plus de les valeurs récupérées dans le fichier.
        /// </summary>
        public object Valeur
        {
            get { return _valeur; }
            set { _valeur = value; }
        }

        /// <summary>
        /// Permet de créer une nouvelle toutes prête à l'emploi.
        /// </summary>
        /// <param name="nom">Le nom du nouveau champs.</param>
        /// <param name="position">La position du champs dans la ligne du fichier.</param>
        /// <param name="longueur">La longueur du champs.</param>
        /// <param name="typedonnees">Le type du champs.</param>
        /// <param name="valeur">Une valeur fixée pour le champs en plus de celles récupérées dans le fichier.</param>
        /// <param name="controle">Un contrôle spécifique associé au champs.</param>
        public ChampFormat(string nom, int position, int longueur, DbType typedonnees, object valeur, string controle = null)
        {
            _nom = nom;
            _position = position;
            _typedonnees = typedonnees;
            _longueur = longueur;
            _controle = controle;
            _valeur = valeur;
            
        }
    }
}
