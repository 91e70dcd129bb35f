/*
 * An import file layout is defined by the list of its field definitions.
 */
namespace RecueilRadio.Domaine.ImportFichier
{
    using System.Collections.Generic;

    public interface IFormatFichier
    {
        List<IChampFormat> ChampsFormat { get; set; }
    }
}
