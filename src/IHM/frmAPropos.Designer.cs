namespace RecueilRadio.IHM {
    partial class frmAPropos {
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur
        /// </summary>
        private void InitializeComponent() {
            this.laNomProduit = new System.Windows.Forms.Label();
            this.laVersion = new System.Windows.Forms.Label();
            this.btFermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laNomProduit
            // 
            this.laNomProduit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.laNomProduit.Location = new System.Drawing.Point(20, 20);
            this.laNomProduit.Name = "laNomProduit";
            this.laNomProduit.Size = new System.Drawing.Size(300, 25);
            // 
            // laVersion
            // 
            this.laVersion.Location = new System.Drawing.Point(20, 55);
            this.laVersion.Name = "laVersion";
            this.laVersion.Size = new System.Drawing.Size(300, 20);
            // 
            // btFermer
            // 
            this.btFermer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btFermer.Location = new System.Drawing.Point(110, 90);
            this.btFermer.Name = "btFermer";
            this.btFermer.Size = new System.Drawing.Size(120, 22);
            this.btFermer.TabIndex = 0;
            this.btFermer.Text = "Fermer";
            this.btFermer.UseVisualStyleBackColor = true;
            this.btFermer.Click += new System.EventHandler(this.btFermer_Click);
            // 
            // frmAPropos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 130);
            this.Controls.Add(this.laNomProduit);
            this.Controls.Add(this.laVersion);
            this.Controls.Add(this.btFermer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAPropos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A propos";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label laNomProduit;
        private System.Windows.Forms.Label laVersion;
        private System.Windows.Forms.Button btFermer;
    }
}
