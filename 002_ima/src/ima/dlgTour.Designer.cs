using System.Windows.Forms;

namespace ima
{
	/// <summary>
	/// The layout of dlgTour.cs's record (a tour's catalogue data), which no piece lays out: the pages are chosen from the
	/// left menu (the tab headers are hidden); the third page lists the tour's services (dlgTour.Services, dlgTourService), the
	/// fourth and fifth its files and photos.
	/// </summary>
	public partial class dlgTour
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTour));
			this.lblPoznamka = new pComponents.pLabel();
			this.label5 = new pComponents.pLabel();
			this.label6 = new pComponents.pLabel();
			this.label18 = new pComponents.pLabel();
			this.label19 = new pComponents.pLabel();
			this.tabControl1 = new pComponents.pTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label1 = new pComponents.pLabel();
			this.txtMeno = new pComponents.pTextBox();
			this.label2 = new pComponents.pLabel();
			this.txtPopis = new pComponents.pTextBox();
			this.label3 = new pComponents.pLabel();
			this.dateFrom = new pComponents.pSpecialDateTimePicker();
			this.label4 = new pComponents.pLabel();
			this.dateTo = new pComponents.pSpecialDateTimePicker();
			this.label7 = new pComponents.pLabel();
			this.cbx_spadaAXC = new pComponents.pComboBox();
			this.label8 = new pComponents.pLabel();
			this.cbx_pripustil = new pComponents.pComboBox();
			this.label9 = new pComponents.pLabel();
			this.cbx_schvalil_druhe = new pComponents.pComboBox();
			this.label12 = new pComponents.pLabel();
			this.cbx_vypracoval = new pComponents.pMultiColumnCombo();
			this.toolButton1 = new pComponents.pToolButton();
			this.label13 = new pComponents.pLabel();
			this.cbx_Kraj = new pComponents.pMultiColumnCombo();
			this.label14 = new pComponents.pLabel();
			this.cbx_okres = new pComponents.pComboBox();
			this.label15 = new pComponents.pLabel();
			this.m_oblast = new ima.ucMasterDataCombo();
			this.label10 = new pComponents.pLabel();
			this.m_podoblast = new ima.ucMasterDataCombo();
			this.label11 = new pComponents.pLabel();
			this.m_druh = new ima.ucMasterDataCombo();
			this.label17 = new pComponents.pLabel();
			this.m_vlastnictvo = new ima.ucMasterDataCombo();
			this.label16 = new pComponents.pLabel();
			this.m_stav = new ima.ucMasterDataCombo();
			this.m_usek = new ima.ucMasterDataCombo();
			this.panel1 = new pComponents.pPanel();
			this.numUpDown1 = new pComponents.pNumericUpDown();
			this.numUpDown2 = new pComponents.pNumericUpDown();
			this.numUpDown3 = new pComponents.pNumericUpDown();
			this.numUpDown4 = new pComponents.pNumericUpDown();
			this.checkBox1 = new pComponents.pCheckBox();
			this.checkBox2 = new pComponents.pCheckBox();
			this.checkBox3 = new pComponents.pCheckBox();
			this.panel5 = new pComponents.pPanel();
			this.label20 = new pComponents.pLabel();
			this.rePoznamka = new ima.ucRichEdit();
			this.panel6 = new pComponents.pPanel();
			this.label21 = new pComponents.pLabel();
			this.panel4 = new pComponents.pPanel();
			this.toolButton2 = new pComponents.pToolButton();
			this.bmodify = new pComponents.pToolButton();
			this.toolButton4 = new pComponents.pToolButton();
			this.toolButton5 = new pComponents.pToolButton();
			this.panel2 = new pComponents.pPanel();
			this.dbTours = new pComponents.pDBGridViewSpecial_Ima2();
			this.panel3 = new pComponents.pPanel();
			this.panel7 = new pComponents.pPanel();
			this.label22 = new pComponents.pLabel();
			this.toolStrip1 = new pComponents.pToolStrip();
			this.toolStrip2 = new pComponents.pToolStrip();
			this.uploadedFiles1 = new ima.ucUploadedFiles();
			this.panel8 = new pComponents.pPanel();
			this.label23 = new pComponents.pLabel();
			this.toolStrip3 = new pComponents.pToolStrip();
			this.toolStrip4 = new pComponents.pToolStrip();
			this.uploadedPhotos2 = new ima.ucUploadedPhotos();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlLeftMenu.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown4)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dbTours)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel7.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.panel8.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlLeftMenu
			// 
			this.pnlLeftMenu.Controls.Add(this.lblPoznamka);
			this.pnlLeftMenu.Controls.Add(this.label5);
			this.pnlLeftMenu.Controls.Add(this.label6);
			this.pnlLeftMenu.Controls.Add(this.label18);
			this.pnlLeftMenu.Controls.Add(this.label19);
			// 
			// pnlCenter
			// 
			this.pnlCenter.Controls.Add(this.tabControl1);
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Location = new System.Drawing.Point(10, 12);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(140, 22);
			this.lblPoznamka.Text = "Základné údaje";
			this.lblPoznamka.Tag = "0";
			this.lblPoznamka.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPoznamka.Click += new System.EventHandler(this.odsek_vypracoval_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 40);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(140, 22);
			this.label5.Text = "Poznámka";
			this.label5.Tag = "1";
			this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label5.Click += new System.EventHandler(this.odsek_vypracoval_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 68);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(140, 22);
			this.label6.Text = "Služby";
			this.label6.Tag = "2";
			this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label6.Click += new System.EventHandler(this.odsek_vypracoval_Click);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(10, 96);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(140, 22);
			this.label18.Text = "Súbory";
			this.label18.Tag = "3";
			this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label18.Click += new System.EventHandler(this.odsek_vypracoval_Click);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(10, 124);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(140, 22);
			this.label19.Text = "Fotografie";
			this.label19.Tag = "4";
			this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label19.Click += new System.EventHandler(this.odsek_vypracoval_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(600, 460);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.checkBox3);
			this.tabPage1.Controls.Add(this.checkBox2);
			this.tabPage1.Controls.Add(this.checkBox1);
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Controls.Add(this.m_usek);
			this.tabPage1.Controls.Add(this.m_stav);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.m_vlastnictvo);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.m_druh);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.m_podoblast);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.m_oblast);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.cbx_okres);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.cbx_Kraj);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.toolButton1);
			this.tabPage1.Controls.Add(this.cbx_vypracoval);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.cbx_schvalil_druhe);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.cbx_pripustil);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.cbx_spadaAXC);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.dateTo);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.dateFrom);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.txtPopis);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.txtMeno);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(592, 434);
			this.tabPage1.Text = "Základné údaje";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.rePoznamka);
			this.tabPage2.Controls.Add(this.panel5);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(592, 434);
			this.tabPage2.Text = "Poznámka";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel2);
			this.tabPage3.Controls.Add(this.panel3);
			this.tabPage3.Controls.Add(this.panel4);
			this.tabPage3.Controls.Add(this.panel6);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(592, 434);
			this.tabPage3.Text = "Služby";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.uploadedFiles1);
			this.tabPage4.Controls.Add(this.toolStrip2);
			this.tabPage4.Controls.Add(this.toolStrip1);
			this.tabPage4.Controls.Add(this.panel7);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(592, 434);
			this.tabPage4.Text = "Súbory";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.uploadedPhotos2);
			this.tabPage5.Controls.Add(this.toolStrip4);
			this.tabPage5.Controls.Add(this.toolStrip3);
			this.tabPage5.Controls.Add(this.panel8);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(592, 434);
			this.tabPage5.Text = "Fotografie";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 18);
			this.label1.Text = "Meno";
			// 
			// txtMeno
			// 
			this.txtMeno.Location = new System.Drawing.Point(155, 10);
			this.txtMeno.Name = "txtMeno";
			this.txtMeno.Size = new System.Drawing.Size(300, 22);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(140, 18);
			this.label2.Text = "Popis";
			// 
			// txtPopis
			// 
			this.txtPopis.Location = new System.Drawing.Point(155, 36);
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Size = new System.Drawing.Size(300, 22);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(140, 18);
			this.label3.Text = "Dátum od";
			// 
			// dateFrom
			// 
			this.dateFrom.Location = new System.Drawing.Point(155, 62);
			this.dateFrom.Name = "dateFrom";
			this.dateFrom.Size = new System.Drawing.Size(130, 22);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 91);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(140, 18);
			this.label4.Text = "Dátum do";
			// 
			// dateTo
			// 
			this.dateTo.Location = new System.Drawing.Point(155, 88);
			this.dateTo.Name = "dateTo";
			this.dateTo.Size = new System.Drawing.Size(130, 22);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 117);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(140, 18);
			this.label7.Text = "Spadá pod";
			// 
			// cbx_spadaAXC
			// 
			this.cbx_spadaAXC.Location = new System.Drawing.Point(155, 114);
			this.cbx_spadaAXC.Name = "cbx_spadaAXC";
			this.cbx_spadaAXC.Size = new System.Drawing.Size(300, 22);
			this.cbx_spadaAXC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 143);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(140, 18);
			this.label8.Text = "Pripustil";
			// 
			// cbx_pripustil
			// 
			this.cbx_pripustil.Location = new System.Drawing.Point(155, 140);
			this.cbx_pripustil.Name = "cbx_pripustil";
			this.cbx_pripustil.Size = new System.Drawing.Size(300, 22);
			this.cbx_pripustil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 169);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(140, 18);
			this.label9.Text = "Schválil";
			// 
			// cbx_schvalil_druhe
			// 
			this.cbx_schvalil_druhe.Location = new System.Drawing.Point(155, 166);
			this.cbx_schvalil_druhe.Name = "cbx_schvalil_druhe";
			this.cbx_schvalil_druhe.Size = new System.Drawing.Size(300, 22);
			this.cbx_schvalil_druhe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 195);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(140, 18);
			this.label12.Text = "Vypracoval";
			// 
			// cbx_vypracoval
			// 
			this.cbx_vypracoval.Location = new System.Drawing.Point(155, 192);
			this.cbx_vypracoval.Name = "cbx_vypracoval";
			this.cbx_vypracoval.Size = new System.Drawing.Size(270, 22);
			this.cbx_vypracoval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_vypracoval.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbx_vypracoval.columnNames")));
			// 
			// toolButton1
			// 
			this.toolButton1.Location = new System.Drawing.Point(430, 192);
			this.toolButton1.Name = "toolButton1";
			this.toolButton1.Size = new System.Drawing.Size(25, 22);
			this.toolButton1.Text = "...";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 221);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(140, 18);
			this.label13.Text = "Kraj";
			// 
			// cbx_Kraj
			// 
			this.cbx_Kraj.Location = new System.Drawing.Point(155, 218);
			this.cbx_Kraj.Name = "cbx_Kraj";
			this.cbx_Kraj.Size = new System.Drawing.Size(300, 22);
			this.cbx_Kraj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbx_Kraj.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbx_Kraj.columnNames")));
			this.cbx_Kraj.SelectedValueChanged += new System.EventHandler(this.cbx_Kraj_SelectedValueChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(10, 247);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(140, 18);
			this.label14.Text = "Okres";
			// 
			// cbx_okres
			// 
			this.cbx_okres.Location = new System.Drawing.Point(155, 244);
			this.cbx_okres.Name = "cbx_okres";
			this.cbx_okres.Size = new System.Drawing.Size(300, 22);
			this.cbx_okres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(10, 273);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(140, 18);
			this.label15.Text = "Oblasť";
			// 
			// m_oblast
			// 
			this.m_oblast.Location = new System.Drawing.Point(155, 270);
			this.m_oblast.Name = "m_oblast";
			this.m_oblast.Size = new System.Drawing.Size(300, 22);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 299);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(140, 18);
			this.label10.Text = "Podoblasť";
			// 
			// m_podoblast
			// 
			this.m_podoblast.Location = new System.Drawing.Point(155, 296);
			this.m_podoblast.Name = "m_podoblast";
			this.m_podoblast.Size = new System.Drawing.Size(300, 22);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 325);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(140, 18);
			this.label11.Text = "Druh publikácie";
			// 
			// m_druh
			// 
			this.m_druh.Location = new System.Drawing.Point(155, 322);
			this.m_druh.Name = "m_druh";
			this.m_druh.Size = new System.Drawing.Size(300, 22);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(10, 351);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(140, 18);
			this.label17.Text = "Forma vlastníctva";
			// 
			// m_vlastnictvo
			// 
			this.m_vlastnictvo.Location = new System.Drawing.Point(155, 348);
			this.m_vlastnictvo.Name = "m_vlastnictvo";
			this.m_vlastnictvo.Size = new System.Drawing.Size(300, 22);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(10, 377);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(140, 18);
			this.label16.Text = "Stav evidencie";
			// 
			// m_stav
			// 
			this.m_stav.Location = new System.Drawing.Point(155, 374);
			this.m_stav.Name = "m_stav";
			this.m_stav.Size = new System.Drawing.Size(300, 22);
			// 
			// m_usek
			// 
			this.m_usek.Location = new System.Drawing.Point(155, 400);
			this.m_usek.Name = "m_usek";
			this.m_usek.Size = new System.Drawing.Size(300, 22);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.numUpDown4);
			this.panel1.Controls.Add(this.numUpDown3);
			this.panel1.Controls.Add(this.numUpDown2);
			this.panel1.Controls.Add(this.numUpDown1);
			this.panel1.Location = new System.Drawing.Point(155, 428);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 26);
			// 
			// numUpDown1
			// 
			this.numUpDown1.Location = new System.Drawing.Point(0, 2);
			this.numUpDown1.Name = "numUpDown1";
			this.numUpDown1.Size = new System.Drawing.Size(95, 22);
			this.numUpDown1.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
			// 
			// numUpDown2
			// 
			this.numUpDown2.Location = new System.Drawing.Point(105, 2);
			this.numUpDown2.Name = "numUpDown2";
			this.numUpDown2.Size = new System.Drawing.Size(95, 22);
			this.numUpDown2.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
			// 
			// numUpDown3
			// 
			this.numUpDown3.Location = new System.Drawing.Point(210, 2);
			this.numUpDown3.Name = "numUpDown3";
			this.numUpDown3.Size = new System.Drawing.Size(95, 22);
			this.numUpDown3.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
			// 
			// numUpDown4
			// 
			this.numUpDown4.Location = new System.Drawing.Point(315, 2);
			this.numUpDown4.Name = "numUpDown4";
			this.numUpDown4.Size = new System.Drawing.Size(95, 22);
			this.numUpDown4.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(155, 460);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(130, 20);
			this.checkBox1.Text = "Routed";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(295, 460);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(130, 20);
			this.checkBox2.Text = "Routek";
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(435, 460);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(130, 20);
			this.checkBox3.Text = "Dátum pridania";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.label20);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(592, 26);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(6, 4);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(300, 18);
			this.label20.Text = "Poznámka";
			// 
			// rePoznamka
			// 
			this.rePoznamka.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rePoznamka.Location = new System.Drawing.Point(0, 26);
			this.rePoznamka.Name = "rePoznamka";
			this.rePoznamka.Size = new System.Drawing.Size(592, 408);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label21);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(592, 26);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(6, 4);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(300, 18);
			this.label21.Text = "Služby";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.toolButton5);
			this.panel4.Controls.Add(this.toolButton4);
			this.panel4.Controls.Add(this.bmodify);
			this.panel4.Controls.Add(this.toolButton2);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 26);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(592, 30);
			// 
			// toolButton2
			// 
			this.toolButton2.Location = new System.Drawing.Point(4, 3);
			this.toolButton2.Name = "toolButton2";
			this.toolButton2.Size = new System.Drawing.Size(85, 24);
			this.toolButton2.Text = "Nový";
			this.toolButton2.Click += new System.EventHandler(this.bnext_Click);
			// 
			// bmodify
			// 
			this.bmodify.Location = new System.Drawing.Point(94, 3);
			this.bmodify.Name = "bmodify";
			this.bmodify.Size = new System.Drawing.Size(85, 24);
			this.bmodify.Text = "Upraviť";
			this.bmodify.Click += new System.EventHandler(this.bnext_Click);
			// 
			// toolButton4
			// 
			this.toolButton4.Location = new System.Drawing.Point(184, 3);
			this.toolButton4.Name = "toolButton4";
			this.toolButton4.Size = new System.Drawing.Size(85, 24);
			this.toolButton4.Text = "Vymazať";
			this.toolButton4.Click += new System.EventHandler(this.bdelete_Click);
			// 
			// toolButton5
			// 
			this.toolButton5.Location = new System.Drawing.Point(274, 3);
			this.toolButton5.Name = "toolButton5";
			this.toolButton5.Size = new System.Drawing.Size(85, 24);
			this.toolButton5.Text = "Obnoviť";
			this.toolButton5.Click += new System.EventHandler(this.brefresh_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.dbTours);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 56);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(592, 352);
			// 
			// dbTours
			// 
			this.dbTours.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dbTours.Location = new System.Drawing.Point(0, 0);
			this.dbTours.GridSettings = this.grs;
			this.dbTours.Name = "dbTours";
			this.dbTours.Size = new System.Drawing.Size(592, 352);
			this.dbTours.AllowUserToAddRows = false;
			this.dbTours.AllowUserToDeleteRows = false;
			this.dbTours.ReadOnly = true;
			this.dbTours.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbTours.HiddenFields")));
			this.dbTours.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DbGridDati_Cell_Double_Click);
			this.dbTours.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.bedit_list_Click);
			// 
			// panel3
			// 
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 408);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(592, 26);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label22);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(592, 26);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(6, 4);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(300, 18);
			this.label22.Text = "Súbory";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip1.Location = new System.Drawing.Point(0, 26);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(592, 25);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton1 });
			// 
			// toolStrip2
			// 
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip2.Location = new System.Drawing.Point(0, 51);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(592, 25);
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton2 });
			// 
			// uploadedFiles1
			// 
			this.uploadedFiles1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uploadedFiles1.Location = new System.Drawing.Point(0, 76);
			this.uploadedFiles1.Name = "uploadedFiles1";
			this.uploadedFiles1.Size = new System.Drawing.Size(592, 358);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.label23);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(592, 26);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(6, 4);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(300, 18);
			this.label23.Text = "Fotografie";
			// 
			// toolStrip3
			// 
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip3.Location = new System.Drawing.Point(0, 26);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.Size = new System.Drawing.Size(592, 25);
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton3 });
			// 
			// toolStrip4
			// 
			this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolStrip4.Location = new System.Drawing.Point(0, 51);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.Size = new System.Drawing.Size(592, 25);
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDropDownButton4 });
			// 
			// uploadedPhotos2
			// 
			this.uploadedPhotos2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uploadedPhotos2.Location = new System.Drawing.Point(0, 76);
			this.uploadedPhotos2.Name = "uploadedPhotos2";
			this.uploadedPhotos2.Size = new System.Drawing.Size(592, 358);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem22, this.toolStripMenuItem14 });
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Text = "Stĺpce";
			this.toolStripMenuItem22.Name = "toolStripMenuItem22";
			this.toolStripMenuItem22.CheckOnClick = true;
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.CheckOnClick = true;
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem21, this.toolStripMenuItem24 });
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.Text = "Stĺpce";
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.CheckOnClick = true;
			this.toolStripMenuItem24.Name = "toolStripMenuItem24";
			this.toolStripMenuItem24.CheckOnClick = true;
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem19, this.toolStripMenuItem18 });
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Text = "Stĺpce";
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.CheckOnClick = true;
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.CheckOnClick = true;
			// 
			// toolStripDropDownButton4
			// 
			this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem23, this.toolStripMenuItem17 });
			this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
			this.toolStripDropDownButton4.Text = "Stĺpce";
			this.toolStripMenuItem23.Name = "toolStripMenuItem23";
			this.toolStripMenuItem23.CheckOnClick = true;
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.CheckOnClick = true;
			// 
			// dlgTour
			// 
			this.ClientSize = new System.Drawing.Size(760, 560);
			this.Name = "dlgTour";
			this.Text = "Zájazd";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.Load += new System.EventHandler(this.DlgTourLoad);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgTour_FormClosing);
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip3.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dbTours)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUpDown4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDown1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.pnlCenter.ResumeLayout(false);
			this.pnlLeftMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
