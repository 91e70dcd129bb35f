namespace RecueilRadio
{
    partial class FenetrePrincipale
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenetrePrincipale));
            this.spSplitter = new System.Windows.Forms.SplitContainer();
            this.trvMenu = new System.Windows.Forms.TreeView();
            this.ilImagesArbre = new System.Windows.Forms.ImageList(this.components);
            this.pnContenu = new System.Windows.Forms.Panel();
            this.pnTitre = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btImprimer = new System.Windows.Forms.Button();
            this.btEnregistrer = new System.Windows.Forms.Button();
            this.btImporter = new System.Windows.Forms.Button();
            this.btAjouter = new System.Windows.Forms.Button();
            this.btSupprimer = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laTitreCadre = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.miUserManual = new System.Windows.Forms.MenuItem();
            this.miHelp = new System.Windows.Forms.MenuItem();
            this.miGenWorkbook = new System.Windows.Forms.MenuItem();
            this.miEpopParams = new System.Windows.Forms.MenuItem();
            this.miExportAramis = new System.Windows.Forms.MenuItem();
            this.miFiles = new System.Windows.Forms.MenuItem();
            this.miSendToEpmsi = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.miExit = new System.Windows.Forms.MenuItem();
            this.miParams = new System.Windows.Forms.MenuItem();
            this.menuPrincipal = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.miAbout = new System.Windows.Forms.MenuItem();
            this.menuAPropos = new System.Windows.Forms.MenuItem();
            this.menuConsignes = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.spSplitter)).BeginInit();
            this.spSplitter.Panel1.SuspendLayout();
            this.spSplitter.Panel2.SuspendLayout();
            this.spSplitter.SuspendLayout();
            this.pnTitre.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // spSplitter
            // 
            this.spSplitter.BackColor = System.Drawing.Color.Transparent;
            this.spSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spSplitter.Location = new System.Drawing.Point(0, 0);
            this.spSplitter.Name = "spSplitter";
            // 
            // spSplitter.Panel1
            // 
            this.spSplitter.Panel1.Controls.Add(this.trvMenu);
            // 
            // spSplitter.Panel2
            // 
            this.spSplitter.Panel2.AutoScroll = true;
            this.spSplitter.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.spSplitter.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.spSplitter.Panel2.Controls.Add(this.pnContenu);
            this.spSplitter.Panel2.Controls.Add(this.pnTitre);
            this.spSplitter.Size = new System.Drawing.Size(1016, 713);
            this.spSplitter.SplitterDistance = 176;
            this.spSplitter.TabIndex = 9;
            // 
            // trvMenu
            // 
            this.trvMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trvMenu.BackColor = System.Drawing.Color.Lavender;
            this.trvMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trvMenu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.trvMenu.FullRowSelect = true;
            this.trvMenu.HideSelection = false;
            this.trvMenu.HotTracking = true;
            this.trvMenu.ImageIndex = 0;
            this.trvMenu.ImageList = this.ilImagesArbre;
            this.trvMenu.Indent = 19;
            this.trvMenu.ItemHeight = 30;
            this.trvMenu.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(185)))), ((int)(((byte)(235)))));
            this.trvMenu.Location = new System.Drawing.Point(8, 4);
            this.trvMenu.Margin = new System.Windows.Forms.Padding(0);
            this.trvMenu.Name = "trvMenu";
            this.trvMenu.SelectedImageIndex = 1;
            this.trvMenu.ShowPlusMinus = false;
            this.trvMenu.Size = new System.Drawing.Size(177, 702);
            this.trvMenu.TabIndex = 0;
            this.trvMenu.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvMenu_BeforeSelect);
            this.trvMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvMenu_AfterSelect);
            // 
            // ilImagesArbre
            // 
            this.ilImagesArbre.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImagesArbre.ImageStream")));
            this.ilImagesArbre.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImagesArbre.Images.SetKeyName(0, "nav_plain_blue.ico");
            this.ilImagesArbre.Images.SetKeyName(1, "nav_plain_green.ico");
            // 
            // pnContenu
            // 
            this.pnContenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnContenu.Location = new System.Drawing.Point(0, 64);
            this.pnContenu.Margin = new System.Windows.Forms.Padding(0);
            this.pnContenu.Name = "pnContenu";
            this.pnContenu.Size = new System.Drawing.Size(836, 649);
            this.pnContenu.TabIndex = 1;
            // 
            // pnTitre
            // 
            this.pnTitre.BackColor = System.Drawing.Color.Transparent;
            this.pnTitre.Controls.Add(this.panel1);
            this.pnTitre.Controls.Add(this.panel3);
            this.pnTitre.Controls.Add(this.panel2);
            this.pnTitre.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitre.Location = new System.Drawing.Point(0, 0);
            this.pnTitre.Margin = new System.Windows.Forms.Padding(0);
            this.pnTitre.Name = "pnTitre";
            this.pnTitre.Padding = new System.Windows.Forms.Padding(8, 4, 4, 0);
            this.pnTitre.Size = new System.Drawing.Size(836, 64);
            this.pnTitre.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Controls.Add(this.btImprimer);
            this.panel1.Controls.Add(this.btEnregistrer);
            this.panel1.Controls.Add(this.btImporter);
            this.panel1.Controls.Add(this.btAjouter);
            this.panel1.Controls.Add(this.btSupprimer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 32);
            this.panel1.TabIndex = 3;
            // 
            // btImprimer
            // 
            this.btImprimer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btImprimer.Location = new System.Drawing.Point(368, 4);
            this.btImprimer.Name = "btImprimer";
            this.btImprimer.Size = new System.Drawing.Size(75, 23);
            this.btImprimer.TabIndex = 4;
            this.btImprimer.Text = "I&mprimer";
            this.btImprimer.UseVisualStyleBackColor = true;
            // 
            // btEnregistrer
            // 
            this.btEnregistrer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btEnregistrer.Location = new System.Drawing.Point(8, 4);
            this.btEnregistrer.Name = "btEnregistrer";
            this.btEnregistrer.Size = new System.Drawing.Size(75, 23);
            this.btEnregistrer.TabIndex = 0;
            this.btEnregistrer.Text = "&Enregistrer";
            this.btEnregistrer.UseVisualStyleBackColor = true;
            // 
            // btImporter
            // 
            this.btImporter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btImporter.Location = new System.Drawing.Point(284, 4);
            this.btImporter.Name = "btImporter";
            this.btImporter.Size = new System.Drawing.Size(75, 23);
            this.btImporter.TabIndex = 3;
            this.btImporter.Text = "&Importer";
            this.btImporter.UseVisualStyleBackColor = true;
            // 
            // btAjouter
            // 
            this.btAjouter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btAjouter.Location = new System.Drawing.Point(92, 4);
            this.btAjouter.Name = "btAjouter";
            this.btAjouter.Size = new System.Drawing.Size(75, 23);
            this.btAjouter.TabIndex = 1;
            this.btAjouter.Text = "&Ajouter";
            this.btAjouter.UseVisualStyleBackColor = true;
            // 
            // btSupprimer
            // 
            this.btSupprimer.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btSupprimer.Location = new System.Drawing.Point(176, 4);
            this.btSupprimer.Name = "btSupprimer";
            this.btSupprimer.Size = new System.Drawing.Size(75, 23);
            this.btSupprimer.TabIndex = 2;
            this.btSupprimer.Text = "&Supprimer";
            this.btSupprimer.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Lavender;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.laTitreCadre);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(8, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(824, 28);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(824, 0);
            this.panel4.TabIndex = 0;
            // 
            // laTitreCadre
            // 
            this.laTitreCadre.BackColor = System.Drawing.Color.Transparent;
            this.laTitreCadre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laTitreCadre.Font = new System.Drawing.Font("Tahoma", 11F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laTitreCadre.ForeColor = System.Drawing.SystemColors.ControlText;
            this.laTitreCadre.Location = new System.Drawing.Point(0, 0);
            this.laTitreCadre.Name = "laTitreCadre";
            this.laTitreCadre.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.laTitreCadre.Size = new System.Drawing.Size(824, 28);
            this.laTitreCadre.TabIndex = 0;
            this.laTitreCadre.Text = "label1";
            this.laTitreCadre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(8, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 0);
            this.panel2.TabIndex = 0;
            // 
            // miUserManual
            // 
            this.miUserManual.Index = 0;
            this.miUserManual.Text = "Manuel d\'utilisation";
            // 
            // miHelp
            // 
            this.miHelp.Index = -1;
            this.miHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miUserManual});
            this.miHelp.Text = "&Aide";
            // 
            // miGenWorkbook
            // 
            this.miGenWorkbook.Index = 0;
            this.miGenWorkbook.Text = "&Génération du classeur de saisie";
            // 
            // miEpopParams
            // 
            this.miEpopParams.Index = 0;
            this.miEpopParams.Text = "Options d\'envoi vers e-PMSI";
            // 
            // miExportAramis
            // 
            this.miExportAramis.Index = 1;
            this.miExportAramis.Text = "Export pour &Aramis";
            // 
            // miFiles
            // 
            this.miFiles.Index = -1;
            this.miFiles.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miGenWorkbook,
            this.miExportAramis,
            this.miSendToEpmsi,
            this.menuItem7,
            this.miExit});
            this.miFiles.Text = "&Fichier";
            // 
            // miSendToEpmsi
            // 
            this.miSendToEpmsi.Index = 2;
            this.miSendToEpmsi.Text = "&Envoi vers e-PMSI";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 3;
            this.menuItem7.Text = "-";
            // 
            // miExit
            // 
            this.miExit.Index = 4;
            this.miExit.Text = "&Quitter";
            // 
            // miParams
            // 
            this.miParams.Index = -1;
            this.miParams.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miEpopParams});
            this.miParams.Text = "&Paramétrage";
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.miAbout});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem6});
            this.menuItem1.Text = "&Fichier";
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 0;
            this.menuItem6.Text = "&Quitter";
            this.menuItem6.Click += new System.EventHandler(this.miExit_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "Paramétrage";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // miAbout
            // 
            this.miAbout.Index = 2;
            this.miAbout.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuAPropos,
            this.menuConsignes});
            this.miAbout.Text = "?";
            // 
            // menuAPropos
            // 
            this.menuAPropos.Index = 0;
            this.menuAPropos.Text = "A propos";
            this.menuAPropos.Click += new System.EventHandler(this.menuAPropos_Click);
            // 
            // menuConsignes
            // 
            this.menuConsignes.Index = 1;
            this.menuConsignes.Text = "Consignes de remplissage";
            this.menuConsignes.Click += new System.EventHandler(this.menuConsignes_Click);
            // 
            // FenetrePrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1016, 713);
            this.Controls.Add(this.spSplitter);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.menuPrincipal;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "FenetrePrincipale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recueil Radiothérapie";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FenetrePrincipale_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FenetrePrincipale_FormClosed);
            this.spSplitter.Panel1.ResumeLayout(false);
            this.spSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spSplitter)).EndInit();
            this.spSplitter.ResumeLayout(false);
            this.pnTitre.ResumeLayout(false);
            this.pnTitre.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer spSplitter;
        private System.Windows.Forms.TreeView trvMenu;
        private System.Windows.Forms.ImageList ilImagesArbre;
        private System.Windows.Forms.MenuItem miUserManual;
        private System.Windows.Forms.MenuItem miHelp;
        private System.Windows.Forms.MenuItem miGenWorkbook;
        private System.Windows.Forms.MenuItem miEpopParams;
        private System.Windows.Forms.MenuItem miExportAramis;
        private System.Windows.Forms.MenuItem miFiles;
        private System.Windows.Forms.MenuItem miSendToEpmsi;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem miExit;
        private System.Windows.Forms.MenuItem miParams;
        private System.Windows.Forms.MainMenu menuPrincipal;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.Panel pnContenu;
        private System.Windows.Forms.Panel pnTitre;
        private System.Windows.Forms.Button btEnregistrer;
        private System.Windows.Forms.Label laTitreCadre;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btImprimer;
        private System.Windows.Forms.Button btImporter;
        private System.Windows.Forms.Button btAjouter;
        private System.Windows.Forms.Button btSupprimer;
        private System.Windows.Forms.MenuItem miAbout;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuAPropos;
        private System.Windows.Forms.MenuItem menuConsignes;
    }
}
