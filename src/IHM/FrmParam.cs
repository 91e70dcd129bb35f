/*
 * Builds the designer layout of the settings window, and closes the window when the Fermer button
 * is clicked.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RecueilRadio.IHM
{
    public partial class frmParam : Form
    {
        public frmParam()
        {
            InitializeComponent();
        }

        private void btFermer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
