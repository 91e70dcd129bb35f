namespace RecueilRadio
{
	partial class ucEtablissement
	{
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur
		/// </summary>
		private void InitializeComponent()
		{
			this.gbEtablissement = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFinessJur = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFinessGeo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtIdentCabinet = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtRaisonSociale = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lstStatut = new System.Windows.Forms.ComboBox();
			this.btnEnregistrer = new System.Windows.Forms.Button();
			this.gbEtablissement.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbEtablissement
			// 
			this.gbEtablissement.Controls.Add(this.label1);
			this.gbEtablissement.Controls.Add(this.txtFinessJur);
			this.gbEtablissement.Controls.Add(this.label2);
			this.gbEtablissement.Controls.Add(this.txtFinessGeo);
			this.gbEtablissement.Controls.Add(this.label3);
			this.gbEtablissement.Controls.Add(this.txtIdentCabinet);
			this.gbEtablissement.Controls.Add(this.label4);
			this.gbEtablissement.Controls.Add(this.txtRaisonSociale);
			this.gbEtablissement.Controls.Add(this.label5);
			this.gbEtablissement.Controls.Add(this.lstStatut);
			this.gbEtablissement.Location = new System.Drawing.Point(10, 10);
			this.gbEtablissement.Name = "gbEtablissement";
			this.gbEtablissement.Size = new System.Drawing.Size(560, 185);
			this.gbEtablissement.TabIndex = 0;
			this.gbEtablissement.TabStop = false;
			this.gbEtablissement.Text = "Etablissement";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(15, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 20);
			this.label1.Text = "FINESS juridique";
			// 
			// txtFinessJur
			// 
			this.txtFinessJur.Location = new System.Drawing.Point(170, 25);
			this.txtFinessJur.MaxLength = 9;
			this.txtFinessJur.Name = "txtFinessJur";
			this.txtFinessJur.Size = new System.Drawing.Size(100, 20);
			this.txtFinessJur.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(15, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 20);
			this.label2.Text = "FINESS géographique *";
			// 
			// txtFinessGeo
			// 
			this.txtFinessGeo.Location = new System.Drawing.Point(170, 55);
			this.txtFinessGeo.MaxLength = 9;
			this.txtFinessGeo.Name = "txtFinessGeo";
			this.txtFinessGeo.Size = new System.Drawing.Size(100, 20);
			this.txtFinessGeo.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(15, 88);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 20);
			this.label3.Text = "Identifiant cabinet";
			// 
			// txtIdentCabinet
			// 
			this.txtIdentCabinet.Location = new System.Drawing.Point(170, 85);
			this.txtIdentCabinet.MaxLength = 50;
			this.txtIdentCabinet.Name = "txtIdentCabinet";
			this.txtIdentCabinet.Size = new System.Drawing.Size(200, 20);
			this.txtIdentCabinet.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(15, 118);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(150, 20);
			this.label4.Text = "Raison sociale";
			// 
			// txtRaisonSociale
			// 
			this.txtRaisonSociale.Location = new System.Drawing.Point(170, 115);
			this.txtRaisonSociale.MaxLength = 200;
			this.txtRaisonSociale.Name = "txtRaisonSociale";
			this.txtRaisonSociale.Size = new System.Drawing.Size(370, 20);
			this.txtRaisonSociale.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(15, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(150, 20);
			this.label5.Text = "Statut *";
			// 
			// lstStatut
			// 
			this.lstStatut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstStatut.Location = new System.Drawing.Point(170, 145);
			this.lstStatut.Name = "lstStatut";
			this.lstStatut.Size = new System.Drawing.Size(200, 21);
			this.lstStatut.TabIndex = 5;
			// 
			// btnEnregistrer
			// 
			this.btnEnregistrer.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btnEnregistrer.Location = new System.Drawing.Point(250, 210);
			this.btnEnregistrer.Name = "btnEnregistrer";
			this.btnEnregistrer.Size = new System.Drawing.Size(79, 32);
			this.btnEnregistrer.TabIndex = 6;
			this.btnEnregistrer.Text = "Enregistrer";
			this.btnEnregistrer.UseVisualStyleBackColor = true;
			this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
			// 
			// ucEtablissement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.gbEtablissement);
			this.Controls.Add(this.btnEnregistrer);
			this.Name = "ucEtablissement";
			this.Size = new System.Drawing.Size(600, 260);
			this.gbEtablissement.ResumeLayout(false);
			this.gbEtablissement.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox gbEtablissement;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtFinessJur;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtFinessGeo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtIdentCabinet;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtRaisonSociale;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox lstStatut;
		private System.Windows.Forms.Button btnEnregistrer;
	}
}
