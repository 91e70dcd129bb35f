/*
 * Starts the application by initialising shared state, checking the installed files against a
 * stored signature and running the update step, and only then opening the main window. Called with
 * a "calcsign" argument, it instead writes the signature file and exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RecueilRadio.Commun;
using RecueilRadio.Domaine;
using RecueilRadio.Service;

namespace RecueilRadio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Opened only to check the signature; closed after a match, and in any case on leaving.
            StreamReader readerSignature = null;            

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);            

            // Shared state is set up first, because every step below reads Etat.
            Etat.InitialiserApplication();
            LogManager.trace("Démarrage de " + Etat.TitreProduit);
            try
            {
                // option du programme, spécial Quatevia
                if (args.Length == 1 && args[0].ToLower() == "calcsign")
                {
                    StreamWriter writer = new StreamWriter(Etat.CheminApplication + "enqrad.sig", false, Encoding.Default);
                    writer.WriteLine(Etat.CalculerSignatureProduit(""));
                    writer.Close();
                    return;
                }

                // The signature check is skipped under a debugger. Otherwise the first line of
                // enqrad.sig must equal the computed signature, or an installation error is shown
                // and the program ends; a missing file throws and reaches the general handler.
                if (!Debugger.IsAttached)
                {
                    readerSignature = new StreamReader(Etat.CheminApplication + "enqrad.sig", Encoding.Default);
                    if (readerSignature.ReadLine() != Etat.CalculerSignatureProduit(""))
                    {
                        Messages.MessageError("Problème d'installation", "Le logiciel a détecté que les fichiers installés ne sont pas correctement mis à jour."
                                                + "\n\nNous vous préconisons de désinstaller la version actuelle et de refaire son installation en vous assurant d'avoir les droits nécessaires pour effectuer l'installation sur votre poste."
                                                + "\n\nRappel, il est préconisé d'installer le logiciel en local et non en réseau.");
                        return;
                    }

                    if (readerSignature != null)
                        readerSignature.Close();
                    
                }

                PatchSrv srv = new PatchSrv();
                // The main window opens only when the update step returns true.
                if (srv.MettreAjour())
                    Application.Run(new FenetrePrincipale());
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception err)
            {
                // An ObjectDisposedException ends the program without a message; any other error
                // is passed to the application's exception type and then shown before exit.
                new QuateviaException(err, "Application");
                MessageBox.Show("Fermeture de l'application du à une erreur inattendue.\n\n" + err.Message, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (readerSignature != null)
                    readerSignature.Close();
            }
        }
    }
}
