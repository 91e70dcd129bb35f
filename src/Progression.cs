/*
 * User control whose one label shows a task's current step; Progresser sets the text and repaints
 * at once, or hides the parent form when the message is null.
 */
namespace RecueilRadio
{
    public class Progression : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label laEtape;

        public Progression()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Affiche l'étape en cours ; un message null masque la fenêtre parente
        /// </summary>
        public void Progresser(int nbEtapes, int etapeEnCours, string message)
        {
            if (message == null)
            {
                this.ParentForm.Hide();
            }
            else
            {
                if (nbEtapes != 0)
                {
                    // A nonzero step count adds a prefix: with 5 steps at step 2, the label reads
                    // "Etape 2 sur 5 - message".
                    message = "Etape " + etapeEnCours.ToString() + " sur " + nbEtapes.ToString() + " - " + message;
                }
                laEtape.Text = message;
            }
            this.Update();
        }

        private void InitializeComponent()
        {
            this.laEtape = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // laEtape
            // 
            this.laEtape.BackColor = System.Drawing.SystemColors.Window;
            this.laEtape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laEtape.Location = new System.Drawing.Point(0, 0);
            this.laEtape.Name = "laEtape";
            this.laEtape.Padding = new System.Windows.Forms.Padding(4);
            this.laEtape.Size = new System.Drawing.Size(400, 29);
            this.laEtape.TabIndex = 3;
            this.laEtape.Text = "...";
            // 
            // Progression
            // 
            this.Controls.Add(this.laEtape);
            this.Name = "Progression";
            this.Size = new System.Drawing.Size(400, 29);
            this.ResumeLayout(false);
        }
    }
}
