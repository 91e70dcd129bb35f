namespace RecueilRadio.IHM {
    partial class frmParam {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParam));
            this.gbRepertoire = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ucParamRep1 = new Quatevia.Outils.ParamRep.ucParamRep();
            this.btFermer = new System.Windows.Forms.Button();
            this.gbRepertoire.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRepertoire
            // 
            this.gbRepertoire.Controls.Add(this.label1);
            this.gbRepertoire.Controls.Add(this.ucParamRep1);
            this.gbRepertoire.Location = new System.Drawing.Point(22, 24);
            this.gbRepertoire.Name = "gbRepertoire";
            this.gbRepertoire.Size = new System.Drawing.Size(674, 220);
            this.gbRepertoire.TabIndex = 7;
            this.gbRepertoire.TabStop = false;
            this.gbRepertoire.Text = "Paramétrage du répertoire de données";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(570, 65);
            this.label1.TabIndex = 8;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // ucParamRep1
            // 
            this.ucParamRep1.BackColor = System.Drawing.Color.Transparent;
            this.ucParamRep1.Location = new System.Drawing.Point(36, 121);
            this.ucParamRep1.Name = "ucParamRep1";
            this.ucParamRep1.Size = new System.Drawing.Size(634, 83);
            this.ucParamRep1.TabIndex = 7;
            // 
            // btFermer
            // 
            this.btFermer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btFermer.Location = new System.Drawing.Point(280, 275);
            this.btFermer.Name = "btFermer";
            this.btFermer.Size = new System.Drawing.Size(120, 22);
            this.btFermer.TabIndex = 8;
            this.btFermer.Text = "Fermer";
            this.btFermer.UseVisualStyleBackColor = true;
            this.btFermer.Click += new System.EventHandler(this.btFermer_Click);
            // 
            // frmParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 323);
            this.Controls.Add(this.btFermer);
            this.Controls.Add(this.gbRepertoire);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParam";
            this.Text = "Paramétrage";
            this.gbRepertoire.ResumeLayout(false);
            this.gbRepertoire.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbRepertoire;
        private Quatevia.Outils.ParamRep.ucParamRep ucParamRep1;
        private System.Windows.Forms.Button btFermer;
        private System.Windows.Forms.Label label1;
    }
}
