// Stand-in for the outside library Quatevia.Outils.ZipLib: writes the zip through System.IO.Compression.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Quatevia.Outils.ZipLib
{
    public class AtihZipNetLib
    {
        private readonly List<string> _fichiers = new List<string>();

        /// <summary>Chemin du zip à écrire.</summary>
        public string ZipFileName { get; set; }

        public void AddFileToZip(string cheminFichier)
        {
            _fichiers.Add(cheminFichier);
        }

        /// <summary>Ecrit le zip (remplacé s'il existe) avec les fichiers ajoutés, sous leur nom de fichier.</summary>
        public void Zip()
        {
            if (File.Exists(ZipFileName))
            {
                File.Delete(ZipFileName);
            }
            using (ZipArchive archive = ZipFile.Open(ZipFileName, ZipArchiveMode.Create))
            {
                foreach (string fichier in _fichiers)
                {
                    archive.CreateEntryFromFile(fichier, Path.GetFileName(fichier));
                }
            }
        }
    }
}
