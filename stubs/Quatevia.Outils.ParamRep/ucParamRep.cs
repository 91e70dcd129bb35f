// Stand-in for the outside library Quatevia.Outils.ParamRep: shows and changes the working folder.
using System;
using System.Windows.Forms;
using Quatevia.Outils.ParamRep.Properties;

namespace Quatevia.Outils.ParamRep
{
    public class ucParamRep : UserControl
    {
        private readonly TextBox txtRepertoire = new TextBox();
        private readonly Button btParcourir = new Button();
        private readonly Button btEnregistrer = new Button();

        public ucParamRep()
        {
            Label laRepertoire = new Label();
            laRepertoire.Text = "Répertoire de travail :";
            laRepertoire.SetBounds(0, 5, 130, 20);
            txtRepertoire.Name = "txtRepertoire";
            txtRepertoire.SetBounds(130, 2, 420, 20);
            btParcourir.Text = "...";
            btParcourir.SetBounds(555, 1, 30, 22);
            btParcourir.Click += btParcourir_Click;
            btEnregistrer.Text = "Enregistrer";
            btEnregistrer.SetBounds(130, 40, 120, 22);
            btEnregistrer.Click += btEnregistrer_Click;
            Controls.AddRange(new Control[] { laRepertoire, txtRepertoire, btParcourir, btEnregistrer });
            txtRepertoire.Text = Settings.Default.RepertoireTravail;
        }

        private void btParcourir_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialogue = new FolderBrowserDialog())
            {
                dialogue.SelectedPath = txtRepertoire.Text;
                if (dialogue.ShowDialog(this) == DialogResult.OK)
                {
                    txtRepertoire.Text = dialogue.SelectedPath;
                }
            }
        }

        private void btEnregistrer_Click(object sender, EventArgs e)
        {
            string repertoire = txtRepertoire.Text.Trim();
            if (repertoire == "")
            {
                MessageBox.Show("Veuillez choisir un répertoire.", "Paramétrage", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ParamRepertoire.SaveParamRepertoire(repertoire, ParamRepertoire.FichierVerifPresence, "");
            if (ParamRepertoire.MethodeDelegEnregistrer != null)
            {
                ParamRepertoire.MethodeDelegEnregistrer();
            }
            MessageBox.Show("Le répertoire de travail est enregistré.", "Paramétrage", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
