/*
 * Describes one field to import: where it sits by position and length, its database type, a check
 * string and the value read for it.
 */
namespace RecueilRadio.Domaine.ImportFichier
{
    using System.Data;

    /// <summary>
    /// Définition d'un champ à importer ::.
    /// </summary>
    public interface IChampFormat
    {
        string Nom { get; set; }

        int Position { get; set; }

        int Longueur { get; set; }

        DbType TypeDonnees { get; set; }

        string Controle { get; set; }

        object Valeur { get; set; }
    }
}
