#pragma warning disable 109

namespace ima {

partial class dlgQualification {
        
	private global::pComponents.pLabel cLine;
    private global::pComponents.pTextBox cSigla;
    private global::pComponents.pLabel ptLabel17;
    private global::pComponents.pComboBox cInstitute;
    private global::pComponents.pToolButton cConcessionerCombo;
    private global::pComponents.pTabControl cTabPages;
    private System.Windows.Forms.TabPage cFrmMain;
    private System.Windows.Forms.TabPage cFrmMemo;
    private System.Windows.Forms.TabPage cFrmFiles;
    private global::pComponents.pLabel cLine2;
    private global::pComponents.pLabel cMemoEdit;
    private global::pComponents.pLabel cLine1;
    private global::ima.ucUploadedFiles cFrmMainFiles;
    private global::pComponents.pToolButton bAddQualif;
    private global::ima.ucUploadedFiles cttFiles;
    private global::pComponents.pMultiColumnCombo multiColumnCombo1;
    private global::pComponents.pLabel pLabel22;
    private global::pComponents.pLabel pLabel28;
    private global::pComponents.pLabel pLabel2;
    private global::pComponents.pTextBox cPointName;
    private global::ima.ucMasterDataCombo cConcessionerCombo1;
    private global::pComponents.pLabel pLabel1;
    private global::pComponents.pSpecialDateTimePicker cConcessionerCombo2;
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Libera os recursos em uso.
    /// </summary>
    /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    //*************************************************************************
    // Method:		InitializeComponent
    // Description:	Generated function. Used to create controls for this window.
    //                All Controls are defined here..
    //*************************************************************************
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgQualification));
        this.cLine = new global::pComponents.pLabel();
        this.cSigla = new global::pComponents.pTextBox();
        this.ptLabel17 = new global::pComponents.pLabel();
        this.cInstitute = new global::pComponents.pComboBox();
        this.cConcessionerCombo = new global::pComponents.pToolButton();
        this.cTabPages = new global::pComponents.pTabControl();
        this.cFrmMain = new System.Windows.Forms.TabPage();
        this.cFrmMemo = new System.Windows.Forms.TabPage();
        this.cFrmFiles = new System.Windows.Forms.TabPage();
        this.cFrmMainFiles = new global::ima.ucUploadedFiles();
        this.cLine2 = new global::pComponents.pLabel();
        this.cMemoEdit = new global::pComponents.pLabel();
        this.cLine1 = new global::pComponents.pLabel();
        this.bAddQualif = new global::pComponents.pToolButton();
        this.cttFiles = new global::ima.ucUploadedFiles();
        this.multiColumnCombo1 = new global::pComponents.pMultiColumnCombo();
        this.pLabel22 = new global::pComponents.pLabel();
        this.pLabel28 = new global::pComponents.pLabel();
        this.pLabel2 = new global::pComponents.pLabel();
        this.cPointName = new global::pComponents.pTextBox();
        this.cConcessionerCombo1 = new global::ima.ucMasterDataCombo();
        this.pLabel1 = new global::pComponents.pLabel();
        this.cConcessionerCombo2 = new global::pComponents.pSpecialDateTimePicker();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.cTabPages.SuspendLayout();
        this.cFrmFiles.SuspendLayout();
        this.SuspendLayout();
        // 
        // pPanel1
        // 
        this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        this.pPanel1.Location = new System.Drawing.Point(0, 398);
        this.pPanel1.Size = new System.Drawing.Size(501, 36);
        this.pPanel1.TabIndex = 7;
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // pPanel3
        // 
        this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
        this.pPanel3.Location = new System.Drawing.Point(301, 1);
        this.pPanel3.TabIndex = 0;
        // 
        // imlGridMenu
        // 
        this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        this.imlGridMenu.Images.SetKeyName(0, "page:posx");
        this.imlGridMenu.Images.SetKeyName(1, "pencel2");
        this.imlGridMenu.Images.SetKeyName(2, "bullet_go");
        this.imlGridMenu.Images.SetKeyName(3, "bullet_picture");
        this.imlGridMenu.Images.SetKeyName(4, "page_white_picture");
        // 
        // cLine
        // 
        this.cLine.Int1 = 0;
        this.cLine.Location = new System.Drawing.Point(297, 67);
        this.cLine.Name = "cLine";
        this.cLine.pText1 = "";
        this.cLine.pText2 = "";
        this.cLine.pText3 = "";
        this.cLine.Size = new System.Drawing.Size(195, 15);
        this.cLine.TabIndex = 12;
        this.cLine.Text = "Descrição:";
        this.cLine.UseCompatibleTextRendering = true;
        // 
        // cSigla
        // 
        this.cSigla.BackColor = System.Drawing.Color.White;
        this.cSigla.DefaultValue = double.NaN;
        this.cSigla.Font = new System.Drawing.Font("Tahoma", 9F);
        this.cSigla.Location = new System.Drawing.Point(297, 85);
        this.cSigla.MaxLength = 255;
        this.cSigla.Name = "cSigla";
        this.cSigla.pColor = System.Drawing.Color.White;
        this.cSigla.pFont = new System.Drawing.Font("Tahoma", 9F);
        this.cSigla.pNegativeColor = System.Drawing.Color.MistyRose;
        this.cSigla.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
        this.cSigla.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        this.cSigla.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
        this.cSigla.pText1 = "";
        this.cSigla.pText2 = "";
        this.cSigla.pText3 = "";
        this.cSigla.pType = TEditType.etText;
        this.cSigla.Size = new System.Drawing.Size(195, 22);
        this.cSigla.TabIndex = 2;
        this.cSigla.Value = "";
        // 
        // ptLabel17
        // 
        this.ptLabel17.Int1 = 0;
        this.ptLabel17.Location = new System.Drawing.Point(12, 66);
        this.ptLabel17.Name = "ptLabel17";
        this.ptLabel17.pText1 = "";
        this.ptLabel17.pText2 = "";
        this.ptLabel17.pText3 = "";
        this.ptLabel17.Size = new System.Drawing.Size(169, 17);
        this.ptLabel17.TabIndex = 93;
        this.ptLabel17.Text = "Tipo de Qualificação:";
        this.ptLabel17.UseCompatibleTextRendering = true;
        // 
        // cInstitute
        // 
        this.cInstitute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.cInstitute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cInstitute.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cInstitute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cInstitute.Location = new System.Drawing.Point(12, 86);
        this.cInstitute.Name = "cInstitute";
        this.cInstitute.SearchValueResetInterval = 2000D;
        this.cInstitute.Size = new System.Drawing.Size(251, 23);
        this.cInstitute.TabIndex = 1;
        this.cInstitute.TranslateIt = false;
        // 
        // cConcessionerCombo
        // 
        this.cConcessionerCombo.BackColor = System.Drawing.Color.Transparent;
        this.cConcessionerCombo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
        this.cConcessionerCombo.Checked = false;
        this.cConcessionerCombo.Down = false;
        this.cConcessionerCombo.FlatAppearance.BorderSize = 0;
        this.cConcessionerCombo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
        this.cConcessionerCombo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
        this.cConcessionerCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cConcessionerCombo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
        this.cConcessionerCombo.FormNameToStart = "";
        this.cConcessionerCombo.Image = global::ima.Properties.Resources.document_add;
        this.cConcessionerCombo.Location = new System.Drawing.Point(269, 85);
        this.cConcessionerCombo.Name = "cConcessionerCombo";
        this.cConcessionerCombo.RightName = "";
        this.cConcessionerCombo.Size = new System.Drawing.Size(18, 23);
        this.cConcessionerCombo.TabIndex = 94;
        this.cConcessionerCombo.TabStop = false;
        this.cConcessionerCombo.Tag = "INSERT";
        this.cConcessionerCombo.UseVisualStyleBackColor = true;
        this.cConcessionerCombo.Click += new System.EventHandler(this.cConcessionerCombo_Click);
        // 
        // cTabPages
        // 
        this.cTabPages.Controls.Add(this.cFrmMain);
        this.cTabPages.Controls.Add(this.cFrmMemo);
        this.cTabPages.Controls.Add(this.cFrmFiles);
        this.cTabPages.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cTabPages.Location = new System.Drawing.Point(0, 0);
        this.cTabPages.Name = "cTabPages";
        this.cTabPages.SelectedIndex = 0;
        this.cTabPages.Size = new System.Drawing.Size(381, 402);
        this.cTabPages.TabIndex = 0;
        this.cTabPages.TabStop = false;
        // 
        // cFrmMain
        // 
        this.cFrmMain.BackColor = System.Drawing.Color.WhiteSmoke;
        this.cFrmMain.Location = new System.Drawing.Point(4, 23);
        this.cFrmMain.Name = "cFrmMain";
        this.cFrmMain.Padding = new System.Windows.Forms.Padding(3);
        this.cFrmMain.Size = new System.Drawing.Size(373, 375);
        this.cFrmMain.TabIndex = 0;
        this.cFrmMain.Text = "Principal";
        // 
        // cFrmMemo
        // 
        this.cFrmMemo.BackColor = System.Drawing.Color.WhiteSmoke;
        this.cFrmMemo.Location = new System.Drawing.Point(4, 23);
        this.cFrmMemo.Name = "cFrmMemo";
        this.cFrmMemo.Padding = new System.Windows.Forms.Padding(3);
        this.cFrmMemo.Size = new System.Drawing.Size(373, 375);
        this.cFrmMemo.TabIndex = 2;
        this.cFrmMemo.Text = "Observação";
        // 
        // cFrmFiles
        // 
        this.cFrmFiles.BackColor = System.Drawing.Color.WhiteSmoke;
        this.cFrmFiles.Controls.Add(this.cFrmMainFiles);
        this.cFrmFiles.Location = new System.Drawing.Point(4, 23);
        this.cFrmFiles.Name = "cFrmFiles";
        this.cFrmFiles.Padding = new System.Windows.Forms.Padding(3);
        this.cFrmFiles.Size = new System.Drawing.Size(373, 375);
        this.cFrmFiles.TabIndex = 1;
        this.cFrmFiles.Text = "Anexos";
        // 
        // cFrmMainFiles
        // 
        this.cFrmMainFiles.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cFrmMainFiles.Location = new System.Drawing.Point(3, 3);
        this.cFrmMainFiles.Name = "cFrmMainFiles";
        this.cFrmMainFiles.Size = new System.Drawing.Size(367, 369);
        this.cFrmMainFiles.TabIndex = 0;
        // 
        // cLine2
        // 
        this.cLine2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cLine2.ForeColor = System.Drawing.Color.Gainsboro;
        this.cLine2.Int1 = 0;
        this.cLine2.Location = new System.Drawing.Point(12, 31);
        this.cLine2.Name = "cLine2";
        this.cLine2.pText1 = "";
        this.cLine2.pText2 = "";
        this.cLine2.pText3 = "";
        this.cLine2.Size = new System.Drawing.Size(147, 15);
        this.cLine2.TabIndex = 4;
        this.cLine2.Tag = "INSERT";
        this.cLine2.Text = "Principal";
        this.cLine2.UseCompatibleTextRendering = true;
        // 
        // cMemoEdit
        // 
        this.cMemoEdit.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cMemoEdit.ForeColor = System.Drawing.Color.Gainsboro;
        this.cMemoEdit.Int1 = 0;
        this.cMemoEdit.Location = new System.Drawing.Point(12, 53);
        this.cMemoEdit.Name = "cMemoEdit";
        this.cMemoEdit.pText1 = "";
        this.cMemoEdit.pText2 = "";
        this.cMemoEdit.pText3 = "";
        this.cMemoEdit.Size = new System.Drawing.Size(147, 15);
        this.cMemoEdit.TabIndex = 5;
        this.cMemoEdit.Tag = "MEMO";
        this.cMemoEdit.Text = "Observação";
        this.cMemoEdit.UseCompatibleTextRendering = true;
        // 
        // cLine1
        // 
        this.cLine1.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cLine1.ForeColor = System.Drawing.Color.Gainsboro;
        this.cLine1.Int1 = 0;
        this.cLine1.Location = new System.Drawing.Point(12, 75);
        this.cLine1.Name = "cLine1";
        this.cLine1.pText1 = "";
        this.cLine1.pText2 = "";
        this.cLine1.pText3 = "";
        this.cLine1.Size = new System.Drawing.Size(147, 15);
        this.cLine1.TabIndex = 6;
        this.cLine1.Tag = "FILES";
        this.cLine1.Text = "Anexos";
        this.cLine1.UseCompatibleTextRendering = true;
        // 
        // bAddQualif
        // 
        this.bAddQualif.BackColor = System.Drawing.Color.Transparent;
        this.bAddQualif.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
        this.bAddQualif.Checked = false;
        this.bAddQualif.Down = false;
        this.bAddQualif.FlatAppearance.BorderSize = 0;
        this.bAddQualif.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
        this.bAddQualif.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
        this.bAddQualif.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.bAddQualif.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
        this.bAddQualif.FormNameToStart = "";
        this.bAddQualif.Image = global::ima.Properties.Resources.document_add;
        this.bAddQualif.Location = new System.Drawing.Point(466, 174);
        this.bAddQualif.Name = "bAddQualif";
        this.bAddQualif.RightName = "";
        this.bAddQualif.Size = new System.Drawing.Size(22, 22);
        this.bAddQualif.TabIndex = 102;
        this.bAddQualif.TabStop = false;
        this.bAddQualif.Tag = "INSERT";
        this.bAddQualif.UseVisualStyleBackColor = true;
        this.bAddQualif.Visible = false;
        this.bAddQualif.Click += new System.EventHandler(this.bAddQualif_Click);
        // 
        // cttFiles
        // 
        this.cttFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.cttFiles.Location = new System.Drawing.Point(12, 194);
        this.cttFiles.Name = "cttFiles";
        this.cttFiles.Size = new System.Drawing.Size(480, 199);
        this.cttFiles.TabIndex = 6;
        // 
        // multiColumnCombo1
        // 
        this.multiColumnCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.multiColumnCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.multiColumnCombo1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("multiColumnCombo1.columnNames")));
        this.multiColumnCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.multiColumnCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.multiColumnCombo1.FormattingEnabled = true;
        this.multiColumnCombo1.Location = new System.Drawing.Point(319, 175);
        this.multiColumnCombo1.Name = "multiColumnCombo1";
        this.multiColumnCombo1.Size = new System.Drawing.Size(141, 23);
        this.multiColumnCombo1.TabIndex = 3;
        this.multiColumnCombo1.Visible = false;
        // 
        // pLabel22
        // 
        this.pLabel22.Int1 = 0;
        this.pLabel22.Location = new System.Drawing.Point(12, 122);
        this.pLabel22.Name = "pLabel22";
        this.pLabel22.pText1 = "";
        this.pLabel22.pText2 = "";
        this.pLabel22.pText3 = "";
        this.pLabel22.Size = new System.Drawing.Size(177, 15);
        this.pLabel22.TabIndex = 100;
        this.pLabel22.Text = "Data de Conclusão";
        this.pLabel22.UseCompatibleTextRendering = true;
        // 
        // pLabel28
        // 
        this.pLabel28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.pLabel28.Int1 = 0;
        this.pLabel28.Location = new System.Drawing.Point(14, 175);
        this.pLabel28.Name = "pLabel28";
        this.pLabel28.pText1 = "";
        this.pLabel28.pText2 = "";
        this.pLabel28.pText3 = "";
        this.pLabel28.Size = new System.Drawing.Size(180, 15);
        this.pLabel28.TabIndex = 98;
        this.pLabel28.Text = "Concessionário";
        this.pLabel28.UseCompatibleTextRendering = true;
        // 
        // pLabel2
        // 
        this.pLabel2.Int1 = 0;
        this.pLabel2.Location = new System.Drawing.Point(319, 157);
        this.pLabel2.Name = "pLabel2";
        this.pLabel2.pText1 = "";
        this.pLabel2.pText2 = "";
        this.pLabel2.pText3 = "";
        this.pLabel2.Size = new System.Drawing.Size(70, 15);
        this.pLabel2.TabIndex = 99;
        this.pLabel2.Text = "Checagem:";
        this.pLabel2.UseCompatibleTextRendering = true;
        this.pLabel2.Visible = false;
        // 
        // cPointName
        // 
        this.cPointName.BackColor = System.Drawing.Color.White;
        this.cPointName.DefaultValue = double.NaN;
        this.cPointName.Font = new System.Drawing.Font("Tahoma", 9F);
        this.cPointName.Location = new System.Drawing.Point(12, 140);
        this.cPointName.MaxLength = 255;
        this.cPointName.Name = "cPointName";
        this.cPointName.pColor = System.Drawing.Color.White;
        this.cPointName.pFont = new System.Drawing.Font("Tahoma", 9F);
        this.cPointName.pNegativeColor = System.Drawing.Color.MistyRose;
        this.cPointName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
        this.cPointName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
        this.cPointName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
        this.cPointName.pText1 = "";
        this.cPointName.pText2 = "";
        this.cPointName.pText3 = "";
        this.cPointName.pType = TEditType.etText;
        this.cPointName.Size = new System.Drawing.Size(275, 22);
        this.cPointName.TabIndex = 3;
        this.cPointName.Value = "";
        // 
        // cConcessionerCombo1
        // 
        this.cConcessionerCombo1.Location = new System.Drawing.Point(12, 12);
        this.cConcessionerCombo1.Name = "cConcessionerCombo1";
        this.cConcessionerCombo1.Size = new System.Drawing.Size(480, 48);
        this.cConcessionerCombo1.TabIndex = 0;
        // 
        // pLabel1
        // 
        this.pLabel1.AutoSize = true;
        this.pLabel1.Int1 = 0;
        this.pLabel1.Location = new System.Drawing.Point(297, 122);
        this.pLabel1.Name = "pLabel1";
        this.pLabel1.pText1 = "";
        this.pLabel1.pText2 = "";
        this.pLabel1.pText3 = "";
        this.pLabel1.Size = new System.Drawing.Size(119, 19);
        this.pLabel1.TabIndex = 99;
        this.pLabel1.Text = "Data de Conclusão";
        this.pLabel1.UseCompatibleTextRendering = true;
        // 
        // cConcessionerCombo2
        // 
        this.cConcessionerCombo2.EditorBackColor = System.Drawing.SystemColors.Window;
        this.cConcessionerCombo2.Kind = global::pComponents.pSpecialDateTimePicker.TKind.pDate;
        this.cConcessionerCombo2.Location = new System.Drawing.Point(297, 140);
        this.cConcessionerCombo2.Name = "cConcessionerCombo2";
        this.cConcessionerCombo2.Size = new System.Drawing.Size(130, 22);
        this.cConcessionerCombo2.TabIndex = 4;
        this.cConcessionerCombo2.UseShortTimeFormat = false;
        this.cConcessionerCombo2.Value = -1;
        // 
        // dlgQualification
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(501, 434);
        this.ControlBox = true;
        this.Controls.Add(this.cConcessionerCombo2);
        this.Controls.Add(this.cConcessionerCombo1);
        this.Controls.Add(this.bAddQualif);
        this.Controls.Add(this.cttFiles);
        this.Controls.Add(this.multiColumnCombo1);
        this.Controls.Add(this.pLabel22);
        this.Controls.Add(this.pLabel28);
        this.Controls.Add(this.cPointName);
        this.Controls.Add(this.pLabel2);
        this.Controls.Add(this.cLine);
        this.Controls.Add(this.pLabel1);
        this.Controls.Add(this.cSigla);
        this.Controls.Add(this.ptLabel17);
        this.Controls.Add(this.cConcessionerCombo);
        this.Controls.Add(this.cInstitute);
        this.Name = "dlgQualification";
        this.Text = "Qualificação do Usuário";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgQualification_FormClosing);
        this.Load += new System.EventHandler(this.formLoad);
        this.Controls.SetChildIndex(this.cInstitute, 0);
        this.Controls.SetChildIndex(this.cConcessionerCombo, 0);
        this.Controls.SetChildIndex(this.ptLabel17, 0);
        this.Controls.SetChildIndex(this.cSigla, 0);
        this.Controls.SetChildIndex(this.pLabel1, 0);
        this.Controls.SetChildIndex(this.cLine, 0);
        this.Controls.SetChildIndex(this.pLabel2, 0);
        this.Controls.SetChildIndex(this.cPointName, 0);
        this.Controls.SetChildIndex(this.pLabel28, 0);
        this.Controls.SetChildIndex(this.pLabel22, 0);
        this.Controls.SetChildIndex(this.multiColumnCombo1, 0);
        this.Controls.SetChildIndex(this.cttFiles, 0);
        this.Controls.SetChildIndex(this.bAddQualif, 0);
        this.Controls.SetChildIndex(this.cConcessionerCombo1, 0);
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.cConcessionerCombo2, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.cTabPages.ResumeLayout(false);
        this.cFrmFiles.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
}
