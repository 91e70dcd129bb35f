/*
 * A TextBox that checks its text on focus loss: dots become commas, decimals are cut to two
 * digits, and a negative or unparsable entry is rejected with a message, cleared and refocused.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RecueilRadio.IHM
{
    public class TextBoxDecimalSupEgalZero : TextBox
    {
        private IContainer components;

        public TextBoxDecimalSupEgalZero()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only passes painting on to the base TextBox.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe) //WM_PAINT
        {
            base.OnPaint(pe);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Text))   // la zone n'est pas vide, on vérifie la saisie
            {
                // on replace le . si il y en a un en ,
                try
                {
                    this.Text = this.Text.Replace('.', ',');

                    // More than two digits after the comma are dropped, not rounded: "3.14159"
                    // becomes "3,14159" and then "3,14".
                    if (this.Text.IndexOf(',') != -1 && this.Text.Substring(this.Text.IndexOf(',')).Length > 3)
                    {
                        this.Text = this.Text.Substring(0, this.Text.IndexOf(',')) + this.Text.Substring(this.Text.IndexOf(',')).Substring(0, 3);
                    }
                    // Convert.ToDecimal uses the current culture, so the comma is read as the
                    // decimal separator only under a culture that uses it.
                    if (Convert.ToDecimal(this.Text) < 0)
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, whether from parsing or from the negative check, ends up here.
                    MessageBox.Show("Veuillez saisir un décimal >= 0", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    this.Text = string.Empty;
                    this.Focus();
                }
            }
            base.OnLostFocus(e);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    } // fin classe
} // fin namespace
