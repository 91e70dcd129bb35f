namespace RecueilRadio
{
	partial class ucExport
	{
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur
		/// </summary>
		private void InitializeComponent()
		{
			this.gbExport = new System.Windows.Forms.GroupBox();
			this.laNbDossiers = new System.Windows.Forms.Label();
			this.laArchive = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtRepertoire = new System.Windows.Forms.TextBox();
			this.btnParcourir = new System.Windows.Forms.Button();
			this.btnExporter = new System.Windows.Forms.Button();
			this.gbExport.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbExport
			// 
			this.gbExport.Controls.Add(this.laNbDossiers);
			this.gbExport.Controls.Add(this.laArchive);
			this.gbExport.Controls.Add(this.label1);
			this.gbExport.Controls.Add(this.txtRepertoire);
			this.gbExport.Controls.Add(this.btnParcourir);
			this.gbExport.Location = new System.Drawing.Point(10, 10);
			this.gbExport.Name = "gbExport";
			this.gbExport.Size = new System.Drawing.Size(640, 130);
			this.gbExport.TabIndex = 0;
			this.gbExport.TabStop = false;
			this.gbExport.Text = "Export des dossiers valides";
			// 
			// laNbDossiers
			// 
			this.laNbDossiers.Location = new System.Drawing.Point(15, 25);
			this.laNbDossiers.Name = "laNbDossiers";
			this.laNbDossiers.Size = new System.Drawing.Size(610, 20);
			// 
			// laArchive
			// 
			this.laArchive.Location = new System.Drawing.Point(15, 50);
			this.laArchive.Name = "laArchive";
			this.laArchive.Size = new System.Drawing.Size(610, 20);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(15, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 20);
			this.label1.Text = "Répertoire de l'archive";
			// 
			// txtRepertoire
			// 
			this.txtRepertoire.Location = new System.Drawing.Point(170, 85);
			this.txtRepertoire.Name = "txtRepertoire";
			this.txtRepertoire.Size = new System.Drawing.Size(410, 20);
			this.txtRepertoire.TabIndex = 1;
			// 
			// btnParcourir
			// 
			this.btnParcourir.Location = new System.Drawing.Point(585, 83);
			this.btnParcourir.Name = "btnParcourir";
			this.btnParcourir.Size = new System.Drawing.Size(40, 23);
			this.btnParcourir.TabIndex = 2;
			this.btnParcourir.Text = "...";
			this.btnParcourir.UseVisualStyleBackColor = true;
			this.btnParcourir.Click += new System.EventHandler(this.btnParcourir_Click);
			// 
			// btnExporter
			// 
			this.btnExporter.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btnExporter.Location = new System.Drawing.Point(290, 155);
			this.btnExporter.Name = "btnExporter";
			this.btnExporter.Size = new System.Drawing.Size(79, 32);
			this.btnExporter.TabIndex = 3;
			this.btnExporter.Text = "Exporter";
			this.btnExporter.UseVisualStyleBackColor = true;
			this.btnExporter.Click += new System.EventHandler(this.btnExporter_Click);
			// 
			// ucExport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.gbExport);
			this.Controls.Add(this.btnExporter);
			this.Name = "ucExport";
			this.Size = new System.Drawing.Size(670, 200);
			this.gbExport.ResumeLayout(false);
			this.gbExport.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox gbExport;
		private System.Windows.Forms.Label laNbDossiers;
		private System.Windows.Forms.Label laArchive;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtRepertoire;
		private System.Windows.Forms.Button btnParcourir;
		private System.Windows.Forms.Button btnExporter;
	}
}
