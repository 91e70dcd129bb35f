// Stand-in for the outside library Quatevia.ePMSI: only the checksum that the program calls.
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Quatevia.ePMSI
{
    public static class ControlIntegrite
    {
        /// <summary>
        /// Somme de contrôle (texte hexadécimal) du contenu des fichiers, dans l'ordre donné ;
        /// un fichier absent compte comme vide.
        /// </summary>
        public static string CalculVersion(string[] fichiers)
        {
            using (MD5 md5 = MD5.Create())
            {
                foreach (string fichier in fichiers)
                {
                    byte[] contenu = File.Exists(fichier) ? File.ReadAllBytes(fichier) : new byte[0];
                    md5.TransformBlock(contenu, 0, contenu.Length, null, 0);
                }
                md5.TransformFinalBlock(new byte[0], 0, 0);
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.Hash)
                {
                    hex.Append(b.ToString("X2"));
                }
                return hex.ToString();
            }
        }
    }
}
