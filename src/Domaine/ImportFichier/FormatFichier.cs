using System.Collections.Generic;

namespace RecueilRadio.Domaine.ImportFichier
{
    /// <summary>
    /// Représente la mise en forme des champs d'un fichier.
    /// </summary>
    public class FormatFichier : IFormatFichier
    {
        /// <summary>
        /// Never null by default; the setter can still replace it with null.
        /// </summary>
        List<IChampFormat> _champsFormat = new List<IChampFormat>();
      /// <summary>
      /// Liste des champs d'un fichier avec leurs attributs.
      /// </summary>
        public List<IChampFormat> ChampsFormat
        {
            get { return _champsFormat; }
            set { _champsFormat = value; }
        }
    }
}
