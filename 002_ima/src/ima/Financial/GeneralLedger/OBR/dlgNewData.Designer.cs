namespace ima.Financial.GeneralLedger.OBR
{
    public class dlgNewData : Repository.dlgBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgNewData()
        {
            InitializeComponent();
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNewData));
            this.m_PContent = new pComponents.pPanel();
            this.m_PCollapsePanel1 = new pComponents.pCollapsePanel();
            this.m_LCodeOBR = new pComponents.pLabel();
            this.m_TICodeOBR = new pComponents.pTextBox();
            this.m_TIShortDescription = new pComponents.pTextBox();
            this.m_LShortDescription = new pComponents.pLabel();
            this.m_LLongDescription = new pComponents.pLabel();
            this.m_TILongDescription = new pComponents.pTextBox();
            this.m_TISolde = new pComponents.pMaskedTextBox();
            this.m_LSolde = new pComponents.pLabel();
            this.m_PIDate2 = new pComponents.pSpecialDateTimePicker();
            this.m_LDate2 = new pComponents.pLabel();
            this.m_PIDate1 = new pComponents.pSpecialDateTimePicker();
            this.m_LDate1 = new pComponents.pLabel();
            this.m_LEtat = new pComponents.pLabel();
            this.m_LSeparator1 = new pComponents.pLabel();
            this.m_TIEtat = new pComponents.pTextBox();
            this.m_LRef19 = new pComponents.pLabel();
            this.m_LRef20 = new pComponents.pLabel();
            this.m_TIRef17 = new pComponents.pTextBox();
            this.m_TIRef18 = new pComponents.pTextBox();
            this.m_TIRef21 = new pComponents.pTextBox();
            this.m_LRef23 = new pComponents.pLabel();
            this.m_LRef21 = new pComponents.pLabel();
            this.m_LRef22 = new pComponents.pLabel();
            this.m_TIRef23 = new pComponents.pTextBox();
            this.m_TIRef22 = new pComponents.pTextBox();
            this.m_TIRef24 = new pComponents.pTextBox();
            this.m_LRef26 = new pComponents.pLabel();
            this.m_LRef24 = new pComponents.pLabel();
            this.m_LRef25 = new pComponents.pLabel();
            this.m_TIRef25 = new pComponents.pTextBox();
            this.m_TIRef26 = new pComponents.pTextBox();
            this.m_TIRef27 = new pComponents.pTextBox();
            this.m_LRef27 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.m_PContent.SuspendLayout();
            this.m_PCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 574);
            this.pPanel1.Size = new System.Drawing.Size(939, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(739, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "n_page_attach.png");
            this.imlGridMenu.Images.SetKeyName(1, "n_page_attach_remove.png");
            this.imlGridMenu.Images.SetKeyName(2, "n_add.png");
            this.imlGridMenu.Images.SetKeyName(3, "n_delete.png");
            this.imlGridMenu.Images.SetKeyName(4, "n_layout_edit.png");
            // 
            // m_PContent
            // 
            this.m_PContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_PContent.Controls.Add(this.m_PCollapsePanel1);
            this.m_PContent.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.m_PContent.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.m_PContent.Location = new System.Drawing.Point(0, 0);
            this.m_PContent.Name = "m_PContent";
            this.m_PContent.Size = new System.Drawing.Size(939, 574);
            this.m_PContent.TabIndex = 1;
            // 
            // m_PCollapsePanel1
            // 
            this.m_PCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.m_PCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.m_PCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef24);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef27);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef26);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef25);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef26);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef24);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef25);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef27);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef22);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef23);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef21);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef23);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef21);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef22);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef18);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIRef17);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef20);
            this.m_PCollapsePanel1.Controls.Add(this.m_LRef19);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIEtat);
            this.m_PCollapsePanel1.Controls.Add(this.m_LSeparator1);
            this.m_PCollapsePanel1.Controls.Add(this.m_LEtat);
            this.m_PCollapsePanel1.Controls.Add(this.m_PIDate1);
            this.m_PCollapsePanel1.Controls.Add(this.m_LDate1);
            this.m_PCollapsePanel1.Controls.Add(this.m_PIDate2);
            this.m_PCollapsePanel1.Controls.Add(this.m_LDate2);
            this.m_PCollapsePanel1.Controls.Add(this.m_TISolde);
            this.m_PCollapsePanel1.Controls.Add(this.m_LSolde);
            this.m_PCollapsePanel1.Controls.Add(this.m_LLongDescription);
            this.m_PCollapsePanel1.Controls.Add(this.m_TILongDescription);
            this.m_PCollapsePanel1.Controls.Add(this.m_TIShortDescription);
            this.m_PCollapsePanel1.Controls.Add(this.m_LShortDescription);
            this.m_PCollapsePanel1.Controls.Add(this.m_LCodeOBR);
            this.m_PCollapsePanel1.Controls.Add(this.m_TICodeOBR);
            this.m_PCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_PCollapsePanel1.FullHeight = 100;
            this.m_PCollapsePanel1.FullWidth = 200;
            this.m_PCollapsePanel1.Int1 = 0;
            this.m_PCollapsePanel1.Int2 = 0;
            this.m_PCollapsePanel1.Int3 = 0;
            this.m_PCollapsePanel1.Int4 = 0;
            this.m_PCollapsePanel1.Location = new System.Drawing.Point(0, 0);
            this.m_PCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.m_PCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.m_PCollapsePanel1.Name = "m_PCollapsePanel1";
            this.m_PCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.m_PCollapsePanel1.Size = new System.Drawing.Size(939, 526);
            this.m_PCollapsePanel1.Str1 = null;
            this.m_PCollapsePanel1.Str2 = null;
            this.m_PCollapsePanel1.Str3 = null;
            this.m_PCollapsePanel1.Str4 = null;
            this.m_PCollapsePanel1.TabIndex = 0;
            this.m_PCollapsePanel1.Title = "";
            this.m_PCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_PCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.m_PCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.m_PCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // m_LCodeOBR
            // 
            this.m_LCodeOBR.Int1 = 0;
            this.m_LCodeOBR.Location = new System.Drawing.Point(12, 28);
            this.m_LCodeOBR.Name = "m_LCodeOBR";
            this.m_LCodeOBR.pText1 = "";
            this.m_LCodeOBR.pText2 = "";
            this.m_LCodeOBR.pText3 = "";
            this.m_LCodeOBR.Size = new System.Drawing.Size(117, 14);
            this.m_LCodeOBR.TabIndex = 26;
            this.m_LCodeOBR.Text = "Code OBR";
            this.m_LCodeOBR.UseCompatibleTextRendering = true;
            // 
            // m_TICodeOBR
            // 
            this.m_TICodeOBR.BackColor = System.Drawing.Color.White;
            this.m_TICodeOBR.DefaultValue = double.NaN;
            this.m_TICodeOBR.Enabled = false;
            this.m_TICodeOBR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TICodeOBR.Location = new System.Drawing.Point(12, 46);
            this.m_TICodeOBR.MaxLength = 50;
            this.m_TICodeOBR.Name = "m_TICodeOBR";
            this.m_TICodeOBR.pColor = System.Drawing.Color.White;
            this.m_TICodeOBR.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TICodeOBR.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TICodeOBR.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TICodeOBR.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TICodeOBR.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TICodeOBR.pText1 = "";
            this.m_TICodeOBR.pText2 = "";
            this.m_TICodeOBR.pText3 = "";
            this.m_TICodeOBR.pType = TEditType.etText;
            this.m_TICodeOBR.Size = new System.Drawing.Size(165, 20);
            this.m_TICodeOBR.TabIndex = 25;
            this.m_TICodeOBR.Value = "";
            // 
            // m_TIShortDescription
            // 
            this.m_TIShortDescription.BackColor = System.Drawing.Color.White;
            this.m_TIShortDescription.DefaultValue = double.NaN;
            this.m_TIShortDescription.Enabled = false;
            this.m_TIShortDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIShortDescription.Location = new System.Drawing.Point(183, 46);
            this.m_TIShortDescription.MaxLength = 50;
            this.m_TIShortDescription.Name = "m_TIShortDescription";
            this.m_TIShortDescription.pColor = System.Drawing.Color.White;
            this.m_TIShortDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIShortDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIShortDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIShortDescription.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIShortDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIShortDescription.pText1 = "";
            this.m_TIShortDescription.pText2 = "";
            this.m_TIShortDescription.pText3 = "";
            this.m_TIShortDescription.pType = TEditType.etText;
            this.m_TIShortDescription.Size = new System.Drawing.Size(165, 20);
            this.m_TIShortDescription.TabIndex = 27;
            this.m_TIShortDescription.Value = "";
            // 
            // m_LShortDescription
            // 
            this.m_LShortDescription.Int1 = 0;
            this.m_LShortDescription.Location = new System.Drawing.Point(183, 29);
            this.m_LShortDescription.Name = "m_LShortDescription";
            this.m_LShortDescription.pText1 = "";
            this.m_LShortDescription.pText2 = "";
            this.m_LShortDescription.pText3 = "";
            this.m_LShortDescription.Size = new System.Drawing.Size(117, 14);
            this.m_LShortDescription.TabIndex = 28;
            this.m_LShortDescription.Text = "Intitulé court";
            this.m_LShortDescription.UseCompatibleTextRendering = true;
            // 
            // m_LLongDescription
            // 
            this.m_LLongDescription.ForeColor = System.Drawing.Color.OrangeRed;
            this.m_LLongDescription.Int1 = 0;
            this.m_LLongDescription.Location = new System.Drawing.Point(354, 29);
            this.m_LLongDescription.Name = "m_LLongDescription";
            this.m_LLongDescription.pText1 = "";
            this.m_LLongDescription.pText2 = "";
            this.m_LLongDescription.pText3 = "";
            this.m_LLongDescription.Size = new System.Drawing.Size(279, 14);
            this.m_LLongDescription.TabIndex = 30;
            this.m_LLongDescription.Text = "Intitulé long (Obligatoire)";
            this.m_LLongDescription.UseCompatibleTextRendering = true;
            // 
            // m_TILongDescription
            // 
            this.m_TILongDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_TILongDescription.BackColor = System.Drawing.Color.White;
            this.m_TILongDescription.DefaultValue = double.NaN;
            this.m_TILongDescription.Enabled = false;
            this.m_TILongDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TILongDescription.ForeColor = System.Drawing.Color.OrangeRed;
            this.m_TILongDescription.Location = new System.Drawing.Point(354, 46);
            this.m_TILongDescription.MaxLength = 100;
            this.m_TILongDescription.Name = "m_TILongDescription";
            this.m_TILongDescription.pColor = System.Drawing.Color.White;
            this.m_TILongDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TILongDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TILongDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TILongDescription.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TILongDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TILongDescription.pText1 = "";
            this.m_TILongDescription.pText2 = "";
            this.m_TILongDescription.pText3 = "";
            this.m_TILongDescription.pType = TEditType.etText;
            this.m_TILongDescription.Size = new System.Drawing.Size(379, 20);
            this.m_TILongDescription.TabIndex = 29;
            this.m_TILongDescription.Value = "";
            // 
            // m_TISolde
            // 
            this.m_TISolde.Enabled = false;
            this.m_TISolde.Location = new System.Drawing.Point(742, 44);
            this.m_TISolde.Mask = "00000000000000000.00";
            this.m_TISolde.Name = "m_TISolde";
            this.m_TISolde.Size = new System.Drawing.Size(144, 22);
            this.m_TISolde.TabIndex = 31;
            // 
            // m_LSolde
            // 
            this.m_LSolde.Int1 = 0;
            this.m_LSolde.Location = new System.Drawing.Point(742, 27);
            this.m_LSolde.Name = "m_LSolde";
            this.m_LSolde.pText1 = "";
            this.m_LSolde.pText2 = "";
            this.m_LSolde.pText3 = "";
            this.m_LSolde.Size = new System.Drawing.Size(163, 14);
            this.m_LSolde.TabIndex = 32;
            this.m_LSolde.Text = "Solde à date";
            this.m_LSolde.UseCompatibleTextRendering = true;
            // 
            // m_PIDate2
            // 
            this.m_PIDate2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.m_PIDate2.Enabled = false;
            this.m_PIDate2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.m_PIDate2.Location = new System.Drawing.Point(12, 95);
            this.m_PIDate2.Name = "m_PIDate2";
            this.m_PIDate2.Size = new System.Drawing.Size(117, 25);
            this.m_PIDate2.TabIndex = 33;
            this.m_PIDate2.UseShortTimeFormat = false;
            this.m_PIDate2.Value = -1;
            // 
            // m_LDate2
            // 
            this.m_LDate2.Int1 = 0;
            this.m_LDate2.Location = new System.Drawing.Point(12, 77);
            this.m_LDate2.Name = "m_LDate2";
            this.m_LDate2.pText1 = "";
            this.m_LDate2.pText2 = "";
            this.m_LDate2.pText3 = "";
            this.m_LDate2.Size = new System.Drawing.Size(117, 14);
            this.m_LDate2.TabIndex = 34;
            this.m_LDate2.Text = "Début validité";
            this.m_LDate2.UseCompatibleTextRendering = true;
            // 
            // m_PIDate1
            // 
            this.m_PIDate1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.m_PIDate1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.m_PIDate1.Location = new System.Drawing.Point(183, 95);
            this.m_PIDate1.Name = "m_PIDate1";
            this.m_PIDate1.Size = new System.Drawing.Size(117, 25);
            this.m_PIDate1.TabIndex = 35;
            this.m_PIDate1.UseShortTimeFormat = false;
            this.m_PIDate1.Value = -1;
            // 
            // m_LDate1
            // 
            this.m_LDate1.Int1 = 0;
            this.m_LDate1.Location = new System.Drawing.Point(183, 77);
            this.m_LDate1.Name = "m_LDate1";
            this.m_LDate1.pText1 = "";
            this.m_LDate1.pText2 = "";
            this.m_LDate1.pText3 = "";
            this.m_LDate1.Size = new System.Drawing.Size(117, 14);
            this.m_LDate1.TabIndex = 36;
            this.m_LDate1.Text = "Date de création";
            this.m_LDate1.UseCompatibleTextRendering = true;
            // 
            // m_LEtat
            // 
            this.m_LEtat.Int1 = 0;
            this.m_LEtat.Location = new System.Drawing.Point(12, 161);
            this.m_LEtat.Name = "m_LEtat";
            this.m_LEtat.pText1 = "";
            this.m_LEtat.pText2 = "";
            this.m_LEtat.pText3 = "";
            this.m_LEtat.Size = new System.Drawing.Size(124, 15);
            this.m_LEtat.TabIndex = 81;
            this.m_LEtat.Text = "Etat de l\'infomation :";
            this.m_LEtat.UseCompatibleTextRendering = true;
            // 
            // m_LSeparator1
            // 
            this.m_LSeparator1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.m_LSeparator1.Int1 = 0;
            this.m_LSeparator1.Location = new System.Drawing.Point(12, 140);
            this.m_LSeparator1.Name = "m_LSeparator1";
            this.m_LSeparator1.pText1 = "";
            this.m_LSeparator1.pText2 = "";
            this.m_LSeparator1.pText3 = "";
            this.m_LSeparator1.Size = new System.Drawing.Size(124, 15);
            this.m_LSeparator1.TabIndex = 82;
            this.m_LSeparator1.Text = "Remarques";
            this.m_LSeparator1.UseCompatibleTextRendering = true;
            // 
            // m_TIEtat
            // 
            this.m_TIEtat.BackColor = System.Drawing.Color.White;
            this.m_TIEtat.DefaultValue = double.NaN;
            this.m_TIEtat.Enabled = false;
            this.m_TIEtat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIEtat.Location = new System.Drawing.Point(12, 179);
            this.m_TIEtat.MaxLength = 50;
            this.m_TIEtat.Name = "m_TIEtat";
            this.m_TIEtat.pColor = System.Drawing.Color.White;
            this.m_TIEtat.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIEtat.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIEtat.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIEtat.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIEtat.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIEtat.pText1 = "";
            this.m_TIEtat.pText2 = "";
            this.m_TIEtat.pText3 = "";
            this.m_TIEtat.pType = TEditType.etText;
            this.m_TIEtat.Size = new System.Drawing.Size(203, 20);
            this.m_TIEtat.TabIndex = 83;
            this.m_TIEtat.Value = "";
            // 
            // m_LRef20
            // 
            this.m_LRef20.Int1 = 0;
            this.m_LRef20.Location = new System.Drawing.Point(323, 159);
            this.m_LRef20.Name = "m_LRef20";
            this.m_LRef20.pText1 = "";
            this.m_LRef20.pText2 = "";
            this.m_LRef20.pText3 = "";
            this.m_LRef20.Size = new System.Drawing.Size(189, 17);
            this.m_LRef20.TabIndex = 84;
            this.m_LRef20.Text = "Ref rang regroupement";
            this.m_LRef20.UseCompatibleTextRendering = true;
            // 
            // m_LRef19
            // 
            this.m_LRef19.Int1 = 0;
            this.m_LRef19.Location = new System.Drawing.Point(221, 159);
            this.m_LRef19.Name = "m_LRef19";
            this.m_LRef19.pText1 = "";
            this.m_LRef19.pText2 = "";
            this.m_LRef19.pText3 = "";
            this.m_LRef19.Size = new System.Drawing.Size(96, 17);
            this.m_LRef19.TabIndex = 85;
            this.m_LRef19.Text = "Ref taille obr";
            this.m_LRef19.UseCompatibleTextRendering = true;
            // 
            // m_TIRef17
            // 
            this.m_TIRef17.BackColor = System.Drawing.Color.White;
            this.m_TIRef17.DefaultValue = double.NaN;
            this.m_TIRef17.Enabled = false;
            this.m_TIRef17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef17.Location = new System.Drawing.Point(221, 179);
            this.m_TIRef17.MaxLength = 50;
            this.m_TIRef17.Name = "m_TIRef17";
            this.m_TIRef17.pColor = System.Drawing.Color.White;
            this.m_TIRef17.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef17.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef17.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef17.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef17.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef17.pText1 = "";
            this.m_TIRef17.pText2 = "";
            this.m_TIRef17.pText3 = "";
            this.m_TIRef17.pType = TEditType.etText;
            this.m_TIRef17.Size = new System.Drawing.Size(96, 20);
            this.m_TIRef17.TabIndex = 86;
            this.m_TIRef17.Value = "";
            // 
            // m_TIRef18
            // 
            this.m_TIRef18.BackColor = System.Drawing.Color.White;
            this.m_TIRef18.DefaultValue = double.NaN;
            this.m_TIRef18.Enabled = false;
            this.m_TIRef18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef18.Location = new System.Drawing.Point(323, 179);
            this.m_TIRef18.MaxLength = 50;
            this.m_TIRef18.Name = "m_TIRef18";
            this.m_TIRef18.pColor = System.Drawing.Color.White;
            this.m_TIRef18.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef18.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef18.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef18.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef18.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef18.pText1 = "";
            this.m_TIRef18.pText2 = "";
            this.m_TIRef18.pText3 = "";
            this.m_TIRef18.pType = TEditType.etText;
            this.m_TIRef18.Size = new System.Drawing.Size(278, 20);
            this.m_TIRef18.TabIndex = 87;
            this.m_TIRef18.Value = "";
            // 
            // m_LRef23
            // 
            this.m_LRef23.Int1 = 0;
            this.m_LRef23.Location = new System.Drawing.Point(312, 206);
            this.m_LRef23.Name = "m_LRef23";
            this.m_LRef23.pText1 = "";
            this.m_LRef23.pText2 = "";
            this.m_LRef23.pText3 = "";
            this.m_LRef23.Size = new System.Drawing.Size(117, 14);
            this.m_LRef23.TabIndex = 93;
            this.m_LRef23.Text = "Ref rubrique conversion";
            this.m_LRef23.UseCompatibleTextRendering = true;
            // 
            // m_LRef21
            // 
            this.m_LRef21.Int1 = 0;
            this.m_LRef21.Location = new System.Drawing.Point(12, 204);
            this.m_LRef21.Name = "m_LRef21";
            this.m_LRef21.pText1 = "";
            this.m_LRef21.pText2 = "";
            this.m_LRef21.pText3 = "";
            this.m_LRef21.Size = new System.Drawing.Size(284, 17);
            this.m_LRef21.TabIndex = 91;
            this.m_LRef21.Text = "Ref rubrique debit";
            this.m_LRef21.UseCompatibleTextRendering = true;
            // 
            // m_LRef22
            // 
            this.m_LRef22.Int1 = 0;
            this.m_LRef22.Location = new System.Drawing.Point(461, 204);
            this.m_LRef22.Name = "m_LRef22";
            this.m_LRef22.pText1 = "";
            this.m_LRef22.pText2 = "";
            this.m_LRef22.pText3 = "";
            this.m_LRef22.Size = new System.Drawing.Size(95, 17);
            this.m_LRef22.TabIndex = 92;
            this.m_LRef22.Text = "Ref rubrique credit";
            this.m_LRef22.UseCompatibleTextRendering = true;
            // 
            // m_TIRef22
            // 
            this.m_TIRef22.BackColor = System.Drawing.Color.White;
            this.m_TIRef22.DefaultValue = double.NaN;
            this.m_TIRef22.Enabled = false;
            this.m_TIRef22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef22.Location = new System.Drawing.Point(461, 222);
            this.m_TIRef22.MaxLength = 50;
            this.m_TIRef22.Name = "m_TIRef22";
            this.m_TIRef22.pColor = System.Drawing.Color.White;
            this.m_TIRef22.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef22.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef22.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef22.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef22.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef22.pText1 = "";
            this.m_TIRef22.pText2 = "";
            this.m_TIRef22.pText3 = "";
            this.m_TIRef22.pType = TEditType.etText;
            this.m_TIRef22.Size = new System.Drawing.Size(140, 20);
            this.m_TIRef22.TabIndex = 96;
            this.m_TIRef22.Value = "";
            // 
            // m_TIRef23
            // 
            this.m_TIRef23.BackColor = System.Drawing.Color.White;
            this.m_TIRef23.DefaultValue = double.NaN;
            this.m_TIRef23.Enabled = false;
            this.m_TIRef23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef23.Location = new System.Drawing.Point(312, 222);
            this.m_TIRef23.MaxLength = 50;
            this.m_TIRef23.Name = "m_TIRef23";
            this.m_TIRef23.pColor = System.Drawing.Color.White;
            this.m_TIRef23.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef23.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef23.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef23.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef23.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef23.pText1 = "";
            this.m_TIRef23.pText2 = "";
            this.m_TIRef23.pText3 = "";
            this.m_TIRef23.pType = TEditType.etText;
            this.m_TIRef23.Size = new System.Drawing.Size(143, 20);
            this.m_TIRef23.TabIndex = 95;
            this.m_TIRef23.Value = "";
            // 
            // m_TIRef21
            // 
            this.m_TIRef21.BackColor = System.Drawing.Color.White;
            this.m_TIRef21.DefaultValue = double.NaN;
            this.m_TIRef21.Enabled = false;
            this.m_TIRef21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef21.Location = new System.Drawing.Point(12, 222);
            this.m_TIRef21.MaxLength = 50;
            this.m_TIRef21.Name = "m_TIRef21";
            this.m_TIRef21.pColor = System.Drawing.Color.White;
            this.m_TIRef21.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef21.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef21.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef21.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef21.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef21.pText1 = "";
            this.m_TIRef21.pText2 = "";
            this.m_TIRef21.pText3 = "";
            this.m_TIRef21.pType = TEditType.etText;
            this.m_TIRef21.Size = new System.Drawing.Size(294, 20);
            this.m_TIRef21.TabIndex = 94;
            this.m_TIRef21.Value = "";
            // 
            // m_LRef26
            // 
            this.m_LRef26.Int1 = 0;
            this.m_LRef26.Location = new System.Drawing.Point(159, 248);
            this.m_LRef26.Name = "m_LRef26";
            this.m_LRef26.pText1 = "";
            this.m_LRef26.pText2 = "";
            this.m_LRef26.pText3 = "";
            this.m_LRef26.Size = new System.Drawing.Size(141, 17);
            this.m_LRef26.TabIndex = 97;
            this.m_LRef26.Text = "Ref rang OBR";
            this.m_LRef26.UseCompatibleTextRendering = true;
            // 
            // m_LRef24
            // 
            this.m_LRef24.Int1 = 0;
            this.m_LRef24.Location = new System.Drawing.Point(450, 248);
            this.m_LRef24.Name = "m_LRef24";
            this.m_LRef24.pText1 = "";
            this.m_LRef24.pText2 = "";
            this.m_LRef24.pText3 = "";
            this.m_LRef24.Size = new System.Drawing.Size(141, 17);
            this.m_LRef24.TabIndex = 98;
            this.m_LRef24.Text = "Ref rang BP";
            this.m_LRef24.UseCompatibleTextRendering = true;
            // 
            // m_LRef25
            // 
            this.m_LRef25.Int1 = 0;
            this.m_LRef25.Location = new System.Drawing.Point(12, 248);
            this.m_LRef25.Name = "m_LRef25";
            this.m_LRef25.pText1 = "";
            this.m_LRef25.pText2 = "";
            this.m_LRef25.pText3 = "";
            this.m_LRef25.Size = new System.Drawing.Size(141, 17);
            this.m_LRef25.TabIndex = 99;
            this.m_LRef25.Text = "Ref rang element";
            this.m_LRef25.UseCompatibleTextRendering = true;
            // 
            // m_LRef27
            // 
            this.m_LRef27.Int1 = 0;
            this.m_LRef27.Location = new System.Drawing.Point(306, 248);
            this.m_LRef27.Name = "m_LRef27";
            this.m_LRef27.pText1 = "";
            this.m_LRef27.pText2 = "";
            this.m_LRef27.pText3 = "";
            this.m_LRef27.Size = new System.Drawing.Size(141, 17);
            this.m_LRef27.TabIndex = 100;
            this.m_LRef27.Text = "Ref rang BDF";
            this.m_LRef27.UseCompatibleTextRendering = true;
            // 
            // m_TIRef25
            // 
            this.m_TIRef25.BackColor = System.Drawing.Color.White;
            this.m_TIRef25.DefaultValue = double.NaN;
            this.m_TIRef25.Enabled = false;
            this.m_TIRef25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef25.Location = new System.Drawing.Point(12, 265);
            this.m_TIRef25.MaxLength = 50;
            this.m_TIRef25.Name = "m_TIRef25";
            this.m_TIRef25.pColor = System.Drawing.Color.White;
            this.m_TIRef25.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef25.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef25.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef25.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef25.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef25.pText1 = "";
            this.m_TIRef25.pText2 = "";
            this.m_TIRef25.pText3 = "";
            this.m_TIRef25.pType = TEditType.etText;
            this.m_TIRef25.Size = new System.Drawing.Size(140, 20);
            this.m_TIRef25.TabIndex = 101;
            this.m_TIRef25.Value = "";
            // 
            // m_TIRef26
            // 
            this.m_TIRef26.BackColor = System.Drawing.Color.White;
            this.m_TIRef26.DefaultValue = double.NaN;
            this.m_TIRef26.Enabled = false;
            this.m_TIRef26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef26.Location = new System.Drawing.Point(159, 265);
            this.m_TIRef26.MaxLength = 50;
            this.m_TIRef26.Name = "m_TIRef26";
            this.m_TIRef26.pColor = System.Drawing.Color.White;
            this.m_TIRef26.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef26.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef26.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef26.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef26.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef26.pText1 = "";
            this.m_TIRef26.pText2 = "";
            this.m_TIRef26.pText3 = "";
            this.m_TIRef26.pType = TEditType.etText;
            this.m_TIRef26.Size = new System.Drawing.Size(140, 20);
            this.m_TIRef26.TabIndex = 102;
            this.m_TIRef26.Value = "";
            // 
            // m_TIRef27
            // 
            this.m_TIRef27.BackColor = System.Drawing.Color.White;
            this.m_TIRef27.DefaultValue = double.NaN;
            this.m_TIRef27.Enabled = false;
            this.m_TIRef27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef27.Location = new System.Drawing.Point(305, 265);
            this.m_TIRef27.MaxLength = 50;
            this.m_TIRef27.Name = "m_TIRef27";
            this.m_TIRef27.pColor = System.Drawing.Color.White;
            this.m_TIRef27.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef27.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef27.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef27.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef27.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef27.pText1 = "";
            this.m_TIRef27.pText2 = "";
            this.m_TIRef27.pText3 = "";
            this.m_TIRef27.pType = TEditType.etText;
            this.m_TIRef27.Size = new System.Drawing.Size(140, 20);
            this.m_TIRef27.TabIndex = 103;
            this.m_TIRef27.Value = "";
            // 
            // m_TIRef24
            // 
            this.m_TIRef24.BackColor = System.Drawing.Color.White;
            this.m_TIRef24.DefaultValue = double.NaN;
            this.m_TIRef24.Enabled = false;
            this.m_TIRef24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef24.Location = new System.Drawing.Point(451, 265);
            this.m_TIRef24.MaxLength = 50;
            this.m_TIRef24.Name = "m_TIRef24";
            this.m_TIRef24.pColor = System.Drawing.Color.White;
            this.m_TIRef24.pFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef24.pNegativeColor = System.Drawing.Color.MistyRose;
            this.m_TIRef24.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef24.pReadOnlyColor = System.Drawing.Color.Silver;
            this.m_TIRef24.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_TIRef24.pText1 = "";
            this.m_TIRef24.pText2 = "";
            this.m_TIRef24.pText3 = "";
            this.m_TIRef24.pType = TEditType.etText;
            this.m_TIRef24.Size = new System.Drawing.Size(150, 20);
            this.m_TIRef24.TabIndex = 104;
            this.m_TIRef24.Value = "";
            // 
            // dlgNewData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 610);
            this.ControlBox = true;
            this.Controls.Add(this.m_PContent);
            this.Name = "dlgNewData";
            this.Text = "lw_modificationobr";
            this.Controls.SetChildIndex(this.m_PContent, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.m_PContent.ResumeLayout(false);
            this.m_PCollapsePanel1.ResumeLayout(false);
            this.m_PCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        private pComponents.pPanel m_PContent;
        private pComponents.pCollapsePanel m_PCollapsePanel1;
        private pComponents.pLabel m_LCodeOBR;
        private pComponents.pTextBox m_TICodeOBR;
        private pComponents.pTextBox m_TIShortDescription;
        private pComponents.pLabel m_LShortDescription;
        private pComponents.pLabel m_LLongDescription;
        private pComponents.pTextBox m_TILongDescription;
        private pComponents.pMaskedTextBox m_TISolde;
        private pComponents.pLabel m_LSolde;
        private pComponents.pLabel m_LDate2;
        private pComponents.pSpecialDateTimePicker m_PIDate2;
        private pComponents.pSpecialDateTimePicker m_PIDate1;
        private pComponents.pLabel m_LDate1;
        private pComponents.pLabel m_LEtat;
        private pComponents.pLabel m_LSeparator1;
        private pComponents.pTextBox m_TIEtat;
        private pComponents.pLabel m_LRef19;
        private pComponents.pLabel m_LRef20;
        private pComponents.pTextBox m_TIRef17;
        private pComponents.pTextBox m_TIRef18;
        private pComponents.pTextBox m_TIRef21;
        private pComponents.pLabel m_LRef23;
        private pComponents.pLabel m_LRef21;
        private pComponents.pLabel m_LRef22;
        private pComponents.pTextBox m_TIRef23;
        private pComponents.pTextBox m_TIRef22;
        private pComponents.pTextBox m_TIRef24;
        private pComponents.pLabel m_LRef26;
        private pComponents.pLabel m_LRef24;
        private pComponents.pLabel m_LRef25;
        private pComponents.pTextBox m_TIRef25;
        private pComponents.pTextBox m_TIRef26;
        private pComponents.pTextBox m_TIRef27;
        private pComponents.pLabel m_LRef27;
    }
}
