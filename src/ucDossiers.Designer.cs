namespace RecueilRadio
{
	partial class ucDossiers
	{
		/// <summary>
		/// Méthode requise pour la prise en charge des fonctionnalités du Contrôle Version
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnEnregistrer = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabIdentTraitement = new System.Windows.Forms.TabPage();
			this.gbDonneesAdmin = new System.Windows.Forms.GroupBox();
			this.panelDonneesAdmin = new System.Windows.Forms.Panel();
			this.txtDateNaissance = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.rbSexeM = new System.Windows.Forms.RadioButton();
			this.rbSexeF = new System.Windows.Forms.RadioButton();
			this.label18 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtIdentPatient = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtNumAdmin = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lnkFicheParent = new System.Windows.Forms.LinkLabel();
			this.txtDateFinTrait = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtDatePremIrradiation = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtDateDebTrait = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.gbEssaiClinique = new System.Windows.Forms.GroupBox();
			this.rbEssaiCliniqueNon = new System.Windows.Forms.RadioButton();
			this.rbEssaiCliniqueOui = new System.Windows.Forms.RadioButton();
			this.label12 = new System.Windows.Forms.Label();
			this.gbForfait = new System.Windows.Forms.GroupBox();
			this.label44 = new System.Windows.Forms.Label();
			this.lstForfait = new System.Windows.Forms.ComboBox();
			this.lstAutreTech = new System.Windows.Forms.ComboBox();
			this.rbForfait = new System.Windows.Forms.RadioButton();
			this.rbAutreTech = new System.Windows.Forms.RadioButton();
			this.label84 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.txtIdFicheTraitement = new System.Windows.Forms.TextBox();
			this.label100 = new System.Windows.Forms.Label();
			this.tabDataClinique = new System.Windows.Forms.TabPage();
			this.gbVolumesIrradies = new System.Windows.Forms.GroupBox();
			this.chkIrradiationProphylac = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtCodesCIM10_Metastases = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.chkMetastase = new System.Windows.Forms.CheckBox();
			this.chkGanglion = new System.Windows.Forms.CheckBox();
			this.chkTumeurEnPlace = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.txtCodeCIM10_LesionPrim = new System.Windows.Forms.TextBox();
			this.label96 = new System.Windows.Forms.Label();
			this.lnkFicheAutreLesion = new System.Windows.Forms.LinkLabel();
			this.label92 = new System.Windows.Forms.Label();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.gbHistoireMaladie = new System.Windows.Forms.GroupBox();
			this.label37 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.rbRecidive = new System.Windows.Forms.RadioButton();
			this.rbPrimoTraite = new System.Windows.Forms.RadioButton();
			this.chkTraitePalliatif = new System.Windows.Forms.CheckBox();
			this.gbParcours = new System.Windows.Forms.GroupBox();
			this.chkChangementTech = new System.Windows.Forms.CheckBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.rbTraiteSansChirurgie = new System.Windows.Forms.RadioButton();
			this.rbTraitePrePostOpé = new System.Windows.Forms.RadioButton();
			this.chkTraiteSousAnesthesie = new System.Windows.Forms.CheckBox();
			this.chkComplementAutreSite = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.tabDataRadiotherapie = new System.Windows.Forms.TabPage();
			this.gbModificateurs = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.lstFractionnement = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.chkSynchroRespiratoire = new System.Windows.Forms.CheckBox();
			this.gbCauseAllongement = new System.Windows.Forms.GroupBox();
			this.panelMotifCauseAllonge = new System.Windows.Forms.Panel();
			this.tbCauseAutre = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.chkCauseFauteuilRoulant = new System.Windows.Forms.CheckBox();
			this.chkCauseAutresMachines = new System.Windows.Forms.CheckBox();
			this.chkCauseAspirateur = new System.Windows.Forms.CheckBox();
			this.chkCauseCeciteBinocul = new System.Windows.Forms.CheckBox();
			this.chkCausePerfusion = new System.Windows.Forms.CheckBox();
			this.chkCauseDouleur = new System.Windows.Forms.CheckBox();
			this.chkCauseFracture = new System.Windows.Forms.CheckBox();
			this.chkCauseScoreOMS = new System.Windows.Forms.CheckBox();
			this.chkCauseDemences = new System.Windows.Forms.CheckBox();
			this.chkCauseObesite = new System.Windows.Forms.CheckBox();
			this.chkCauseMalnutrition = new System.Windows.Forms.CheckBox();
			this.chkCauseDiabete = new System.Windows.Forms.CheckBox();
			this.chkCauseImplant = new System.Windows.Forms.CheckBox();
			this.chkAllongementSeance = new System.Windows.Forms.CheckBox();
			this.chkAllongementPreparation = new System.Windows.Forms.CheckBox();
			this.label109 = new System.Windows.Forms.Label();
			this.chkRepositionNonQuotidien = new System.Windows.Forms.CheckBox();
			this.chkIGRT = new System.Windows.Forms.CheckBox();
			this.chkReIrradiation = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.chkRecalageImagerie = new System.Windows.Forms.CheckBox();
			this.chkDosimetrieMultipl = new System.Windows.Forms.CheckBox();
			this.gbPrescriptions = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rbBoostNon = new System.Windows.Forms.RadioButton();
			this.rbBoostOui = new System.Windows.Forms.RadioButton();
			this.label31 = new System.Windows.Forms.Label();
			this.txtNbVolumesIrrad = new System.Windows.Forms.TextBox();
			this.rbVolumeUnique = new System.Windows.Forms.RadioButton();
			this.rbVolumeMultiple = new System.Windows.Forms.RadioButton();
			this.label105 = new System.Windows.Forms.Label();
			this.txtNbSeancesPresc = new System.Windows.Forms.TextBox();
			this.label103 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtDoseTotale = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.tabTraitementRealise = new System.Windows.Forms.TabPage();
			this.gbTraiteRealise = new System.Windows.Forms.GroupBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.lstTraitementRealise = new System.Windows.Forms.ComboBox();
			this.chkTraitementChange = new System.Windows.Forms.CheckBox();
			this.gbTraitementChangement = new System.Windows.Forms.GroupBox();
			this.tbChangementAutre = new System.Windows.Forms.TextBox();
			this.rbChangementAutres = new System.Windows.Forms.RadioButton();
			this.rbChangementIrradPaliative = new System.Windows.Forms.RadioButton();
			this.rbChangementMetastase = new System.Windows.Forms.RadioButton();
			this.label24 = new System.Windows.Forms.Label();
			this.rbChangementEvolTumeur = new System.Windows.Forms.RadioButton();
			this.lnkFicheChangement = new System.Windows.Forms.LinkLabel();
			this.gbTraitementArrete = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.lstMotifArret = new System.Windows.Forms.ComboBox();
			this.label35 = new System.Windows.Forms.Label();
			this.txtDoseAdministree = new System.Windows.Forms.TextBox();
			this.txtNbSeancesRealisees = new System.Windows.Forms.TextBox();
			this.TabSynthese = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblSynt_DoseTotale = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.lblSynt_Irradiation = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblSynt_NbSeances = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.lblSynt_TraiteChangeTech = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.lblSynt_TraiteRealise = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.lblSynt_Parcours = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblSynt_Histoire = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblSynt_EssaiClin = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.lblSynt_DateFin = new System.Windows.Forms.Label();
			this.lblSynt_DatePremIrrad = new System.Windows.Forms.Label();
			this.lblSynt_DateDeb = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.lblSynt_LesionPrimitive = new System.Windows.Forms.Label();
			this.txtIdFicheTraitementSynthese = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.txtCommentSynthese = new System.Windows.Forms.RichTextBox();
			this.lblValidation = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.lblSynt_CauseAllonge = new System.Windows.Forms.RichTextBox();
			this.lblSynt_Modificateurs = new System.Windows.Forms.RichTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.lblSynt_Fractionnement = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.lblSynt_VolumesIrradies = new System.Windows.Forms.RichTextBox();
			this.lblSynt_IdPatient = new System.Windows.Forms.Label();
			this.lblSynt_Forfait = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.gp = new System.Windows.Forms.GroupBox();
			this.btAjouter = new System.Windows.Forms.Button();
			this.btSupprimer = new System.Windows.Forms.Button();
			this.grDossiers = new System.Windows.Forms.DataGridView();
			this.tabControl1.SuspendLayout();
			this.tabIdentTraitement.SuspendLayout();
			this.gbDonneesAdmin.SuspendLayout();
			this.panelDonneesAdmin.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.gbEssaiClinique.SuspendLayout();
			this.gbForfait.SuspendLayout();
			this.tabDataClinique.SuspendLayout();
			this.gbVolumesIrradies.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.gbHistoireMaladie.SuspendLayout();
			this.gbParcours.SuspendLayout();
			this.tabDataRadiotherapie.SuspendLayout();
			this.gbModificateurs.SuspendLayout();
			this.gbCauseAllongement.SuspendLayout();
			this.panelMotifCauseAllonge.SuspendLayout();
			this.gbPrescriptions.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabTraitementRealise.SuspendLayout();
			this.gbTraiteRealise.SuspendLayout();
			this.gbTraitementChangement.SuspendLayout();
			this.gbTraitementArrete.SuspendLayout();
			this.TabSynthese.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.gp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grDossiers)).BeginInit();
			this.SuspendLayout();
			// 
			// btnEnregistrer
			// 
			this.btnEnregistrer.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btnEnregistrer.Location = new System.Drawing.Point(314, 906);
			this.btnEnregistrer.Name = "btnEnregistrer";
			this.btnEnregistrer.Size = new System.Drawing.Size(79, 32);
			this.btnEnregistrer.TabIndex = 2;
			this.btnEnregistrer.Text = "Enregistrer";
			this.btnEnregistrer.UseVisualStyleBackColor = true;
			this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btnAnnuler.Location = new System.Drawing.Point(492, 906);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(79, 32);
			this.btnAnnuler.TabIndex = 3;
			this.btnAnnuler.Text = "Annuler";
			this.btnAnnuler.UseVisualStyleBackColor = true;
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabIdentTraitement);
			this.tabControl1.Controls.Add(this.tabDataClinique);
			this.tabControl1.Controls.Add(this.tabDataRadiotherapie);
			this.tabControl1.Controls.Add(this.tabTraitementRealise);
			this.tabControl1.Controls.Add(this.TabSynthese);
			this.tabControl1.Location = new System.Drawing.Point(14, 202);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(877, 698);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabIdentTraitement
			// 
			this.tabIdentTraitement.Controls.Add(this.gbDonneesAdmin);
			this.tabIdentTraitement.Controls.Add(this.lnkFicheParent);
			this.tabIdentTraitement.Controls.Add(this.txtDateFinTrait);
			this.tabIdentTraitement.Controls.Add(this.label30);
			this.tabIdentTraitement.Controls.Add(this.txtDatePremIrradiation);
			this.tabIdentTraitement.Controls.Add(this.label25);
			this.tabIdentTraitement.Controls.Add(this.txtDateDebTrait);
			this.tabIdentTraitement.Controls.Add(this.label19);
			this.tabIdentTraitement.Controls.Add(this.gbEssaiClinique);
			this.tabIdentTraitement.Controls.Add(this.label12);
			this.tabIdentTraitement.Controls.Add(this.gbForfait);
			this.tabIdentTraitement.Controls.Add(this.label11);
			this.tabIdentTraitement.Controls.Add(this.txtIdFicheTraitement);
			this.tabIdentTraitement.Controls.Add(this.label100);
			this.tabIdentTraitement.Location = new System.Drawing.Point(4, 22);
			this.tabIdentTraitement.Name = "tabIdentTraitement";
			this.tabIdentTraitement.Padding = new System.Windows.Forms.Padding(3);
			this.tabIdentTraitement.Size = new System.Drawing.Size(869, 672);
			this.tabIdentTraitement.TabIndex = 6;
			this.tabIdentTraitement.Text = "Identification traitement";
			this.tabIdentTraitement.UseVisualStyleBackColor = true;
			// 
			// gbDonneesAdmin
			// 
			this.gbDonneesAdmin.BackColor = System.Drawing.Color.Transparent;
			this.gbDonneesAdmin.Controls.Add(this.panelDonneesAdmin);
			this.gbDonneesAdmin.Controls.Add(this.txtNumAdmin);
			this.gbDonneesAdmin.Controls.Add(this.label6);
			this.gbDonneesAdmin.Location = new System.Drawing.Point(25, 81);
			this.gbDonneesAdmin.Name = "gbDonneesAdmin";
			this.gbDonneesAdmin.Size = new System.Drawing.Size(820, 128);
			this.gbDonneesAdmin.TabIndex = 219;
			this.gbDonneesAdmin.TabStop = false;
			this.gbDonneesAdmin.Text = "DONNÉES ADMINISTRATIVES";
			// 
			// panelDonneesAdmin
			// 
			this.panelDonneesAdmin.Controls.Add(this.txtDateNaissance);
			this.panelDonneesAdmin.Controls.Add(this.groupBox5);
			this.panelDonneesAdmin.Controls.Add(this.label18);
			this.panelDonneesAdmin.Controls.Add(this.label16);
			this.panelDonneesAdmin.Controls.Add(this.txtIdentPatient);
			this.panelDonneesAdmin.Controls.Add(this.label5);
			this.panelDonneesAdmin.Location = new System.Drawing.Point(27, 15);
			this.panelDonneesAdmin.Name = "panelDonneesAdmin";
			this.panelDonneesAdmin.Size = new System.Drawing.Size(758, 81);
			this.panelDonneesAdmin.TabIndex = 157;
			// 
			// txtDateNaissance
			// 
			this.txtDateNaissance.Location = new System.Drawing.Point(276, 30);
			this.txtDateNaissance.MaxLength = 10;
			this.txtDateNaissance.Name = "txtDateNaissance";
			this.txtDateNaissance.Size = new System.Drawing.Size(100, 20);
			this.txtDateNaissance.TabIndex = 4;
			this.txtDateNaissance.Validated += new System.EventHandler(this.txtDateNaissance_Validated);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.rbSexeM);
			this.groupBox5.Controls.Add(this.rbSexeF);
			this.groupBox5.ForeColor = System.Drawing.SystemColors.Control;
			this.groupBox5.Location = new System.Drawing.Point(276, 49);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(100, 28);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			// 
			// rbSexeM
			// 
			this.rbSexeM.AutoSize = true;
			this.rbSexeM.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbSexeM.Location = new System.Drawing.Point(59, 8);
			this.rbSexeM.Name = "rbSexeM";
			this.rbSexeM.Size = new System.Drawing.Size(34, 17);
			this.rbSexeM.TabIndex = 1;
			this.rbSexeM.TabStop = true;
			this.rbSexeM.Text = "M";
			this.rbSexeM.UseVisualStyleBackColor = true;
			// 
			// rbSexeF
			// 
			this.rbSexeF.AutoSize = true;
			this.rbSexeF.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbSexeF.Location = new System.Drawing.Point(11, 8);
			this.rbSexeF.Name = "rbSexeF";
			this.rbSexeF.Size = new System.Drawing.Size(31, 17);
			this.rbSexeF.TabIndex = 0;
			this.rbSexeF.TabStop = true;
			this.rbSexeF.Text = "F";
			this.rbSexeF.UseVisualStyleBackColor = true;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(5, 59);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(31, 13);
			this.label18.TabIndex = 158;
			this.label18.Text = "Sexe";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(5, 33);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 13);
			this.label16.TabIndex = 155;
			this.label16.Text = "Date naissance";
			// 
			// txtIdentPatient
			// 
			this.txtIdentPatient.Location = new System.Drawing.Point(276, 4);
			this.txtIdentPatient.MaxLength = 25;
			this.txtIdentPatient.Name = "txtIdentPatient";
			this.txtIdentPatient.Size = new System.Drawing.Size(172, 20);
			this.txtIdentPatient.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(5, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(265, 13);
			this.label5.TabIndex = 156;
			this.label5.Text = "Identifiant patient au sein du service de radiothérapie";
			// 
			// txtNumAdmin
			// 
			this.txtNumAdmin.Location = new System.Drawing.Point(303, 96);
			this.txtNumAdmin.MaxLength = 25;
			this.txtNumAdmin.Name = "txtNumAdmin";
			this.txtNumAdmin.Size = new System.Drawing.Size(172, 20);
			this.txtNumAdmin.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(32, 99);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(243, 13);
			this.label6.TabIndex = 155;
			this.label6.Text = "N° administratif de séjour du RSS de préparation ";
			// 
			// lnkFicheParent
			// 
			this.lnkFicheParent.AutoSize = true;
			this.lnkFicheParent.Location = new System.Drawing.Point(340, 50);
			this.lnkFicheParent.Name = "lnkFicheParent";
			this.lnkFicheParent.Size = new System.Drawing.Size(91, 13);
			this.lnkFicheParent.TabIndex = 1;
			this.lnkFicheParent.TabStop = true;
			this.lnkFicheParent.Text = "Fiche parente : xx";
			this.lnkFicheParent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFicheParent_LinkClicked);
			// 
			// txtDateFinTrait
			// 
			this.txtDateFinTrait.Location = new System.Drawing.Point(352, 519);
			this.txtDateFinTrait.MaxLength = 10;
			this.txtDateFinTrait.Name = "txtDateFinTrait";
			this.txtDateFinTrait.Size = new System.Drawing.Size(104, 20);
			this.txtDateFinTrait.TabIndex = 3;
			this.txtDateFinTrait.Validated += new System.EventHandler(this.txtDateFinTrait_Validated);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label30.Location = new System.Drawing.Point(26, 522);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(237, 13);
			this.label30.TabIndex = 159;
			this.label30.Text = "Date de fin de traitement (dernière irradiation) :";
			// 
			// txtDatePremIrradiation
			// 
			this.txtDatePremIrradiation.Location = new System.Drawing.Point(352, 493);
			this.txtDatePremIrradiation.MaxLength = 10;
			this.txtDatePremIrradiation.Name = "txtDatePremIrradiation";
			this.txtDatePremIrradiation.Size = new System.Drawing.Size(104, 20);
			this.txtDatePremIrradiation.TabIndex = 2;
			this.txtDatePremIrradiation.Validated += new System.EventHandler(this.txtDatePremIrradiation_Validated);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(26, 496);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(139, 13);
			this.label25.TabIndex = 157;
			this.label25.Text = "Date de la 1ère irradiation :";
			// 
			// txtDateDebTrait
			// 
			this.txtDateDebTrait.Location = new System.Drawing.Point(352, 467);
			this.txtDateDebTrait.MaxLength = 10;
			this.txtDateDebTrait.Name = "txtDateDebTrait";
			this.txtDateDebTrait.Size = new System.Drawing.Size(104, 20);
			this.txtDateDebTrait.TabIndex = 1;
			this.txtDateDebTrait.Validated += new System.EventHandler(this.txtDateDebTrait_Validated);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(26, 470);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(302, 13);
			this.label19.TabIndex = 154;
			this.label19.Text = "Date de début du traitement (démarrage de la préparation)  :";
			// 
			// gbEssaiClinique
			// 
			this.gbEssaiClinique.Controls.Add(this.rbEssaiCliniqueNon);
			this.gbEssaiClinique.Controls.Add(this.rbEssaiCliniqueOui);
			this.gbEssaiClinique.ForeColor = System.Drawing.SystemColors.Control;
			this.gbEssaiClinique.Location = new System.Drawing.Point(352, 424);
			this.gbEssaiClinique.Name = "gbEssaiClinique";
			this.gbEssaiClinique.Size = new System.Drawing.Size(104, 28);
			this.gbEssaiClinique.TabIndex = 153;
			this.gbEssaiClinique.TabStop = false;
			// 
			// rbEssaiCliniqueNon
			// 
			this.rbEssaiCliniqueNon.AutoSize = true;
			this.rbEssaiCliniqueNon.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbEssaiCliniqueNon.Location = new System.Drawing.Point(58, 8);
			this.rbEssaiCliniqueNon.Name = "rbEssaiCliniqueNon";
			this.rbEssaiCliniqueNon.Size = new System.Drawing.Size(45, 17);
			this.rbEssaiCliniqueNon.TabIndex = 1;
			this.rbEssaiCliniqueNon.TabStop = true;
			this.rbEssaiCliniqueNon.Text = "Non";
			this.rbEssaiCliniqueNon.UseVisualStyleBackColor = true;
			// 
			// rbEssaiCliniqueOui
			// 
			this.rbEssaiCliniqueOui.AutoSize = true;
			this.rbEssaiCliniqueOui.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbEssaiCliniqueOui.Location = new System.Drawing.Point(9, 8);
			this.rbEssaiCliniqueOui.Name = "rbEssaiCliniqueOui";
			this.rbEssaiCliniqueOui.Size = new System.Drawing.Size(41, 17);
			this.rbEssaiCliniqueOui.TabIndex = 0;
			this.rbEssaiCliniqueOui.TabStop = true;
			this.rbEssaiCliniqueOui.Text = "Oui";
			this.rbEssaiCliniqueOui.UseVisualStyleBackColor = true;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(26, 433);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(314, 13);
			this.label12.TabIndex = 149;
			this.label12.Text = "Traitement réalisé dans le cadre d’un  essai clinique/recherche  ?";
			// 
			// gbForfait
			// 
			this.gbForfait.Controls.Add(this.label44);
			this.gbForfait.Controls.Add(this.lstForfait);
			this.gbForfait.Controls.Add(this.lstAutreTech);
			this.gbForfait.Controls.Add(this.rbForfait);
			this.gbForfait.Controls.Add(this.rbAutreTech);
			this.gbForfait.Controls.Add(this.label84);
			this.gbForfait.Controls.Add(this.label90);
			this.gbForfait.Location = new System.Drawing.Point(25, 244);
			this.gbForfait.Name = "gbForfait";
			this.gbForfait.Size = new System.Drawing.Size(819, 168);
			this.gbForfait.TabIndex = 149;
			this.gbForfait.TabStop = false;
			this.gbForfait.Text = "FORFAIT / NON FORFAIT";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.ForeColor = System.Drawing.Color.Black;
			this.label44.Location = new System.Drawing.Point(16, 85);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(23, 13);
			this.label44.TabIndex = 153;
			this.label44.Text = "OU";
			// 
			// lstForfait
			// 
			this.lstForfait.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstForfait.FormattingEnabled = true;
			this.lstForfait.Location = new System.Drawing.Point(246, 56);
			this.lstForfait.Name = "lstForfait";
			this.lstForfait.Size = new System.Drawing.Size(280, 21);
			this.lstForfait.TabIndex = 1;
			this.lstForfait.SelectedIndexChanged += new System.EventHandler(this.lstForfait_SelectedIndexChanged);
			// 
			// lstAutreTech
			// 
			this.lstAutreTech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstAutreTech.FormattingEnabled = true;
			this.lstAutreTech.Location = new System.Drawing.Point(246, 105);
			this.lstAutreTech.Name = "lstAutreTech";
			this.lstAutreTech.Size = new System.Drawing.Size(280, 21);
			this.lstAutreTech.TabIndex = 3;
			this.lstAutreTech.SelectedIndexChanged += new System.EventHandler(this.lstAutreTech_SelectedIndexChanged);
			// 
			// rbForfait
			// 
			this.rbForfait.AutoSize = true;
			this.rbForfait.Checked = true;
			this.rbForfait.Location = new System.Drawing.Point(48, 50);
			this.rbForfait.Name = "rbForfait";
			this.rbForfait.Size = new System.Drawing.Size(167, 30);
			this.rbForfait.TabIndex = 0;
			this.rbForfait.TabStop = true;
			this.rbForfait.Text = "Si forfait : type de forfait selon \r\nschéma proposé en annexe";
			this.rbForfait.UseVisualStyleBackColor = true;
			this.rbForfait.CheckedChanged += new System.EventHandler(this.rbForfait_CheckedChanged);
			// 
			// rbAutreTech
			// 
			this.rbAutreTech.AutoSize = true;
			this.rbAutreTech.Location = new System.Drawing.Point(48, 106);
			this.rbAutreTech.Name = "rbAutreTech";
			this.rbAutreTech.Size = new System.Drawing.Size(135, 17);
			this.rbAutreTech.TabIndex = 2;
			this.rbAutreTech.Text = "Si technique spéciale   ";
			this.rbAutreTech.UseVisualStyleBackColor = true;
			this.rbAutreTech.CheckedChanged += new System.EventHandler(this.rbAutreTech_CheckedChanged);
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label84.Location = new System.Drawing.Point(45, 131);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(605, 13);
			this.label84.TabIndex = 138;
			this.label84.Text = "Dans tous les cas de technique spéciale de radiothérapie, compléter la grille uni" +
    "quement le code concernant la lésion primitive\r\n";
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label90.Location = new System.Drawing.Point(45, 25);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(509, 13);
			this.label90.TabIndex = 137;
			this.label90.Text = "Rappel concernant les forfaits : ceux-ci doivent répondre aux critères définis et" +
    " inclus dans la grille jointe";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
			this.label11.Location = new System.Drawing.Point(26, 21);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(280, 16);
			this.label11.TabIndex = 146;
			this.label11.Text = "Chaque technique justifie la saisie d’une grille.";
			// 
			// txtIdFicheTraitement
			// 
			this.txtIdFicheTraitement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIdFicheTraitement.Location = new System.Drawing.Point(140, 46);
			this.txtIdFicheTraitement.MaxLength = 50;
			this.txtIdFicheTraitement.Name = "txtIdFicheTraitement";
			this.txtIdFicheTraitement.ReadOnly = true;
			this.txtIdFicheTraitement.Size = new System.Drawing.Size(100, 20);
			this.txtIdFicheTraitement.TabIndex = 0;
			this.txtIdFicheTraitement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label100.Location = new System.Drawing.Point(26, 50);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(108, 13);
			this.label100.TabIndex = 139;
			this.label100.Text = "N° fiche traitement : ";
			// 
			// tabDataClinique
			// 
			this.tabDataClinique.Controls.Add(this.gbVolumesIrradies);
			this.tabDataClinique.Controls.Add(this.groupBox9);
			this.tabDataClinique.Controls.Add(this.richTextBox2);
			this.tabDataClinique.Controls.Add(this.label20);
			this.tabDataClinique.Controls.Add(this.groupBox4);
			this.tabDataClinique.Location = new System.Drawing.Point(4, 22);
			this.tabDataClinique.Name = "tabDataClinique";
			this.tabDataClinique.Padding = new System.Windows.Forms.Padding(3);
			this.tabDataClinique.Size = new System.Drawing.Size(869, 672);
			this.tabDataClinique.TabIndex = 1;
			this.tabDataClinique.Text = "Données Cliniques";
			this.tabDataClinique.UseVisualStyleBackColor = true;
			// 
			// gbVolumesIrradies
			// 
			this.gbVolumesIrradies.Controls.Add(this.chkIrradiationProphylac);
			this.gbVolumesIrradies.Controls.Add(this.label26);
			this.gbVolumesIrradies.Controls.Add(this.txtCodesCIM10_Metastases);
			this.gbVolumesIrradies.Controls.Add(this.label15);
			this.gbVolumesIrradies.Controls.Add(this.chkMetastase);
			this.gbVolumesIrradies.Controls.Add(this.chkGanglion);
			this.gbVolumesIrradies.Controls.Add(this.chkTumeurEnPlace);
			this.gbVolumesIrradies.Location = new System.Drawing.Point(23, 502);
			this.gbVolumesIrradies.Name = "gbVolumesIrradies";
			this.gbVolumesIrradies.Size = new System.Drawing.Size(822, 144);
			this.gbVolumesIrradies.TabIndex = 166;
			this.gbVolumesIrradies.TabStop = false;
			this.gbVolumesIrradies.Text = "VOLUME(S) IRRADIÉ(S)";
			// 
			// chkIrradiationProphylac
			// 
			this.chkIrradiationProphylac.AutoSize = true;
			this.chkIrradiationProphylac.Location = new System.Drawing.Point(50, 90);
			this.chkIrradiationProphylac.Name = "chkIrradiationProphylac";
			this.chkIrradiationProphylac.Size = new System.Drawing.Size(217, 17);
			this.chkIrradiationProphylac.TabIndex = 3;
			this.chkIrradiationProphylac.Text = "Irradiation prophylactique de l’encéphale";
			this.chkIrradiationProphylac.UseVisualStyleBackColor = true;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(590, 44);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(134, 13);
			this.label26.TabIndex = 151;
			this.label26.Text = "(plusieurs codes possibles)";
			// 
			// txtCodesCIM10_Metastases
			// 
			this.txtCodesCIM10_Metastases.Location = new System.Drawing.Point(238, 41);
			this.txtCodesCIM10_Metastases.MaxLength = 100;
			this.txtCodesCIM10_Metastases.Name = "txtCodesCIM10_Metastases";
			this.txtCodesCIM10_Metastases.Size = new System.Drawing.Size(346, 20);
			this.txtCodesCIM10_Metastases.TabIndex = 4;
			this.txtCodesCIM10_Metastases.Validated += new System.EventHandler(this.txtCodesCIM10_Metastases_Validated);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(143, 45);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(89, 13);
			this.label15.TabIndex = 149;
			this.label15.Text = "Code(s) CIM 10 :";
			// 
			// chkMetastase
			// 
			this.chkMetastase.AutoSize = true;
			this.chkMetastase.Location = new System.Drawing.Point(50, 44);
			this.chkMetastase.Name = "chkMetastase";
			this.chkMetastase.Size = new System.Drawing.Size(86, 17);
			this.chkMetastase.TabIndex = 1;
			this.chkMetastase.Text = "Métastase(s)";
			this.chkMetastase.UseVisualStyleBackColor = true;
			// 
			// chkGanglion
			// 
			this.chkGanglion.AutoSize = true;
			this.chkGanglion.Location = new System.Drawing.Point(50, 67);
			this.chkGanglion.Name = "chkGanglion";
			this.chkGanglion.Size = new System.Drawing.Size(321, 17);
			this.chkGanglion.TabIndex = 2;
			this.chkGanglion.Text = "Aire(s) ganglionnaire(s) (tumorales ou irradiation prophylactique)";
			this.chkGanglion.UseVisualStyleBackColor = true;
			// 
			// chkTumeurEnPlace
			// 
			this.chkTumeurEnPlace.AutoSize = true;
			this.chkTumeurEnPlace.Location = new System.Drawing.Point(51, 21);
			this.chkTumeurEnPlace.Name = "chkTumeurEnPlace";
			this.chkTumeurEnPlace.Size = new System.Drawing.Size(168, 17);
			this.chkTumeurEnPlace.TabIndex = 0;
			this.chkTumeurEnPlace.Text = "Tumeur en place ou lit tumoral";
			this.chkTumeurEnPlace.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.txtCodeCIM10_LesionPrim);
			this.groupBox9.Controls.Add(this.label96);
			this.groupBox9.Controls.Add(this.lnkFicheAutreLesion);
			this.groupBox9.Controls.Add(this.label92);
			this.groupBox9.Location = new System.Drawing.Point(23, 405);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(822, 87);
			this.groupBox9.TabIndex = 1;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "LÉSION PRIMITIVE";
			// 
			// txtCodeCIM10_LesionPrim
			// 
			this.txtCodeCIM10_LesionPrim.Location = new System.Drawing.Point(221, 18);
			this.txtCodeCIM10_LesionPrim.MaxLength = 10;
			this.txtCodeCIM10_LesionPrim.Name = "txtCodeCIM10_LesionPrim";
			this.txtCodeCIM10_LesionPrim.Size = new System.Drawing.Size(100, 20);
			this.txtCodeCIM10_LesionPrim.TabIndex = 0;
			this.txtCodeCIM10_LesionPrim.Validated += new System.EventHandler(this.txtCodeCIM10_LesionPrim_Validated);
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label96.Location = new System.Drawing.Point(50, 21);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(157, 13);
			this.label96.TabIndex = 147;
			this.label96.Text = "Lésion primitive - code CIM 10 :";
			// 
			// lnkFicheAutreLesion
			// 
			this.lnkFicheAutreLesion.AutoSize = true;
			this.lnkFicheAutreLesion.Location = new System.Drawing.Point(655, 54);
			this.lnkFicheAutreLesion.Name = "lnkFicheAutreLesion";
			this.lnkFicheAutreLesion.Size = new System.Drawing.Size(69, 13);
			this.lnkFicheAutreLesion.TabIndex = 1;
			this.lnkFicheAutreLesion.TabStop = true;
			this.lnkFicheAutreLesion.Text = "Créer la fiche";
			this.lnkFicheAutreLesion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFicheAutreLesion_LinkClicked);
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.ForeColor = System.Drawing.Color.RoyalBlue;
			this.label92.Location = new System.Drawing.Point(29, 42);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(594, 26);
			this.label92.TabIndex = 145;
			this.label92.Text = "Si deux lésions primitives sont irradiées simultanémentsimultanément ou successiv" +
    "ement au cours du même épisode de soins,\r\nrenseigner deux fiches avec le même i" +
    "dentifiant patient";
			// 
			// richTextBox2
			// 
			this.richTextBox2.BackColor = System.Drawing.Color.White;
			this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox2.Location = new System.Drawing.Point(101, 13);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.ReadOnly = true;
			this.richTextBox2.Size = new System.Drawing.Size(763, 19);
			this.richTextBox2.TabIndex = 164;
			this.richTextBox2.Text = "Traitement = schéma thérapeutique délivré dans la même continuité de temps.";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(26, 13);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(73, 13);
			this.label20.TabIndex = 139;
			this.label20.Text = "Précisions :";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.gbHistoireMaladie);
			this.groupBox4.Controls.Add(this.gbParcours);
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Location = new System.Drawing.Point(23, 38);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(822, 359);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "CONDITIONS DE RÉALISATION DU TRAITEMENT RADIOTHÉRAPIQUE";
			// 
			// gbHistoireMaladie
			// 
			this.gbHistoireMaladie.Controls.Add(this.label37);
			this.gbHistoireMaladie.Controls.Add(this.label39);
			this.gbHistoireMaladie.Controls.Add(this.rbRecidive);
			this.gbHistoireMaladie.Controls.Add(this.rbPrimoTraite);
			this.gbHistoireMaladie.Controls.Add(this.chkTraitePalliatif);
			this.gbHistoireMaladie.Location = new System.Drawing.Point(32, 224);
			this.gbHistoireMaladie.Name = "gbHistoireMaladie";
			this.gbHistoireMaladie.Size = new System.Drawing.Size(766, 125);
			this.gbHistoireMaladie.TabIndex = 2;
			this.gbHistoireMaladie.TabStop = false;
			this.gbHistoireMaladie.Text = "Concernant l’histoire de la maladie, il s\'agit :";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(21, 77);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(86, 13);
			this.label37.TabIndex = 156;
			this.label37.Text = "Autre précision :";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.ForeColor = System.Drawing.Color.Black;
			this.label39.Location = new System.Drawing.Point(21, 39);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(23, 13);
			this.label39.TabIndex = 153;
			this.label39.Text = "OU";
			// 
			// rbRecidive
			// 
			this.rbRecidive.AutoSize = true;
			this.rbRecidive.Location = new System.Drawing.Point(63, 48);
			this.rbRecidive.Name = "rbRecidive";
			this.rbRecidive.Size = new System.Drawing.Size(95, 17);
			this.rbRecidive.TabIndex = 1;
			this.rbRecidive.TabStop = true;
			this.rbRecidive.Text = "d’une récidive ";
			this.rbRecidive.UseVisualStyleBackColor = true;
			// 
			// rbPrimoTraite
			// 
			this.rbPrimoTraite.AutoSize = true;
			this.rbPrimoTraite.Location = new System.Drawing.Point(63, 25);
			this.rbPrimoTraite.Name = "rbPrimoTraite";
			this.rbPrimoTraite.Size = new System.Drawing.Size(126, 17);
			this.rbPrimoTraite.TabIndex = 0;
			this.rbPrimoTraite.TabStop = true;
			this.rbPrimoTraite.Text = "d’un primo-traitement ";
			this.rbPrimoTraite.UseVisualStyleBackColor = true;
			// 
			// chkTraitePalliatif
			// 
			this.chkTraitePalliatif.AutoSize = true;
			this.chkTraitePalliatif.Location = new System.Drawing.Point(65, 95);
			this.chkTraitePalliatif.Name = "chkTraitePalliatif";
			this.chkTraitePalliatif.Size = new System.Drawing.Size(134, 17);
			this.chkTraitePalliatif.TabIndex = 2;
			this.chkTraitePalliatif.Text = "d’un traitement palliatif ";
			this.chkTraitePalliatif.UseVisualStyleBackColor = true;
			// 
			// gbParcours
			// 
			this.gbParcours.Controls.Add(this.chkChangementTech);
			this.gbParcours.Controls.Add(this.label36);
			this.gbParcours.Controls.Add(this.label23);
			this.gbParcours.Controls.Add(this.rbTraiteSansChirurgie);
			this.gbParcours.Controls.Add(this.rbTraitePrePostOpé);
			this.gbParcours.Controls.Add(this.chkTraiteSousAnesthesie);
			this.gbParcours.Controls.Add(this.chkComplementAutreSite);
			this.gbParcours.Location = new System.Drawing.Point(34, 45);
			this.gbParcours.Name = "gbParcours";
			this.gbParcours.Size = new System.Drawing.Size(764, 167);
			this.gbParcours.TabIndex = 1;
			this.gbParcours.TabStop = false;
			this.gbParcours.Text = "Concernant le parcours du patient, il s\'agit :";
			// 
			// chkChangementTech
			// 
			this.chkChangementTech.AutoSize = true;
			this.chkChangementTech.Location = new System.Drawing.Point(24, 116);
			this.chkChangementTech.Name = "chkChangementTech";
			this.chkChangementTech.Size = new System.Drawing.Size(658, 17);
			this.chkChangementTech.TabIndex = 5;
			this.chkChangementTech.Text = "d’un changement de technique au décours d’un traitement. En cas de modification d" +
    "e technique : renseignement de la seconde fiche ";
			this.chkChangementTech.UseVisualStyleBackColor = true;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label36.Location = new System.Drawing.Point(21, 73);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(96, 13);
			this.label36.TabIndex = 3;
			this.label36.Text = "Autres précisions :";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ForeColor = System.Drawing.Color.Black;
			this.label23.Location = new System.Drawing.Point(22, 34);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(23, 13);
			this.label23.TabIndex = 1;
			this.label23.Text = "OU";
			// 
			// rbTraiteSansChirurgie
			// 
			this.rbTraiteSansChirurgie.AutoSize = true;
			this.rbTraiteSansChirurgie.Location = new System.Drawing.Point(63, 44);
			this.rbTraiteSansChirurgie.Name = "rbTraiteSansChirurgie";
			this.rbTraiteSansChirurgie.Size = new System.Drawing.Size(451, 17);
			this.rbTraiteSansChirurgie.TabIndex = 2;
			this.rbTraiteSansChirurgie.TabStop = true;
			this.rbTraiteSansChirurgie.Text = "d\'une radiothérapie sans traitement chirurgical (avec ou sans chimiothérapie conc" +
    "omitante)";
			this.rbTraiteSansChirurgie.UseVisualStyleBackColor = true;
			// 
			// rbTraitePrePostOpé
			// 
			this.rbTraitePrePostOpé.AutoSize = true;
			this.rbTraitePrePostOpé.Location = new System.Drawing.Point(63, 21);
			this.rbTraitePrePostOpé.Name = "rbTraitePrePostOpé";
			this.rbTraitePrePostOpé.Size = new System.Drawing.Size(200, 17);
			this.rbTraitePrePostOpé.TabIndex = 0;
			this.rbTraitePrePostOpé.TabStop = true;
			this.rbTraitePrePostOpé.Text = "d\'un traitement pré ou post opératoire";
			this.rbTraitePrePostOpé.UseVisualStyleBackColor = true;
			// 
			// chkTraiteSousAnesthesie
			// 
			this.chkTraiteSousAnesthesie.AutoSize = true;
			this.chkTraiteSousAnesthesie.Location = new System.Drawing.Point(25, 93);
			this.chkTraiteSousAnesthesie.Name = "chkTraiteSousAnesthesie";
			this.chkTraiteSousAnesthesie.Size = new System.Drawing.Size(309, 17);
			this.chkTraiteSousAnesthesie.TabIndex = 4;
			this.chkTraiteSousAnesthesie.Text = "de radiothérapie sous anesthésie générale ou loco-régionale";
			this.chkTraiteSousAnesthesie.UseVisualStyleBackColor = true;
			// 
			// chkComplementAutreSite
			// 
			this.chkComplementAutreSite.AutoSize = true;
			this.chkComplementAutreSite.Location = new System.Drawing.Point(24, 139);
			this.chkComplementAutreSite.Name = "chkComplementAutreSite";
			this.chkComplementAutreSite.Size = new System.Drawing.Size(358, 17);
			this.chkComplementAutreSite.TabIndex = 6;
			this.chkComplementAutreSite.Text = "d\'un complément à un traitement initié dans un autre site géographique";
			this.chkComplementAutreSite.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(29, 22);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(357, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "La radiothérapie prophylactique est enregistrée avec les volumes irradiés";
			// 
			// tabDataRadiotherapie
			// 
			this.tabDataRadiotherapie.Controls.Add(this.gbModificateurs);
			this.tabDataRadiotherapie.Controls.Add(this.gbPrescriptions);
			this.tabDataRadiotherapie.Location = new System.Drawing.Point(4, 22);
			this.tabDataRadiotherapie.Name = "tabDataRadiotherapie";
			this.tabDataRadiotherapie.Size = new System.Drawing.Size(869, 672);
			this.tabDataRadiotherapie.TabIndex = 2;
			this.tabDataRadiotherapie.Text = "Données de radiothérapie";
			this.tabDataRadiotherapie.UseVisualStyleBackColor = true;
			// 
			// gbModificateurs
			// 
			this.gbModificateurs.Controls.Add(this.label21);
			this.gbModificateurs.Controls.Add(this.lstFractionnement);
			this.gbModificateurs.Controls.Add(this.label17);
			this.gbModificateurs.Controls.Add(this.chkSynchroRespiratoire);
			this.gbModificateurs.Controls.Add(this.gbCauseAllongement);
			this.gbModificateurs.Controls.Add(this.chkRepositionNonQuotidien);
			this.gbModificateurs.Controls.Add(this.chkIGRT);
			this.gbModificateurs.Controls.Add(this.chkReIrradiation);
			this.gbModificateurs.Controls.Add(this.label13);
			this.gbModificateurs.Controls.Add(this.chkRecalageImagerie);
			this.gbModificateurs.Controls.Add(this.chkDosimetrieMultipl);
			this.gbModificateurs.Location = new System.Drawing.Point(10, 179);
			this.gbModificateurs.Name = "gbModificateurs";
			this.gbModificateurs.Size = new System.Drawing.Size(835, 460);
			this.gbModificateurs.TabIndex = 151;
			this.gbModificateurs.TabStop = false;
			this.gbModificateurs.Text = "MODIFICATEURS";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(31, 174);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(151, 13);
			this.label21.TabIndex = 8;
			this.label21.Text = "Fractionnement (hors boost) :";
			// 
			// lstFractionnement
			// 
			this.lstFractionnement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstFractionnement.FormattingEnabled = true;
			this.lstFractionnement.Location = new System.Drawing.Point(205, 171);
			this.lstFractionnement.Name = "lstFractionnement";
			this.lstFractionnement.Size = new System.Drawing.Size(280, 21);
			this.lstFractionnement.TabIndex = 7;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(29, 17);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(507, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "Ces modificateurs doivent être cochés dès qu’ils sont réalisés. Plusieurs réponse" +
    "s peuvent être cochées.";
			// 
			// chkSynchroRespiratoire
			// 
			this.chkSynchroRespiratoire.AutoSize = true;
			this.chkSynchroRespiratoire.Location = new System.Drawing.Point(32, 110);
			this.chkSynchroRespiratoire.Name = "chkSynchroRespiratoire";
			this.chkSynchroRespiratoire.Size = new System.Drawing.Size(241, 17);
			this.chkSynchroRespiratoire.TabIndex = 3;
			this.chkSynchroRespiratoire.Tag = "";
			this.chkSynchroRespiratoire.Text = "Synchronisation respiratoire à chaque séance";
			this.chkSynchroRespiratoire.UseVisualStyleBackColor = true;
			// 
			// gbCauseAllongement
			// 
			this.gbCauseAllongement.Controls.Add(this.panelMotifCauseAllonge);
			this.gbCauseAllongement.Controls.Add(this.chkAllongementSeance);
			this.gbCauseAllongement.Controls.Add(this.chkAllongementPreparation);
			this.gbCauseAllongement.Controls.Add(this.label109);
			this.gbCauseAllongement.Location = new System.Drawing.Point(14, 218);
			this.gbCauseAllongement.Name = "gbCauseAllongement";
			this.gbCauseAllongement.Size = new System.Drawing.Size(814, 236);
			this.gbCauseAllongement.TabIndex = 10;
			this.gbCauseAllongement.TabStop = false;
			this.gbCauseAllongement.Text = "PRÉSENCE D’UNE CAUSE D’ALLONGEMENT DE LA DURÉE";
			// 
			// panelMotifCauseAllonge
			// 
			this.panelMotifCauseAllonge.Controls.Add(this.tbCauseAutre);
			this.panelMotifCauseAllonge.Controls.Add(this.label41);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseFauteuilRoulant);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseAutresMachines);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseAspirateur);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseCeciteBinocul);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCausePerfusion);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseDouleur);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseFracture);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseScoreOMS);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseDemences);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseObesite);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseMalnutrition);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseDiabete);
			this.panelMotifCauseAllonge.Controls.Add(this.chkCauseImplant);
			this.panelMotifCauseAllonge.Location = new System.Drawing.Point(16, 67);
			this.panelMotifCauseAllonge.Name = "panelMotifCauseAllonge";
			this.panelMotifCauseAllonge.Size = new System.Drawing.Size(790, 169);
			this.panelMotifCauseAllonge.TabIndex = 3;
			// 
			// tbCauseAutre
			// 
			this.tbCauseAutre.Location = new System.Drawing.Point(474, 142);
			this.tbCauseAutre.MaxLength = 100;
			this.tbCauseAutre.Name = "tbCauseAutre";
			this.tbCauseAutre.Size = new System.Drawing.Size(305, 20);
			this.tbCauseAutre.TabIndex = 14;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label41.Location = new System.Drawing.Point(369, 145);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(99, 13);
			this.label41.TabIndex = 13;
			this.label41.Text = "Autre (à préciser) :";
			// 
			// chkCauseFauteuilRoulant
			// 
			this.chkCauseFauteuilRoulant.AutoSize = true;
			this.chkCauseFauteuilRoulant.Location = new System.Drawing.Point(372, 121);
			this.chkCauseFauteuilRoulant.Name = "chkCauseFauteuilRoulant";
			this.chkCauseFauteuilRoulant.Size = new System.Drawing.Size(175, 17);
			this.chkCauseFauteuilRoulant.TabIndex = 11;
			this.chkCauseFauteuilRoulant.Text = "Dépendance de fauteuil roulant";
			this.chkCauseFauteuilRoulant.UseVisualStyleBackColor = true;
			// 
			// chkCauseAutresMachines
			// 
			this.chkCauseAutresMachines.AutoSize = true;
			this.chkCauseAutresMachines.Location = new System.Drawing.Point(372, 98);
			this.chkCauseAutresMachines.Name = "chkCauseAutresMachines";
			this.chkCauseAutresMachines.Size = new System.Drawing.Size(407, 17);
			this.chkCauseAutresMachines.TabIndex = 9;
			this.chkCauseAutresMachines.Text = "Dépendance d’autres machines et auxiliaires incluant pace maker et défibrillateur" +
    "";
			this.chkCauseAutresMachines.UseVisualStyleBackColor = true;
			// 
			// chkCauseAspirateur
			// 
			this.chkCauseAspirateur.AutoSize = true;
			this.chkCauseAspirateur.Location = new System.Drawing.Point(372, 75);
			this.chkCauseAspirateur.Name = "chkCauseAspirateur";
			this.chkCauseAspirateur.Size = new System.Drawing.Size(228, 17);
			this.chkCauseAspirateur.TabIndex = 7;
			this.chkCauseAspirateur.Text = "Dépendance d’un aspirateur ou respirateur";
			this.chkCauseAspirateur.UseVisualStyleBackColor = true;
			// 
			// chkCauseCeciteBinocul
			// 
			this.chkCauseCeciteBinocul.AutoSize = true;
			this.chkCauseCeciteBinocul.Location = new System.Drawing.Point(372, 52);
			this.chkCauseCeciteBinocul.Name = "chkCauseCeciteBinocul";
			this.chkCauseCeciteBinocul.Size = new System.Drawing.Size(110, 17);
			this.chkCauseCeciteBinocul.TabIndex = 5;
			this.chkCauseCeciteBinocul.Text = "Cécité binoculaire";
			this.chkCauseCeciteBinocul.UseVisualStyleBackColor = true;
			// 
			// chkCausePerfusion
			// 
			this.chkCausePerfusion.AutoSize = true;
			this.chkCausePerfusion.Location = new System.Drawing.Point(372, 29);
			this.chkCausePerfusion.Name = "chkCausePerfusion";
			this.chkCausePerfusion.Size = new System.Drawing.Size(239, 17);
			this.chkCausePerfusion.TabIndex = 3;
			this.chkCausePerfusion.Text = "Perfusions diverses (plus d’une séance sur 4)";
			this.chkCausePerfusion.UseVisualStyleBackColor = true;
			// 
			// chkCauseDouleur
			// 
			this.chkCauseDouleur.AutoSize = true;
			this.chkCauseDouleur.Location = new System.Drawing.Point(372, 6);
			this.chkCauseDouleur.Name = "chkCauseDouleur";
			this.chkCauseDouleur.Size = new System.Drawing.Size(273, 17);
			this.chkCauseDouleur.TabIndex = 1;
			this.chkCauseDouleur.Text = "Douleurs intenses ; douleurs chroniques irréductibles";
			this.chkCauseDouleur.UseVisualStyleBackColor = true;
			// 
			// chkCauseFracture
			// 
			this.chkCauseFracture.AutoSize = true;
			this.chkCauseFracture.Location = new System.Drawing.Point(12, 144);
			this.chkCauseFracture.Name = "chkCauseFracture";
			this.chkCauseFracture.Size = new System.Drawing.Size(248, 17);
			this.chkCauseFracture.TabIndex = 12;
			this.chkCauseFracture.Text = "Fracture osseuse au cours de maladie tumorale";
			this.chkCauseFracture.UseVisualStyleBackColor = true;
			// 
			// chkCauseScoreOMS
			// 
			this.chkCauseScoreOMS.AutoSize = true;
			this.chkCauseScoreOMS.Location = new System.Drawing.Point(12, 121);
			this.chkCauseScoreOMS.Name = "chkCauseScoreOMS";
			this.chkCauseScoreOMS.Size = new System.Drawing.Size(102, 17);
			this.chkCauseScoreOMS.TabIndex = 10;
			this.chkCauseScoreOMS.Text = "Score OMS  ≥ 3";
			this.chkCauseScoreOMS.UseVisualStyleBackColor = true;
			// 
			// chkCauseDemences
			// 
			this.chkCauseDemences.AutoSize = true;
			this.chkCauseDemences.Location = new System.Drawing.Point(12, 98);
			this.chkCauseDemences.Name = "chkCauseDemences";
			this.chkCauseDemences.Size = new System.Drawing.Size(161, 17);
			this.chkCauseDemences.TabIndex = 8;
			this.chkCauseDemences.Text = "Démences ou trouble mental";
			this.chkCauseDemences.UseVisualStyleBackColor = true;
			// 
			// chkCauseObesite
			// 
			this.chkCauseObesite.AutoSize = true;
			this.chkCauseObesite.Location = new System.Drawing.Point(12, 75);
			this.chkCauseObesite.Name = "chkCauseObesite";
			this.chkCauseObesite.Size = new System.Drawing.Size(163, 17);
			this.chkCauseObesite.TabIndex = 6;
			this.chkCauseObesite.Text = "Obésité  avec IMC>50kg/m2";
			this.chkCauseObesite.UseVisualStyleBackColor = true;
			// 
			// chkCauseMalnutrition
			// 
			this.chkCauseMalnutrition.AutoSize = true;
			this.chkCauseMalnutrition.Location = new System.Drawing.Point(12, 52);
			this.chkCauseMalnutrition.Name = "chkCauseMalnutrition";
			this.chkCauseMalnutrition.Size = new System.Drawing.Size(210, 17);
			this.chkCauseMalnutrition.TabIndex = 4;
			this.chkCauseMalnutrition.Text = "Malnutrition protéino énergétique grave";
			this.chkCauseMalnutrition.UseVisualStyleBackColor = true;
			// 
			// chkCauseDiabete
			// 
			this.chkCauseDiabete.AutoSize = true;
			this.chkCauseDiabete.Location = new System.Drawing.Point(12, 29);
			this.chkCauseDiabete.Name = "chkCauseDiabete";
			this.chkCauseDiabete.Size = new System.Drawing.Size(347, 17);
			this.chkCauseDiabete.TabIndex = 2;
			this.chkCauseDiabete.Text = "Diabète imposant des contraintes de doses particulières sur les OAR";
			this.chkCauseDiabete.UseVisualStyleBackColor = true;
			// 
			// chkCauseImplant
			// 
			this.chkCauseImplant.AutoSize = true;
			this.chkCauseImplant.Location = new System.Drawing.Point(12, 6);
			this.chkCauseImplant.Name = "chkCauseImplant";
			this.chkCauseImplant.Size = new System.Drawing.Size(191, 17);
			this.chkCauseImplant.TabIndex = 0;
			this.chkCauseImplant.Text = "Présence d’implants orthopédiques";
			this.chkCauseImplant.UseVisualStyleBackColor = true;
			// 
			// chkAllongementSeance
			// 
			this.chkAllongementSeance.AutoSize = true;
			this.chkAllongementSeance.Location = new System.Drawing.Point(407, 22);
			this.chkAllongementSeance.Name = "chkAllongementSeance";
			this.chkAllongementSeance.Size = new System.Drawing.Size(383, 17);
			this.chkAllongementSeance.TabIndex = 1;
			this.chkAllongementSeance.Text = "Présence d\'une cause d\'allongement de la durée des séances de traitement";
			this.chkAllongementSeance.UseVisualStyleBackColor = true;
			// 
			// chkAllongementPreparation
			// 
			this.chkAllongementPreparation.AutoSize = true;
			this.chkAllongementPreparation.Location = new System.Drawing.Point(18, 22);
			this.chkAllongementPreparation.Name = "chkAllongementPreparation";
			this.chkAllongementPreparation.Size = new System.Drawing.Size(327, 17);
			this.chkAllongementPreparation.TabIndex = 0;
			this.chkAllongementPreparation.Text = "Présence d\'une cause d\'allongement de la durée de préparation";
			this.chkAllongementPreparation.UseVisualStyleBackColor = true;
			// 
			// label109
			// 
			this.label109.AutoSize = true;
			this.label109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label109.Location = new System.Drawing.Point(15, 51);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(515, 13);
			this.label109.TabIndex = 2;
			this.label109.Text = "Si allongement de durée de la préparation ou des séances d’irradiation, indiquer " +
    "le ou les motifs en cause :";
			// 
			// chkRepositionNonQuotidien
			// 
			this.chkRepositionNonQuotidien.AutoSize = true;
			this.chkRepositionNonQuotidien.Location = new System.Drawing.Point(546, 138);
			this.chkRepositionNonQuotidien.Name = "chkRepositionNonQuotidien";
			this.chkRepositionNonQuotidien.Size = new System.Drawing.Size(178, 17);
			this.chkRepositionNonQuotidien.TabIndex = 6;
			this.chkRepositionNonQuotidien.Text = "Repositionnement non quotidien";
			this.chkRepositionNonQuotidien.UseVisualStyleBackColor = true;
			// 
			// chkIGRT
			// 
			this.chkIGRT.AutoSize = true;
			this.chkIGRT.Location = new System.Drawing.Point(205, 138);
			this.chkIGRT.Name = "chkIGRT";
			this.chkIGRT.Size = new System.Drawing.Size(335, 17);
			this.chkIGRT.TabIndex = 5;
			this.chkIGRT.Text = "IGRT  =  repositionnement quotidien sur la cible à chaque séance";
			this.chkIGRT.UseVisualStyleBackColor = true;
			// 
			// chkReIrradiation
			// 
			this.chkReIrradiation.AutoSize = true;
			this.chkReIrradiation.Location = new System.Drawing.Point(32, 87);
			this.chkReIrradiation.Name = "chkReIrradiation";
			this.chkReIrradiation.Size = new System.Drawing.Size(594, 17);
			this.chkReIrradiation.TabIndex = 2;
			this.chkReIrradiation.Text = "Ré-irradiation à visée curative sur un volume déjà irradié lors d’un précédent tr" +
    "aitement, avec reconstruction dosimétrique";
			this.chkReIrradiation.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(30, 139);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(153, 13);
			this.label13.TabIndex = 4;
			this.label13.Text = "Repositionnement sur la cible :";
			// 
			// chkRecalageImagerie
			// 
			this.chkRecalageImagerie.AutoSize = true;
			this.chkRecalageImagerie.Location = new System.Drawing.Point(32, 64);
			this.chkRecalageImagerie.Name = "chkRecalageImagerie";
			this.chkRecalageImagerie.Size = new System.Drawing.Size(247, 17);
			this.chkRecalageImagerie.TabIndex = 1;
			this.chkRecalageImagerie.Text = "Recalage sur imagerie multimodale (ZZQL021) ";
			this.chkRecalageImagerie.UseVisualStyleBackColor = true;
			// 
			// chkDosimetrieMultipl
			// 
			this.chkDosimetrieMultipl.AutoSize = true;
			this.chkDosimetrieMultipl.Location = new System.Drawing.Point(32, 41);
			this.chkDosimetrieMultipl.Name = "chkDosimetrieMultipl";
			this.chkDosimetrieMultipl.Size = new System.Drawing.Size(652, 17);
			this.chkDosimetrieMultipl.TabIndex = 0;
			this.chkDosimetrieMultipl.Text = "Dosimétries multiples pour radiothérapie adaptative (comprenant reprise de prépar" +
    "ation avec nouveau scanner et nouvelle dosimétrie)";
			this.chkDosimetrieMultipl.UseVisualStyleBackColor = true;
			// 
			// gbPrescriptions
			// 
			this.gbPrescriptions.Controls.Add(this.panel1);
			this.gbPrescriptions.Controls.Add(this.label31);
			this.gbPrescriptions.Controls.Add(this.txtNbVolumesIrrad);
			this.gbPrescriptions.Controls.Add(this.rbVolumeUnique);
			this.gbPrescriptions.Controls.Add(this.rbVolumeMultiple);
			this.gbPrescriptions.Controls.Add(this.label105);
			this.gbPrescriptions.Controls.Add(this.txtNbSeancesPresc);
			this.gbPrescriptions.Controls.Add(this.label103);
			this.gbPrescriptions.Controls.Add(this.label2);
			this.gbPrescriptions.Controls.Add(this.txtDoseTotale);
			this.gbPrescriptions.Controls.Add(this.label27);
			this.gbPrescriptions.Location = new System.Drawing.Point(9, 15);
			this.gbPrescriptions.Name = "gbPrescriptions";
			this.gbPrescriptions.Size = new System.Drawing.Size(836, 151);
			this.gbPrescriptions.TabIndex = 150;
			this.gbPrescriptions.TabStop = false;
			this.gbPrescriptions.Text = "PRESCRIPTIONS";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rbBoostNon);
			this.panel1.Controls.Add(this.rbBoostOui);
			this.panel1.Location = new System.Drawing.Point(184, 119);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(121, 20);
			this.panel1.TabIndex = 158;
			// 
			// rbBoostNon
			// 
			this.rbBoostNon.AutoSize = true;
			this.rbBoostNon.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbBoostNon.Location = new System.Drawing.Point(52, 2);
			this.rbBoostNon.Name = "rbBoostNon";
			this.rbBoostNon.Size = new System.Drawing.Size(45, 17);
			this.rbBoostNon.TabIndex = 1;
			this.rbBoostNon.TabStop = true;
			this.rbBoostNon.Text = "Non";
			this.rbBoostNon.UseVisualStyleBackColor = true;
			// 
			// rbBoostOui
			// 
			this.rbBoostOui.AutoSize = true;
			this.rbBoostOui.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rbBoostOui.Location = new System.Drawing.Point(3, 2);
			this.rbBoostOui.Name = "rbBoostOui";
			this.rbBoostOui.Size = new System.Drawing.Size(41, 17);
			this.rbBoostOui.TabIndex = 0;
			this.rbBoostOui.TabStop = true;
			this.rbBoostOui.Text = "Oui";
			this.rbBoostOui.UseVisualStyleBackColor = true;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.Location = new System.Drawing.Point(26, 121);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(115, 13);
			this.label31.TabIndex = 156;
			this.label31.Text = "Prescription de Boost :";
			// 
			// txtNbVolumesIrrad
			// 
			this.txtNbVolumesIrrad.Location = new System.Drawing.Point(449, 95);
			this.txtNbVolumesIrrad.MaxLength = 10;
			this.txtNbVolumesIrrad.Name = "txtNbVolumesIrrad";
			this.txtNbVolumesIrrad.Size = new System.Drawing.Size(92, 20);
			this.txtNbVolumesIrrad.TabIndex = 4;
			this.txtNbVolumesIrrad.Validated += new System.EventHandler(this.txtNbVolumesIrrad_Validated);
			// 
			// rbVolumeUnique
			// 
			this.rbVolumeUnique.AutoSize = true;
			this.rbVolumeUnique.Location = new System.Drawing.Point(186, 73);
			this.rbVolumeUnique.Name = "rbVolumeUnique";
			this.rbVolumeUnique.Size = new System.Drawing.Size(95, 17);
			this.rbVolumeUnique.TabIndex = 2;
			this.rbVolumeUnique.TabStop = true;
			this.rbVolumeUnique.Text = "Volume unique";
			this.rbVolumeUnique.UseVisualStyleBackColor = true;
			this.rbVolumeUnique.CheckedChanged += new System.EventHandler(this.rbVolumeUnique_CheckedChanged);
			// 
			// rbVolumeMultiple
			// 
			this.rbVolumeMultiple.AutoSize = true;
			this.rbVolumeMultiple.Location = new System.Drawing.Point(186, 96);
			this.rbVolumeMultiple.Name = "rbVolumeMultiple";
			this.rbVolumeMultiple.Size = new System.Drawing.Size(256, 17);
			this.rbVolumeMultiple.TabIndex = 3;
			this.rbVolumeMultiple.TabStop = true;
			this.rbVolumeMultiple.Text = "Volumes multiples - Nombre de volumes irradiés : ";
			this.rbVolumeMultiple.UseVisualStyleBackColor = true;
			this.rbVolumeMultiple.CheckedChanged += new System.EventHandler(this.rbVolumeMultiples_CheckedChanged);
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label105.Location = new System.Drawing.Point(26, 75);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(79, 13);
			this.label105.TabIndex = 152;
			this.label105.Text = "Irradiation de :";
			// 
			// txtNbSeancesPresc
			// 
			this.txtNbSeancesPresc.Location = new System.Drawing.Point(186, 48);
			this.txtNbSeancesPresc.MaxLength = 10;
			this.txtNbSeancesPresc.Name = "txtNbSeancesPresc";
			this.txtNbSeancesPresc.Size = new System.Drawing.Size(92, 20);
			this.txtNbSeancesPresc.TabIndex = 1;
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label103.Location = new System.Drawing.Point(26, 51);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(154, 13);
			this.label103.TabIndex = 150;
			this.label103.Text = "Nombre de séances prescrites ";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(286, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(465, 13);
			this.label2.TabIndex = 149;
			this.label2.Text = "(renseigner la dose la plus élevée si des volumes multiples sont irradiés à des do" +
    "ses différentes)";
			// 
			// txtDoseTotale
			// 
			this.txtDoseTotale.Location = new System.Drawing.Point(186, 22);
			this.txtDoseTotale.MaxLength = 10;
			this.txtDoseTotale.Name = "txtDoseTotale";
			this.txtDoseTotale.Size = new System.Drawing.Size(92, 20);
			this.txtDoseTotale.TabIndex = 0;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.Location = new System.Drawing.Point(26, 25);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(146, 13);
			this.label27.TabIndex = 147;
			this.label27.Text = "Dose totale prescrite (en GY)";
			// 
			// tabTraitementRealise
			// 
			this.tabTraitementRealise.Controls.Add(this.gbTraiteRealise);
			this.tabTraitementRealise.Location = new System.Drawing.Point(4, 22);
			this.tabTraitementRealise.Name = "tabTraitementRealise";
			this.tabTraitementRealise.Padding = new System.Windows.Forms.Padding(3);
			this.tabTraitementRealise.Size = new System.Drawing.Size(869, 672);
			this.tabTraitementRealise.TabIndex = 3;
			this.tabTraitementRealise.Text = "Traitement réalisé ";
			this.tabTraitementRealise.UseVisualStyleBackColor = true;
			// 
			// gbTraiteRealise
			// 
			this.gbTraiteRealise.Controls.Add(this.label34);
			this.gbTraiteRealise.Controls.Add(this.label45);
			this.gbTraiteRealise.Controls.Add(this.lstTraitementRealise);
			this.gbTraiteRealise.Controls.Add(this.chkTraitementChange);
			this.gbTraiteRealise.Controls.Add(this.gbTraitementChangement);
			this.gbTraiteRealise.Controls.Add(this.gbTraitementArrete);
			this.gbTraiteRealise.Location = new System.Drawing.Point(16, 17);
			this.gbTraiteRealise.Name = "gbTraiteRealise";
			this.gbTraiteRealise.Size = new System.Drawing.Size(829, 535);
			this.gbTraiteRealise.TabIndex = 143;
			this.gbTraiteRealise.TabStop = false;
			this.gbTraiteRealise.Text = "TRAITEMENT RÉALISÉ ";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label34.Location = new System.Drawing.Point(52, 294);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(117, 13);
			this.label34.TabIndex = 2;
			this.label34.Text = "Si arrêt du traitement :";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label45.Location = new System.Drawing.Point(26, 43);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(100, 13);
			this.label45.TabIndex = 174;
			this.label45.Text = "Traitement réalisé :";
			// 
			// lstTraitementRealise
			// 
			this.lstTraitementRealise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstTraitementRealise.FormattingEnabled = true;
			this.lstTraitementRealise.Location = new System.Drawing.Point(153, 40);
			this.lstTraitementRealise.Name = "lstTraitementRealise";
			this.lstTraitementRealise.Size = new System.Drawing.Size(461, 21);
			this.lstTraitementRealise.TabIndex = 0;
			this.lstTraitementRealise.SelectedIndexChanged += new System.EventHandler(this.lstTraitementRealise_SelectedIndexChanged);
			// 
			// chkTraitementChange
			// 
			this.chkTraitementChange.AutoSize = true;
			this.chkTraitementChange.Location = new System.Drawing.Point(55, 97);
			this.chkTraitementChange.Name = "chkTraitementChange";
			this.chkTraitementChange.Size = new System.Drawing.Size(299, 17);
			this.chkTraitementChange.TabIndex = 1;
			this.chkTraitementChange.Text = "Prise en charge nécessitant un changement de technique";
			this.chkTraitementChange.UseVisualStyleBackColor = true;
			this.chkTraitementChange.CheckedChanged += new System.EventHandler(this.chkTraitementChange_CheckedChanged);
			// 
			// gbTraitementChangement
			// 
			this.gbTraitementChangement.Controls.Add(this.tbChangementAutre);
			this.gbTraitementChangement.Controls.Add(this.rbChangementAutres);
			this.gbTraitementChangement.Controls.Add(this.rbChangementIrradPaliative);
			this.gbTraitementChangement.Controls.Add(this.rbChangementMetastase);
			this.gbTraitementChangement.Controls.Add(this.label24);
			this.gbTraitementChangement.Controls.Add(this.rbChangementEvolTumeur);
			this.gbTraitementChangement.Controls.Add(this.lnkFicheChangement);
			this.gbTraitementChangement.Enabled = false;
			this.gbTraitementChangement.Location = new System.Drawing.Point(61, 99);
			this.gbTraitementChangement.Name = "gbTraitementChangement";
			this.gbTraitementChangement.Size = new System.Drawing.Size(762, 162);
			this.gbTraitementChangement.TabIndex = 151;
			this.gbTraitementChangement.TabStop = false;
			// 
			// tbChangementAutre
			// 
			this.tbChangementAutre.Location = new System.Drawing.Point(135, 96);
			this.tbChangementAutre.MaxLength = 100;
			this.tbChangementAutre.Name = "tbChangementAutre";
			this.tbChangementAutre.Size = new System.Drawing.Size(263, 20);
			this.tbChangementAutre.TabIndex = 4;
			// 
			// rbChangementAutres
			// 
			this.rbChangementAutres.AutoSize = true;
			this.rbChangementAutres.Location = new System.Drawing.Point(24, 97);
			this.rbChangementAutres.Name = "rbChangementAutres";
			this.rbChangementAutres.Size = new System.Drawing.Size(105, 17);
			this.rbChangementAutres.TabIndex = 3;
			this.rbChangementAutres.TabStop = true;
			this.rbChangementAutres.Text = "Autre (à préciser)";
			this.rbChangementAutres.UseVisualStyleBackColor = true;
			this.rbChangementAutres.CheckedChanged += new System.EventHandler(this.rbChangementAutres_CheckedChanged);
			// 
			// rbChangementIrradPaliative
			// 
			this.rbChangementIrradPaliative.AutoSize = true;
			this.rbChangementIrradPaliative.Location = new System.Drawing.Point(24, 71);
			this.rbChangementIrradPaliative.Name = "rbChangementIrradPaliative";
			this.rbChangementIrradPaliative.Size = new System.Drawing.Size(115, 17);
			this.rbChangementIrradPaliative.TabIndex = 2;
			this.rbChangementIrradPaliative.TabStop = true;
			this.rbChangementIrradPaliative.Text = "Irradiation palliative";
			this.rbChangementIrradPaliative.UseVisualStyleBackColor = true;
			this.rbChangementIrradPaliative.CheckedChanged += new System.EventHandler(this.rbChangementIrradPaliative_CheckedChanged);
			// 
			// rbChangementMetastase
			// 
			this.rbChangementMetastase.AutoSize = true;
			this.rbChangementMetastase.Location = new System.Drawing.Point(24, 19);
			this.rbChangementMetastase.Name = "rbChangementMetastase";
			this.rbChangementMetastase.Size = new System.Drawing.Size(206, 17);
			this.rbChangementMetastase.TabIndex = 0;
			this.rbChangementMetastase.TabStop = true;
			this.rbChangementMetastase.Text = "Traitement de nouvelle(s) métastase(s)";
			this.rbChangementMetastase.UseVisualStyleBackColor = true;
			this.rbChangementMetastase.CheckedChanged += new System.EventHandler(this.rbChangementMetastase_CheckedChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.ForeColor = System.Drawing.Color.RoyalBlue;
			this.label24.Location = new System.Drawing.Point(19, 131);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(587, 13);
			this.label24.TabIndex = 147;
			this.label24.Text = "Si changement de technique au cours de la prise en charge, renseigner une seconde" +
    " fiche avec le même identifiant patient";
			// 
			// rbChangementEvolTumeur
			// 
			this.rbChangementEvolTumeur.AutoSize = true;
			this.rbChangementEvolTumeur.Location = new System.Drawing.Point(24, 45);
			this.rbChangementEvolTumeur.Name = "rbChangementEvolTumeur";
			this.rbChangementEvolTumeur.Size = new System.Drawing.Size(189, 17);
			this.rbChangementEvolTumeur.TabIndex = 1;
			this.rbChangementEvolTumeur.TabStop = true;
			this.rbChangementEvolTumeur.Text = "Evolution très récente de la tumeur";
			this.rbChangementEvolTumeur.UseVisualStyleBackColor = true;
			this.rbChangementEvolTumeur.CheckedChanged += new System.EventHandler(this.rbChangementEvolTumeur_CheckedChanged);
			// 
			// lnkFicheChangement
			// 
			this.lnkFicheChangement.AutoSize = true;
			this.lnkFicheChangement.Location = new System.Drawing.Point(635, 131);
			this.lnkFicheChangement.Name = "lnkFicheChangement";
			this.lnkFicheChangement.Size = new System.Drawing.Size(69, 13);
			this.lnkFicheChangement.TabIndex = 5;
			this.lnkFicheChangement.TabStop = true;
			this.lnkFicheChangement.Text = "Créer la fiche";
			this.lnkFicheChangement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFicheChangement_LinkClicked);
			// 
			// gbTraitementArrete
			// 
			this.gbTraitementArrete.Controls.Add(this.label38);
			this.gbTraitementArrete.Controls.Add(this.label28);
			this.gbTraitementArrete.Controls.Add(this.lstMotifArret);
			this.gbTraitementArrete.Controls.Add(this.label35);
			this.gbTraitementArrete.Controls.Add(this.txtDoseAdministree);
			this.gbTraitementArrete.Controls.Add(this.txtNbSeancesRealisees);
			this.gbTraitementArrete.Location = new System.Drawing.Point(61, 296);
			this.gbTraitementArrete.Name = "gbTraitementArrete";
			this.gbTraitementArrete.Size = new System.Drawing.Size(762, 138);
			this.gbTraitementArrete.TabIndex = 6;
			this.gbTraitementArrete.TabStop = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label38.Location = new System.Drawing.Point(21, 52);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(135, 13);
			this.label38.TabIndex = 160;
			this.label38.Text = "Dose administrée (en Gy) :";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(21, 29);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(153, 13);
			this.label28.TabIndex = 159;
			this.label28.Text = "Nombre de séances réalisées :";
			// 
			// lstMotifArret
			// 
			this.lstMotifArret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lstMotifArret.FormattingEnabled = true;
			this.lstMotifArret.Location = new System.Drawing.Point(205, 72);
			this.lstMotifArret.Name = "lstMotifArret";
			this.lstMotifArret.Size = new System.Drawing.Size(238, 21);
			this.lstMotifArret.TabIndex = 2;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label35.Location = new System.Drawing.Point(21, 75);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(152, 13);
			this.label35.TabIndex = 153;
			this.label35.Text = "Motif de l’arrêt du traitement :";
			// 
			// txtDoseAdministree
			// 
			this.txtDoseAdministree.Location = new System.Drawing.Point(205, 49);
			this.txtDoseAdministree.MaxLength = 20;
			this.txtDoseAdministree.Name = "txtDoseAdministree";
			this.txtDoseAdministree.Size = new System.Drawing.Size(100, 20);
			this.txtDoseAdministree.TabIndex = 1;
			// 
			// txtNbSeancesRealisees
			// 
			this.txtNbSeancesRealisees.Location = new System.Drawing.Point(205, 26);
			this.txtNbSeancesRealisees.MaxLength = 20;
			this.txtNbSeancesRealisees.Name = "txtNbSeancesRealisees";
			this.txtNbSeancesRealisees.Size = new System.Drawing.Size(100, 20);
			this.txtNbSeancesRealisees.TabIndex = 0;
			// 
			// TabSynthese
			// 
			this.TabSynthese.Controls.Add(this.groupBox1);
			this.TabSynthese.Controls.Add(this.lblSynt_TraiteChangeTech);
			this.TabSynthese.Controls.Add(this.label48);
			this.TabSynthese.Controls.Add(this.lblSynt_TraiteRealise);
			this.TabSynthese.Controls.Add(this.label47);
			this.TabSynthese.Controls.Add(this.groupBox8);
			this.TabSynthese.Controls.Add(this.lblSynt_EssaiClin);
			this.TabSynthese.Controls.Add(this.label40);
			this.TabSynthese.Controls.Add(this.label43);
			this.TabSynthese.Controls.Add(this.lblSynt_DateFin);
			this.TabSynthese.Controls.Add(this.lblSynt_DatePremIrrad);
			this.TabSynthese.Controls.Add(this.lblSynt_DateDeb);
			this.TabSynthese.Controls.Add(this.label75);
			this.TabSynthese.Controls.Add(this.label29);
			this.TabSynthese.Controls.Add(this.lblSynt_LesionPrimitive);
			this.TabSynthese.Controls.Add(this.txtIdFicheTraitementSynthese);
			this.TabSynthese.Controls.Add(this.label4);
			this.TabSynthese.Controls.Add(this.label81);
			this.TabSynthese.Controls.Add(this.label82);
			this.TabSynthese.Controls.Add(this.txtCommentSynthese);
			this.TabSynthese.Controls.Add(this.lblValidation);
			this.TabSynthese.Controls.Add(this.label101);
			this.TabSynthese.Controls.Add(this.groupBox14);
			this.TabSynthese.Controls.Add(this.groupBox13);
			this.TabSynthese.Controls.Add(this.lblSynt_IdPatient);
			this.TabSynthese.Controls.Add(this.lblSynt_Forfait);
			this.TabSynthese.Controls.Add(this.label9);
			this.TabSynthese.Controls.Add(this.label10);
			this.TabSynthese.Controls.Add(this.label7);
			this.TabSynthese.Location = new System.Drawing.Point(4, 22);
			this.TabSynthese.Name = "TabSynthese";
			this.TabSynthese.Size = new System.Drawing.Size(869, 672);
			this.TabSynthese.TabIndex = 5;
			this.TabSynthese.Text = "Synthèse";
			this.TabSynthese.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblSynt_DoseTotale);
			this.groupBox1.Controls.Add(this.label49);
			this.groupBox1.Controls.Add(this.lblSynt_Irradiation);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.lblSynt_NbSeances);
			this.groupBox1.Controls.Add(this.label46);
			this.groupBox1.Location = new System.Drawing.Point(20, 296);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(825, 49);
			this.groupBox1.TabIndex = 187;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Prescriptions :";
			// 
			// lblSynt_DoseTotale
			// 
			this.lblSynt_DoseTotale.AutoSize = true;
			this.lblSynt_DoseTotale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_DoseTotale.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_DoseTotale.Location = new System.Drawing.Point(125, 23);
			this.lblSynt_DoseTotale.Name = "lblSynt_DoseTotale";
			this.lblSynt_DoseTotale.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_DoseTotale.TabIndex = 163;
			this.lblSynt_DoseTotale.Text = TEXTE_NR;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label49.Location = new System.Drawing.Point(546, 23);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(62, 13);
			this.label49.TabIndex = 162;
			this.label49.Text = "Irradation :";
			// 
			// lblSynt_Irradiation
			// 
			this.lblSynt_Irradiation.AutoSize = true;
			this.lblSynt_Irradiation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_Irradiation.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_Irradiation.Location = new System.Drawing.Point(614, 23);
			this.lblSynt_Irradiation.Name = "lblSynt_Irradiation";
			this.lblSynt_Irradiation.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_Irradiation.TabIndex = 161;
			this.lblSynt_Irradiation.Text = TEXTE_NR;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(247, 23);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(108, 13);
			this.label14.TabIndex = 160;
			this.label14.Text = "Nombre de séances :";
			// 
			// lblSynt_NbSeances
			// 
			this.lblSynt_NbSeances.AutoSize = true;
			this.lblSynt_NbSeances.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_NbSeances.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_NbSeances.Location = new System.Drawing.Point(361, 23);
			this.lblSynt_NbSeances.Name = "lblSynt_NbSeances";
			this.lblSynt_NbSeances.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_NbSeances.TabIndex = 159;
			this.lblSynt_NbSeances.Text = TEXTE_NR;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label46.Location = new System.Drawing.Point(50, 23);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(69, 13);
			this.label46.TabIndex = 158;
			this.label46.Text = "Dose totale :";
			// 
			// lblSynt_TraiteChangeTech
			// 
			this.lblSynt_TraiteChangeTech.AutoSize = true;
			this.lblSynt_TraiteChangeTech.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_TraiteChangeTech.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_TraiteChangeTech.Location = new System.Drawing.Point(172, 499);
			this.lblSynt_TraiteChangeTech.Name = "lblSynt_TraiteChangeTech";
			this.lblSynt_TraiteChangeTech.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_TraiteChangeTech.TabIndex = 221;
			this.lblSynt_TraiteChangeTech.Text = TEXTE_NR;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label48.Location = new System.Drawing.Point(23, 499);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(143, 13);
			this.label48.TabIndex = 220;
			this.label48.Text = "Changement de technique : ";
			// 
			// lblSynt_TraiteRealise
			// 
			this.lblSynt_TraiteRealise.AutoSize = true;
			this.lblSynt_TraiteRealise.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_TraiteRealise.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_TraiteRealise.Location = new System.Drawing.Point(172, 476);
			this.lblSynt_TraiteRealise.Name = "lblSynt_TraiteRealise";
			this.lblSynt_TraiteRealise.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_TraiteRealise.TabIndex = 219;
			this.lblSynt_TraiteRealise.Text = TEXTE_NR;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.Location = new System.Drawing.Point(23, 476);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(100, 13);
			this.label47.TabIndex = 218;
			this.label47.Text = "Traitement réalisé :";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.lblSynt_Parcours);
			this.groupBox8.Controls.Add(this.label1);
			this.groupBox8.Controls.Add(this.lblSynt_Histoire);
			this.groupBox8.Controls.Add(this.label3);
			this.groupBox8.Location = new System.Drawing.Point(20, 122);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(825, 82);
			this.groupBox8.TabIndex = 186;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Conditions de réalisation :";
			// 
			// lblSynt_Parcours
			// 
			this.lblSynt_Parcours.BackColor = System.Drawing.SystemColors.Window;
			this.lblSynt_Parcours.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSynt_Parcours.Location = new System.Drawing.Point(132, 25);
			this.lblSynt_Parcours.Name = "lblSynt_Parcours";
			this.lblSynt_Parcours.ReadOnly = true;
			this.lblSynt_Parcours.Size = new System.Drawing.Size(687, 26);
			this.lblSynt_Parcours.TabIndex = 161;
			this.lblSynt_Parcours.Text = "Non renseigné\nr";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(15, 57);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 160;
			this.label1.Text = "Histoire maladie :";
			// 
			// lblSynt_Histoire
			// 
			this.lblSynt_Histoire.AutoSize = true;
			this.lblSynt_Histoire.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_Histoire.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_Histoire.Location = new System.Drawing.Point(129, 57);
			this.lblSynt_Histoire.Name = "lblSynt_Histoire";
			this.lblSynt_Histoire.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_Histoire.TabIndex = 159;
			this.lblSynt_Histoire.Text = TEXTE_NR;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(15, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(108, 13);
			this.label3.TabIndex = 158;
			this.label3.Text = "Parcours du patient :";
			// 
			// lblSynt_EssaiClin
			// 
			this.lblSynt_EssaiClin.AutoSize = true;
			this.lblSynt_EssaiClin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_EssaiClin.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_EssaiClin.Location = new System.Drawing.Point(747, 19);
			this.lblSynt_EssaiClin.Name = "lblSynt_EssaiClin";
			this.lblSynt_EssaiClin.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_EssaiClin.TabIndex = 217;
			this.lblSynt_EssaiClin.Text = TEXTE_NR;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label40.Location = new System.Drawing.Point(607, 71);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(67, 13);
			this.label40.TabIndex = 216;
			this.label40.Text = "Date de fin :";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label43.Location = new System.Drawing.Point(324, 71);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(113, 13);
			this.label43.TabIndex = 215;
			this.label43.Text = "Date 1ère irradiation :";
			// 
			// lblSynt_DateFin
			// 
			this.lblSynt_DateFin.AutoSize = true;
			this.lblSynt_DateFin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_DateFin.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_DateFin.Location = new System.Drawing.Point(680, 71);
			this.lblSynt_DateFin.Name = "lblSynt_DateFin";
			this.lblSynt_DateFin.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_DateFin.TabIndex = 214;
			this.lblSynt_DateFin.Text = TEXTE_NR;
			// 
			// lblSynt_DatePremIrrad
			// 
			this.lblSynt_DatePremIrrad.AutoSize = true;
			this.lblSynt_DatePremIrrad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_DatePremIrrad.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_DatePremIrrad.Location = new System.Drawing.Point(443, 71);
			this.lblSynt_DatePremIrrad.Name = "lblSynt_DatePremIrrad";
			this.lblSynt_DatePremIrrad.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_DatePremIrrad.TabIndex = 212;
			this.lblSynt_DatePremIrrad.Text = TEXTE_NR;
			// 
			// lblSynt_DateDeb
			// 
			this.lblSynt_DateDeb.AutoSize = true;
			this.lblSynt_DateDeb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_DateDeb.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_DateDeb.Location = new System.Drawing.Point(184, 71);
			this.lblSynt_DateDeb.Name = "lblSynt_DateDeb";
			this.lblSynt_DateDeb.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_DateDeb.TabIndex = 210;
			this.lblSynt_DateDeb.Text = TEXTE_NR;
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label75.Location = new System.Drawing.Point(607, 19);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(134, 13);
			this.label75.TabIndex = 152;
			this.label75.Text = "Essai clinique/recherche  : ";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(23, 71);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(83, 13);
			this.label29.TabIndex = 209;
			this.label29.Text = "Date de début :";
			// 
			// lblSynt_LesionPrimitive
			// 
			this.lblSynt_LesionPrimitive.AutoSize = true;
			this.lblSynt_LesionPrimitive.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_LesionPrimitive.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_LesionPrimitive.Location = new System.Drawing.Point(184, 94);
			this.lblSynt_LesionPrimitive.Name = "lblSynt_LesionPrimitive";
			this.lblSynt_LesionPrimitive.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_LesionPrimitive.TabIndex = 163;
			this.lblSynt_LesionPrimitive.Text = TEXTE_NR;
			// 
			// txtIdFicheTraitementSynthese
			// 
			this.txtIdFicheTraitementSynthese.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIdFicheTraitementSynthese.Location = new System.Drawing.Point(187, 17);
			this.txtIdFicheTraitementSynthese.MaxLength = 50;
			this.txtIdFicheTraitementSynthese.Name = "txtIdFicheTraitementSynthese";
			this.txtIdFicheTraitementSynthese.ReadOnly = true;
			this.txtIdFicheTraitementSynthese.Size = new System.Drawing.Size(100, 20);
			this.txtIdFicheTraitementSynthese.TabIndex = 208;
			this.txtIdFicheTraitementSynthese.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(35, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(108, 13);
			this.label4.TabIndex = 207;
			this.label4.Text = "N° fiche traitement : ";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label81.Location = new System.Drawing.Point(23, 94);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(157, 13);
			this.label81.TabIndex = 158;
			this.label81.Text = "Lésion primitive - code CIM 10 :";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(23, 537);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(79, 13);
			this.label82.TabIndex = 202;
			this.label82.Text = "Commentaires :";
			// 
			// txtCommentSynthese
			// 
			this.txtCommentSynthese.Location = new System.Drawing.Point(129, 534);
			this.txtCommentSynthese.MaxLength = 255;
			this.txtCommentSynthese.Name = "txtCommentSynthese";
			this.txtCommentSynthese.Size = new System.Drawing.Size(716, 49);
			this.txtCommentSynthese.TabIndex = 201;
			this.txtCommentSynthese.Text = "";
			// 
			// lblValidation
			// 
			this.lblValidation.AutoSize = true;
			this.lblValidation.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValidation.ForeColor = System.Drawing.Color.Red;
			this.lblValidation.Location = new System.Drawing.Point(583, 599);
			this.lblValidation.Name = "lblValidation";
			this.lblValidation.Size = new System.Drawing.Size(77, 23);
			this.lblValidation.TabIndex = 198;
			this.lblValidation.Text = "OK/KO";
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label101.Location = new System.Drawing.Point(258, 599);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(313, 23);
			this.label101.TabIndex = 197;
			this.label101.Text = "VALIDATION QUESTIONNAIRE ";
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.lblSynt_CauseAllonge);
			this.groupBox14.Controls.Add(this.lblSynt_Modificateurs);
			this.groupBox14.Controls.Add(this.label8);
			this.groupBox14.Controls.Add(this.label42);
			this.groupBox14.Controls.Add(this.lblSynt_Fractionnement);
			this.groupBox14.Controls.Add(this.label32);
			this.groupBox14.Location = new System.Drawing.Point(20, 350);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(825, 114);
			this.groupBox14.TabIndex = 186;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Modificateurs";
			// 
			// lblSynt_CauseAllonge
			// 
			this.lblSynt_CauseAllonge.BackColor = System.Drawing.SystemColors.Window;
			this.lblSynt_CauseAllonge.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSynt_CauseAllonge.Location = new System.Drawing.Point(128, 79);
			this.lblSynt_CauseAllonge.Name = "lblSynt_CauseAllonge";
			this.lblSynt_CauseAllonge.ReadOnly = true;
			this.lblSynt_CauseAllonge.Size = new System.Drawing.Size(691, 26);
			this.lblSynt_CauseAllonge.TabIndex = 166;
			this.lblSynt_CauseAllonge.Text = "Non renseigné\nr";
			// 
			// lblSynt_Modificateurs
			// 
			this.lblSynt_Modificateurs.BackColor = System.Drawing.SystemColors.Window;
			this.lblSynt_Modificateurs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSynt_Modificateurs.Location = new System.Drawing.Point(128, 19);
			this.lblSynt_Modificateurs.Name = "lblSynt_Modificateurs";
			this.lblSynt_Modificateurs.ReadOnly = true;
			this.lblSynt_Modificateurs.Size = new System.Drawing.Size(691, 26);
			this.lblSynt_Modificateurs.TabIndex = 165;
			this.lblSynt_Modificateurs.Text = "Non renseigné\nr";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(15, 79);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(110, 13);
			this.label8.TabIndex = 164;
			this.label8.Text = "Causes allongement :";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label42.Location = new System.Drawing.Point(17, 50);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(89, 13);
			this.label42.TabIndex = 162;
			this.label42.Text = "Fractionnement :";
			// 
			// lblSynt_Fractionnement
			// 
			this.lblSynt_Fractionnement.AutoSize = true;
			this.lblSynt_Fractionnement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_Fractionnement.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_Fractionnement.Location = new System.Drawing.Point(125, 50);
			this.lblSynt_Fractionnement.Name = "lblSynt_Fractionnement";
			this.lblSynt_Fractionnement.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_Fractionnement.TabIndex = 161;
			this.lblSynt_Fractionnement.Text = TEXTE_NR;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label32.Location = new System.Drawing.Point(17, 19);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(78, 13);
			this.label32.TabIndex = 160;
			this.label32.Text = "Modificateurs :";
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.lblSynt_VolumesIrradies);
			this.groupBox13.Location = new System.Drawing.Point(20, 221);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(825, 67);
			this.groupBox13.TabIndex = 185;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Volumes irradiés";
			// 
			// lblSynt_VolumesIrradies
			// 
			this.lblSynt_VolumesIrradies.BackColor = System.Drawing.SystemColors.Window;
			this.lblSynt_VolumesIrradies.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSynt_VolumesIrradies.Location = new System.Drawing.Point(20, 19);
			this.lblSynt_VolumesIrradies.Name = "lblSynt_VolumesIrradies";
			this.lblSynt_VolumesIrradies.ReadOnly = true;
			this.lblSynt_VolumesIrradies.Size = new System.Drawing.Size(799, 42);
			this.lblSynt_VolumesIrradies.TabIndex = 162;
			this.lblSynt_VolumesIrradies.Text = "Non renseigné\nr\nr";
			// 
			// lblSynt_IdPatient
			// 
			this.lblSynt_IdPatient.AutoSize = true;
			this.lblSynt_IdPatient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_IdPatient.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_IdPatient.Location = new System.Drawing.Point(443, 19);
			this.lblSynt_IdPatient.Name = "lblSynt_IdPatient";
			this.lblSynt_IdPatient.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_IdPatient.TabIndex = 150;
			this.lblSynt_IdPatient.Text = TEXTE_NR;
			// 
			// lblSynt_Forfait
			// 
			this.lblSynt_Forfait.AutoSize = true;
			this.lblSynt_Forfait.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSynt_Forfait.ForeColor = System.Drawing.Color.Black;
			this.lblSynt_Forfait.Location = new System.Drawing.Point(184, 48);
			this.lblSynt_Forfait.Name = "lblSynt_Forfait";
			this.lblSynt_Forfait.Size = new System.Drawing.Size(76, 13);
			this.lblSynt_Forfait.TabIndex = 147;
			this.lblSynt_Forfait.Text = TEXTE_NR;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(158, 106);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(0, 13);
			this.label9.TabIndex = 146;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(23, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(143, 13);
			this.label10.TabIndex = 145;
			this.label10.Text = "Forfait /Technique spéciale :";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(324, 19);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(101, 13);
			this.label7.TabIndex = 142;
			this.label7.Text = "Identifiant patient :";
			// 
			// gp
			// 
			this.gp.Controls.Add(this.btAjouter);
			this.gp.Controls.Add(this.btSupprimer);
			this.gp.Controls.Add(this.grDossiers);
			this.gp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gp.Location = new System.Drawing.Point(14, 3);
			this.gp.Name = "gp";
			this.gp.Size = new System.Drawing.Size(877, 193);
			this.gp.TabIndex = 0;
			this.gp.TabStop = false;
			this.gp.Text = "Fiches de radiothérapie";
			// 
			// btAjouter
			// 
			this.btAjouter.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btAjouter.Location = new System.Drawing.Point(748, 36);
			this.btAjouter.Name = "btAjouter";
			this.btAjouter.Size = new System.Drawing.Size(113, 23);
			this.btAjouter.TabIndex = 115;
			this.btAjouter.Text = "&Ajouter";
			this.btAjouter.UseVisualStyleBackColor = true;
			this.btAjouter.Click += new System.EventHandler(this.btAjouter_Click);
			// 
			// btSupprimer
			// 
			this.btSupprimer.ForeColor = System.Drawing.Color.MidnightBlue;
			this.btSupprimer.Location = new System.Drawing.Point(748, 78);
			this.btSupprimer.Name = "btSupprimer";
			this.btSupprimer.Size = new System.Drawing.Size(113, 23);
			this.btSupprimer.TabIndex = 116;
			this.btSupprimer.Text = "&Supprimer";
			this.btSupprimer.UseVisualStyleBackColor = true;
			this.btSupprimer.Click += new System.EventHandler(this.btSupprimer_Click);
			// 
			// grDossiers
			// 
			this.grDossiers.AllowUserToAddRows = false;
			this.grDossiers.AllowUserToDeleteRows = false;
			this.grDossiers.AllowUserToOrderColumns = true;
			this.grDossiers.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.PowderBlue;
			this.grDossiers.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.grDossiers.BackgroundColor = System.Drawing.Color.Lavender;
			this.grDossiers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grDossiers.CausesValidation = false;
			this.grDossiers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.PowderBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grDossiers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grDossiers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grDossiers.DefaultCellStyle = dataGridViewCellStyle3;
			this.grDossiers.GridColor = System.Drawing.Color.Gainsboro;
			this.grDossiers.Location = new System.Drawing.Point(6, 20);
			this.grDossiers.MultiSelect = false;
			this.grDossiers.Name = "grDossiers";
			this.grDossiers.ReadOnly = true;
			this.grDossiers.RowHeadersVisible = false;
			this.grDossiers.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DodgerBlue;
			this.grDossiers.RowTemplate.Height = 18;
			this.grDossiers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grDossiers.Size = new System.Drawing.Size(729, 161);
			this.grDossiers.StandardTab = true;
			this.grDossiers.TabIndex = 1;
			this.grDossiers.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grDossiers_RowValidating);
			this.grDossiers.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grDossiers_RowLeave);
			this.grDossiers.SelectionChanged += new System.EventHandler(this.grDossiers_SelectionChanged);
			// 
			// ucDossiers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnEnregistrer);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.gp);
			this.Name = "ucDossiers";
			this.Size = new System.Drawing.Size(1013, 947);
			this.tabControl1.ResumeLayout(false);
			this.tabIdentTraitement.ResumeLayout(false);
			this.tabIdentTraitement.PerformLayout();
			this.gbDonneesAdmin.ResumeLayout(false);
			this.gbDonneesAdmin.PerformLayout();
			this.panelDonneesAdmin.ResumeLayout(false);
			this.panelDonneesAdmin.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.gbEssaiClinique.ResumeLayout(false);
			this.gbEssaiClinique.PerformLayout();
			this.gbForfait.ResumeLayout(false);
			this.gbForfait.PerformLayout();
			this.tabDataClinique.ResumeLayout(false);
			this.tabDataClinique.PerformLayout();
			this.gbVolumesIrradies.ResumeLayout(false);
			this.gbVolumesIrradies.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.gbHistoireMaladie.ResumeLayout(false);
			this.gbHistoireMaladie.PerformLayout();
			this.gbParcours.ResumeLayout(false);
			this.gbParcours.PerformLayout();
			this.tabDataRadiotherapie.ResumeLayout(false);
			this.gbModificateurs.ResumeLayout(false);
			this.gbModificateurs.PerformLayout();
			this.gbCauseAllongement.ResumeLayout(false);
			this.gbCauseAllongement.PerformLayout();
			this.panelMotifCauseAllonge.ResumeLayout(false);
			this.panelMotifCauseAllonge.PerformLayout();
			this.gbPrescriptions.ResumeLayout(false);
			this.gbPrescriptions.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tabTraitementRealise.ResumeLayout(false);
			this.gbTraiteRealise.ResumeLayout(false);
			this.gbTraiteRealise.PerformLayout();
			this.gbTraitementChangement.ResumeLayout(false);
			this.gbTraitementChangement.PerformLayout();
			this.gbTraitementArrete.ResumeLayout(false);
			this.gbTraitementArrete.PerformLayout();
			this.TabSynthese.ResumeLayout(false);
			this.TabSynthese.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.gp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grDossiers)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
