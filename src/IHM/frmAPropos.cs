/*
 * About dialog: when built it shows the product name and version from Etat in its two labels, and
 * its only button closes it.
 */
using System;
using System.Windows.Forms;
using RecueilRadio.Domaine;

namespace RecueilRadio.IHM
{
    public partial class frmAPropos : Form
    {
        public frmAPropos()
        {
            InitializeComponent();
            laNomProduit.Text = Etat.NomProduit;
            laVersion.Text = "Version " + Etat.VersionProduit;
        }

        private void btFermer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
