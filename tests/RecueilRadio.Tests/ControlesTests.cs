/*
 * xUnit checks of helper controls and start-up. They cover QuateviaList sorting with a null key in
 * both directions, two-decimal truncation in the decimal text box, and the progress control's text
 * and hiding. The last test runs the program in a separate AppDomain to check that a saved working
 * folder becomes Etat.CheminTravail.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Quatevia.Outils.ParamRep;
using Quatevia.Outils.ParamRep.Properties;
using RecueilRadio.Domaine;
using RecueilRadio.Domaine.ImportFichier;
using RecueilRadio.IHM;
using Xunit;

namespace RecueilRadio.Tests
{
    public class ControlesTests
    {
        public class Ligne
        {
            public string Nom { get; set; }
        }

        /// <summary>
        /// Exposes the protected OnLostFocus so the test can simulate leaving the field without
        /// real focus.
        /// </summary>
        private class TextBoxTestee : TextBoxDecimalSupEgalZero
        {
            public void Quitter()
            {
                OnLostFocus(System.EventArgs.Empty);
            }
        }

        [Fact]
        public void QuateviaListTrieDansLesDeuxSensNullEnPremier()
        {
            // A null Nom sits between values, to show where null sorts.
            QuateviaList<Ligne> liste = new QuateviaList<Ligne> { new Ligne { Nom = "b" }, new Ligne { Nom = null }, new Ligne { Nom = "a" } };
            PropertyDescriptor nom = TypeDescriptor.GetProperties(typeof(Ligne))["Nom"];

            ((IBindingList)liste).ApplySort(nom, ListSortDirection.Ascending);
            // Ascending puts null first; descending fully reverses the order, so null comes last.
            Assert.Equal(new[] { null, "a", "b" }, liste.Convertir(l => l.Nom).ToArray());

            ((IBindingList)liste).ApplySort(nom, ListSortDirection.Descending);
            Assert.Equal(new[] { "b", "a", null }, liste.Convertir(l => l.Nom).ToArray());
        }

        [Fact]
        public void TextBoxDecimalTronqueADeuxDecimales()
        {
            // fr-FR makes the comma the decimal separator. The expected "12,34" from 12.3456 also
            // shows truncation, not rounding to 12,35. The culture is left set on the thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            using (TextBoxTestee zone = new TextBoxTestee())
            {
                zone.Text = "12.3456";
                zone.Quitter();
                Assert.Equal("12,34", zone.Text);
            }
        }

        [Fact]
        public void ProgressionAfficheLEtapeEtMasqueSurNull()
        {
            using (Form fenetre = new Form())
            {
                Progression progression = new Progression();
                fenetre.Controls.Add(progression);
                // The window is shown so that its Visible turning false is meaningful.
                fenetre.Show();

                // Total 3, step 1 and a label give the text read from the control's first child.
                progression.Progresser(3, 1, "Lecture");
                Assert.Equal("Etape 1 sur 3 - Lecture", progression.Controls[0].Text);

                // A null label is expected to hide the containing window.
                progression.Progresser(3, 3, null);
                Assert.False(fenetre.Visible);
            }
        }

        [Fact]
        public void LeRepertoireEnregistreDevientLeCheminDeTravail()
        {
            string baseDefaut = Etat.RepTravailDefaut + "RecueilRadio.db";
            File.Delete(baseDefaut);
            string repertoire = Path.Combine(Path.GetTempPath(), "rrParam" + System.Guid.NewGuid().ToString("N"));

            // InitialiserApplication lit la version du programme lancé : elle s'exécute dans un domaine
            // où le programme a été lancé (option calcsign, sans fenêtre).
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = System.AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            // A separate domain keeps the program's static state and run of Main apart from this
            // test domain. It is unloaded in finally.
            System.AppDomain domaine = System.AppDomain.CreateDomain("Programme", null, setup);
            try
            {
                // Première exécution : le répertoire par défaut est enregistré, puis la base y est créée.
                domaine.ExecuteAssembly(typeof(Etat).Assembly.Location, new[] { "calcsign" });
                File.WriteAllText(baseDefaut, "");
                domaine.SetData("Repertoire", repertoire);
                domaine.DoCallBack(EnregistrerPuisInitialiser);
                // The saved folder comes back with a backslash appended.
                Assert.Equal(repertoire + "\\", domaine.GetData("CheminTravail"));
                // The folder name is new, so InitialiserApplication must have created it.
                Assert.True(Directory.Exists(repertoire));
            }
            finally
            {
                System.AppDomain.Unload(domaine);
                if (Directory.Exists(repertoire))
                    Directory.Delete(repertoire, true);
            }
        }

        /// <summary>
        /// Runs inside the other domain. Values cross through SetData/GetData, since Etat there is
        /// a separate static copy.
        /// </summary>
        private static void EnregistrerPuisInitialiser()
        {
            ParamRepertoire.SaveParamRepertoire((string)System.AppDomain.CurrentDomain.GetData("Repertoire"), "", "");
            Etat.InitialiserApplication();
            System.AppDomain.CurrentDomain.SetData("CheminTravail", Etat.CheminTravail);
            // Returns the saved user setting to its default "" so later runs start with no folder.
            Settings.Default.Reset();
        }
    }
}
