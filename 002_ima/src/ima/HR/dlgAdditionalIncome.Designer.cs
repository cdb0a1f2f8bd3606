using Utils;
using System.Windows.Forms;
namespace ima.HR
{
    partial class dlgAdditionalIncome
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAdditionalIncome));
            this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.lblCOCO = new pComponents.pLabel();
            this.lblJON = new pComponents.pLabel();
            this.cbCOCO = new pComponents.pCheckBox();
            this.cbJON = new pComponents.pCheckBox();
            this.cbLEGEND = new pComponents.pCheckBox();
            this.cbLEGEND9 = new pComponents.pCheckBox();
            this.cbOLDSCHOOL = new pComponents.pCheckBox();
            this.cbPOSSIBLE = new pComponents.pCheckBox();
            this.cbOBSHESTV = new pComponents.pCheckBox();
            this.lblLEGEND = new pComponents.pLabel();
            this.lblLEGEND9 = new pComponents.pLabel();
            this.lblPOSSIBLE = new pComponents.pLabel();
            this.lblOBSHESTV = new pComponents.pLabel();
            this.lblOLDSCHOOL = new pComponents.pLabel();
            this.cbOTSTUPKA = new pComponents.pCheckBox();
            this.lblOTSTUPKA = new pComponents.pLabel();
            this.cbHOGM = new pComponents.pCheckBox();
            this.lblHOGM = new pComponents.pLabel();
            this.lblHOGM2 = new pComponents.pLabel();
            this.cbHOGM2 = new pComponents.pCheckBox();
            this.edValue = new pComponents.pTextBox();
            this.label11 = new pComponents.pLabel();
            this.label1 = new pComponents.pLabel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.edAmount = new pComponents.pTextBox();
            this.lblPOSTOYANNA1 = new pComponents.pLabel();
            this.label17 = new pComponents.pLabel();
            this.cbTitle = new pComponents.pComboBox();
            this.lblPayrollTitle = new pComponents.pLabel();
            this.cbPayrollTitle = new pComponents.pComboBox();
            this.label2 = new pComponents.pLabel();
            this.cbStatement = new pComponents.pComboBox();
            this.label21 = new pComponents.pLabel();
            this.nedValue = new pComponents.pNumericUpDown();
            this.lblPercentSign = new pComponents.pLabel();
            this.lblPercent = new pComponents.pLabel();
            this.label12 = new pComponents.pLabel();
            this.chkChangeCalculations = new pComponents.pCheckBox();
            this.label22 = new pComponents.pLabel();
            this.label23 = new pComponents.pLabel();
            this.edDaysInMonth = new pComponents.pTextBox();
            this.pTabControl1 = new pComponents.pTabControl();
            this.pageDaysInMonth = new System.Windows.Forms.TabPage();
            this.chkUseMonthDaysBaseNotPayDay = new pComponents.pCheckBox();
            this.pageManual = new System.Windows.Forms.TabPage();
            this.pagePostoqnna1 = new System.Windows.Forms.TabPage();
            this.lblPayrollTitle1 = new pComponents.pLabel();
            this.pTitle218 = new pComponents.pLabel();
            this.edPostoqnna1 = new pComponents.pTextBox();
            this.chkHourlyTrackMonthDays = new pComponents.pCheckBox();
            this.edIndexPercent = new pComponents.pTextBox();
            this.label15 = new pComponents.pLabel();
            this.lblIndexCurrency = new pComponents.pLabel();
            this.edIndex = new pComponents.pTextBox();
            this.label3 = new pComponents.pLabel();
            this.label4 = new pComponents.pLabel();
            this.groupBoxTemplateLine = new System.Windows.Forms.GroupBox();
            this.readOnlyWrapperTemplateLine = new System.Windows.Forms.Panel();
            this.label8 = new pComponents.pLabel();
            this.label10 = new pComponents.pLabel();
            this.label9 = new pComponents.pLabel();
            this.edTemplateLineValue = new pComponents.pTextBox();
            this.chkNotCalcAdditionalIncome = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nedValue)).BeginInit();
            this.pTabControl1.SuspendLayout();
            this.pageDaysInMonth.SuspendLayout();
            this.pageManual.SuspendLayout();
            this.pagePostoqnna1.SuspendLayout();
            this.groupBoxTemplateLine.SuspendLayout();
            this.readOnlyWrapperTemplateLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 484);
            this.pPanel1.Size = new System.Drawing.Size(648, 36);
            this.pPanel1.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(448, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "bullet_go.gif");
            this.imlGridMenu.Images.SetKeyName(1, "page_white_put.gif");
            this.imlGridMenu.Images.SetKeyName(2, "page_white_edit.gif");
            this.imlGridMenu.Images.SetKeyName(3, "page_white_delete.gif");
            this.imlGridMenu.Images.SetKeyName(4, "ok.gif");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblCOCO, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblJON, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbCOCO, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbJON, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbLEGEND, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbLEGEND9, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbOLDSCHOOL, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbPOSSIBLE, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbOBSHESTV, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLEGEND, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblLEGEND9, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPOSSIBLE, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOBSHESTV, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOLDSCHOOL, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbOTSTUPKA, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblOTSTUPKA, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbHOGM, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblHOGM, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblHOGM2, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cbHOGM2, 0, 9);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(11, 220);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(396, 259);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // lblCOCO
            // 
            this.lblCOCO.AutoSize = true;
            this.lblCOCO.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCOCO.Int1 = 0;
            this.lblCOCO.Location = new System.Drawing.Point(251, 144);
            this.lblCOCO.Name = "lblCOCO";
            this.lblCOCO.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblCOCO.pText1 = "";
            this.lblCOCO.pText2 = "";
            this.lblCOCO.pText3 = "";
            this.lblCOCO.Size = new System.Drawing.Size(59, 19);
            this.lblCOCO.TabIndex = 13;
            this.lblCOCO.Text = "0,00";
            this.lblCOCO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCOCO.UseCompatibleTextRendering = true;
            // 
            // lblJON
            // 
            this.lblJON.AutoSize = true;
            this.lblJON.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblJON.Int1 = 0;
            this.lblJON.Location = new System.Drawing.Point(251, 120);
            this.lblJON.Name = "lblJON";
            this.lblJON.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblJON.pText1 = "";
            this.lblJON.pText2 = "";
            this.lblJON.pText3 = "";
            this.lblJON.Size = new System.Drawing.Size(59, 19);
            this.lblJON.TabIndex = 11;
            this.lblJON.Text = "0,00";
            this.lblJON.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblJON.UseCompatibleTextRendering = true;
            // 
            // cbCOCO
            // 
            this.cbCOCO.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbCOCO.Location = new System.Drawing.Point(3, 123);
            this.cbCOCO.Name = "cbCOCO";
            this.cbCOCO.Size = new System.Drawing.Size(242, 18);
            this.cbCOCO.TabIndex = 10;
            this.cbCOCO.Text = "Цялата сума на КОКО";
            this.cbCOCO.UseVisualStyleBackColor = true;
            // 
            // cbJON
            // 
            this.cbJON.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbJON.Location = new System.Drawing.Point(3, 147);
            this.cbJON.Name = "cbJON";
            this.cbJON.Size = new System.Drawing.Size(242, 18);
            this.cbJON.TabIndex = 12;
            this.cbJON.Text = "Цялата сума на ОАЗ";
            this.cbJON.UseVisualStyleBackColor = true;
            // 
            // cbLEGEND
            // 
            this.cbLEGEND.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLEGEND.Location = new System.Drawing.Point(3, 3);
            this.cbLEGEND.Name = "cbLEGEND";
            this.cbLEGEND.Size = new System.Drawing.Size(242, 18);
            this.cbLEGEND.TabIndex = 0;
            this.cbLEGEND.Text = "Цялата сума през ЛЕГЕНДА ";
            this.cbLEGEND.UseVisualStyleBackColor = true;
            // 
            // cbLEGEND9
            // 
            this.cbLEGEND9.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbLEGEND9.Location = new System.Drawing.Point(3, 27);
            this.cbLEGEND9.Name = "cbLEGEND9";
            this.cbLEGEND9.Size = new System.Drawing.Size(242, 18);
            this.cbLEGEND9.TabIndex = 2;
            this.cbLEGEND9.Text = "Доп. доход през ЛЕГЕНДА ";
            this.cbLEGEND9.UseVisualStyleBackColor = true;
            // 
            // cbOLDSCHOOL
            // 
            this.cbOLDSCHOOL.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbOLDSCHOOL.Location = new System.Drawing.Point(3, 99);
            this.cbOLDSCHOOL.Name = "cbOLDSCHOOL";
            this.cbOLDSCHOOL.Size = new System.Drawing.Size(242, 18);
            this.cbOLDSCHOOL.TabIndex = 8;
            this.cbOLDSCHOOL.Text = "Далих при стар модел ЗО през ";
            this.cbOLDSCHOOL.UseVisualStyleBackColor = true;
            // 
            // cbPOSSIBLE
            // 
            this.cbPOSSIBLE.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbPOSSIBLE.Location = new System.Drawing.Point(3, 51);
            this.cbPOSSIBLE.Name = "cbPOSSIBLE";
            this.cbPOSSIBLE.Size = new System.Drawing.Size(242, 18);
            this.cbPOSSIBLE.TabIndex = 4;
            this.cbPOSSIBLE.Text = "Възможно далих през ";
            this.cbPOSSIBLE.UseVisualStyleBackColor = true;
            // 
            // cbOBSHESTV
            // 
            this.cbOBSHESTV.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbOBSHESTV.Location = new System.Drawing.Point(3, 75);
            this.cbOBSHESTV.Name = "cbOBSHESTV";
            this.cbOBSHESTV.Size = new System.Drawing.Size(242, 18);
            this.cbOBSHESTV.TabIndex = 6;
            this.cbOBSHESTV.Text = "Цялата сума през преговори";
            this.cbOBSHESTV.UseVisualStyleBackColor = true;
            // 
            // lblLEGEND
            // 
            this.lblLEGEND.AutoSize = true;
            this.lblLEGEND.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLEGEND.Int1 = 0;
            this.lblLEGEND.Location = new System.Drawing.Point(251, 0);
            this.lblLEGEND.Name = "lblLEGEND";
            this.lblLEGEND.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblLEGEND.pText1 = "";
            this.lblLEGEND.pText2 = "";
            this.lblLEGEND.pText3 = "";
            this.lblLEGEND.Size = new System.Drawing.Size(52, 19);
            this.lblLEGEND.TabIndex = 1;
            this.lblLEGEND.Text = "0,00 лв.";
            this.lblLEGEND.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLEGEND.UseCompatibleTextRendering = true;
            // 
            // lblLEGEND9
            // 
            this.lblLEGEND9.AutoSize = true;
            this.lblLEGEND9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLEGEND9.Int1 = 0;
            this.lblLEGEND9.Location = new System.Drawing.Point(251, 24);
            this.lblLEGEND9.Name = "lblLEGEND9";
            this.lblLEGEND9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblLEGEND9.pText1 = "";
            this.lblLEGEND9.pText2 = "";
            this.lblLEGEND9.pText3 = "";
            this.lblLEGEND9.Size = new System.Drawing.Size(52, 19);
            this.lblLEGEND9.TabIndex = 3;
            this.lblLEGEND9.Text = "0,00 лв.";
            this.lblLEGEND9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLEGEND9.UseCompatibleTextRendering = true;
            // 
            // lblPOSSIBLE
            // 
            this.lblPOSSIBLE.AutoSize = true;
            this.lblPOSSIBLE.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblPOSSIBLE.Int1 = 0;
            this.lblPOSSIBLE.Location = new System.Drawing.Point(251, 48);
            this.lblPOSSIBLE.Name = "lblPOSSIBLE";
            this.lblPOSSIBLE.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblPOSSIBLE.pText1 = "";
            this.lblPOSSIBLE.pText2 = "";
            this.lblPOSSIBLE.pText3 = "";
            this.lblPOSSIBLE.Size = new System.Drawing.Size(52, 19);
            this.lblPOSSIBLE.TabIndex = 5;
            this.lblPOSSIBLE.Text = "0,00 лв.";
            this.lblPOSSIBLE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPOSSIBLE.UseCompatibleTextRendering = true;
            // 
            // lblOBSHESTV
            // 
            this.lblOBSHESTV.AutoSize = true;
            this.lblOBSHESTV.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOBSHESTV.Int1 = 0;
            this.lblOBSHESTV.Location = new System.Drawing.Point(251, 72);
            this.lblOBSHESTV.Name = "lblOBSHESTV";
            this.lblOBSHESTV.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOBSHESTV.pText1 = "";
            this.lblOBSHESTV.pText2 = "";
            this.lblOBSHESTV.pText3 = "";
            this.lblOBSHESTV.Size = new System.Drawing.Size(52, 19);
            this.lblOBSHESTV.TabIndex = 7;
            this.lblOBSHESTV.Text = "0,00 лв.";
            this.lblOBSHESTV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOBSHESTV.UseCompatibleTextRendering = true;
            // 
            // lblOLDSCHOOL
            // 
            this.lblOLDSCHOOL.AutoSize = true;
            this.lblOLDSCHOOL.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOLDSCHOOL.Int1 = 0;
            this.lblOLDSCHOOL.Location = new System.Drawing.Point(251, 96);
            this.lblOLDSCHOOL.Name = "lblOLDSCHOOL";
            this.lblOLDSCHOOL.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOLDSCHOOL.pText1 = "";
            this.lblOLDSCHOOL.pText2 = "";
            this.lblOLDSCHOOL.pText3 = "";
            this.lblOLDSCHOOL.Size = new System.Drawing.Size(59, 19);
            this.lblOLDSCHOOL.TabIndex = 9;
            this.lblOLDSCHOOL.Text = "0,00";
            this.lblOLDSCHOOL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOLDSCHOOL.UseCompatibleTextRendering = true;
            // 
            // cbOTSTUPKA
            // 
            this.cbOTSTUPKA.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbOTSTUPKA.Location = new System.Drawing.Point(3, 171);
            this.cbOTSTUPKA.Name = "cbOTSTUPKA";
            this.cbOTSTUPKA.Size = new System.Drawing.Size(242, 18);
            this.cbOTSTUPKA.TabIndex = 14;
            this.cbOTSTUPKA.Text = "Цялата сума през МОТИВИРАНА ОТСТЪП.";
            this.cbOTSTUPKA.UseVisualStyleBackColor = true;
            // 
            // lblOTSTUPKA
            // 
            this.lblOTSTUPKA.AutoSize = true;
            this.lblOTSTUPKA.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOTSTUPKA.Int1 = 0;
            this.lblOTSTUPKA.Location = new System.Drawing.Point(251, 168);
            this.lblOTSTUPKA.Name = "lblOTSTUPKA";
            this.lblOTSTUPKA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOTSTUPKA.pText1 = "";
            this.lblOTSTUPKA.pText2 = "";
            this.lblOTSTUPKA.pText3 = "";
            this.lblOTSTUPKA.Size = new System.Drawing.Size(59, 19);
            this.lblOTSTUPKA.TabIndex = 15;
            this.lblOTSTUPKA.Text = "0,00";
            this.lblOTSTUPKA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOTSTUPKA.UseCompatibleTextRendering = true;
            // 
            // cbHOGM
            // 
            this.cbHOGM.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHOGM.Location = new System.Drawing.Point(3, 195);
            this.cbHOGM.Name = "cbHOGM";
            this.cbHOGM.Size = new System.Drawing.Size(242, 18);
            this.cbHOGM.TabIndex = 16;
            this.cbHOGM.Text = "РПГМ през 100% осигуряване";
            this.cbHOGM.UseVisualStyleBackColor = true;
            // 
            // lblHOGM
            // 
            this.lblHOGM.AutoSize = true;
            this.lblHOGM.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblHOGM.Int1 = 0;
            this.lblHOGM.Location = new System.Drawing.Point(251, 192);
            this.lblHOGM.Name = "lblHOGM";
            this.lblHOGM.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblHOGM.pText1 = "";
            this.lblHOGM.pText2 = "";
            this.lblHOGM.pText3 = "";
            this.lblHOGM.Size = new System.Drawing.Size(59, 19);
            this.lblHOGM.TabIndex = 17;
            this.lblHOGM.Text = "0,00";
            this.lblHOGM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHOGM.UseCompatibleTextRendering = true;
            // 
            // lblHOGM2
            // 
            this.lblHOGM2.AutoSize = true;
            this.lblHOGM2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblHOGM2.Int1 = 0;
            this.lblHOGM2.Location = new System.Drawing.Point(251, 216);
            this.lblHOGM2.Name = "lblHOGM2";
            this.lblHOGM2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblHOGM2.pText1 = "";
            this.lblHOGM2.pText2 = "";
            this.lblHOGM2.pText3 = "";
            this.lblHOGM2.Size = new System.Drawing.Size(59, 19);
            this.lblHOGM2.TabIndex = 19;
            this.lblHOGM2.Text = "0,00";
            this.lblHOGM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHOGM2.UseCompatibleTextRendering = true;
            // 
            // cbHOGM2
            // 
            this.cbHOGM2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbHOGM2.Location = new System.Drawing.Point(3, 219);
            this.cbHOGM2.Name = "cbHOGM2";
            this.cbHOGM2.Size = new System.Drawing.Size(242, 18);
            this.cbHOGM2.TabIndex = 18;
            this.cbHOGM2.Text = "РПГМ без осигурителна прослука";
            this.cbHOGM2.UseVisualStyleBackColor = true;
            // 
            // edValue
            // 
            this.edValue.BackColor = System.Drawing.Color.White;
            this.edValue.DefaultValue = double.NaN;
            this.edValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edValue.Location = new System.Drawing.Point(3, 24);
            this.edValue.Name = "edLEGEND";
            this.edValue.pColor = System.Drawing.Color.White;
            this.edValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edValue.pText1 = "";
            this.edValue.pText2 = "";
            this.edValue.pText3 = "";
            this.edValue.pType = TEditType.etFloat;
            this.edValue.Size = new System.Drawing.Size(183, 22);
            this.edValue.TabIndex = 1;
            this.edValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edValue.Value = null;
            // 
            // label11
            // 
            this.label11.Int1 = 0;
            this.label11.Location = new System.Drawing.Point(13, 201);
            this.label11.Name = "label11";
            this.label11.pText1 = "";
            this.label11.pText2 = "";
            this.label11.pText3 = "";
            this.label11.Size = new System.Drawing.Size(328, 16);
            this.label11.TabIndex = 8;
            this.label11.Text = "Добавъчен доход за база стойност дни в месеца";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.pText1 = "";
            this.label1.pText2 = "";
            this.label1.pText3 = "";
            this.label1.Size = new System.Drawing.Size(166, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "База за изчисляване на сумата";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.White;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.White;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton2});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(386, 32);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 4;
            this.pToolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuEdit});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(19, 20);
            // 
            // mnuAdd
            // 
            this.mnuAdd.Image = ((System.Drawing.Image)(resources.GetObject("mnuAdd.Image")));
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Size = new System.Drawing.Size(98, 22);
            this.mnuAdd.Text = "Добави";
            this.mnuAdd.Click += new System.EventHandler(this.btnAddPayrollTitle_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.Image = ((System.Drawing.Image)(resources.GetObject("mnuEdit.Image")));
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(98, 22);
            this.mnuEdit.Text = "Редактирай";
            this.mnuEdit.Click += new System.EventHandler(this.btnEditPayrollTitle_Click);
            // 
            // edAmount
            // 
            this.edAmount.BackColor = System.Drawing.Color.White;
            this.edAmount.DefaultValue = double.NaN;
            this.edAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edAmount.Location = new System.Drawing.Point(418, 136);
            this.edAmount.Name = "edValue";
            this.edAmount.pColor = System.Drawing.Color.White;
            this.edAmount.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edAmount.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edAmount.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edAmount.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edAmount.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edAmount.pText1 = "";
            this.edAmount.pText2 = "";
            this.edAmount.pText3 = "";
            this.edAmount.pType = TEditType.etFloat;
            this.edAmount.Size = new System.Drawing.Size(116, 22);
            this.edAmount.TabIndex = 6;
            this.edAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edAmount.Value = null;
            this.edAmount.Visible = false;
            // 
            // lblPOSTOYANNA1
            // 
            this.lblPOSTOYANNA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPOSTOYANNA1.Int1 = 0;
            this.lblPOSTOYANNA1.Location = new System.Drawing.Point(417, 117);
            this.lblPOSTOYANNA1.Name = "lblPOSTOYANNA1";
            this.lblPOSTOYANNA1.pText1 = "";
            this.lblPOSTOYANNA1.pText2 = "";
            this.lblPOSTOYANNA1.pText3 = "";
            this.lblPOSTOYANNA1.Size = new System.Drawing.Size(187, 16);
            this.lblPOSTOYANNA1.TabIndex = 114;
            this.lblPOSTOYANNA1.Text = "Постоянна 1 в ЛД (ред 110.2)";
            this.lblPOSTOYANNA1.UseCompatibleTextRendering = true;
            this.lblPOSTOYANNA1.Visible = false;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label17.Int1 = 0;
            this.label17.Location = new System.Drawing.Point(12, 117);
            this.label17.Name = "label17";
            this.label17.pText1 = "";
            this.label17.pText2 = "";
            this.label17.pText3 = "";
            this.label17.Size = new System.Drawing.Size(332, 16);
            this.label17.TabIndex = 113;
            this.label17.Text = "Избор на постоянна";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // cbTitle
            // 
            this.cbTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTitle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTitle.DropDownWidth = 600;
            this.cbTitle.FormattingEnabled = true;
            this.cbTitle.Location = new System.Drawing.Point(13, 135);
            this.cbTitle.Name = "cbStatement";
            this.cbTitle.SearchValueResetInterval = 2000D;
            this.cbTitle.Size = new System.Drawing.Size(394, 23);
            this.cbTitle.TabIndex = 4;
            this.cbTitle.TranslateIt = false;
            this.cbTitle.SelectedIndexChanged += new System.EventHandler(this.ComboBoxAddtionalIncomeStatementSelectedChanged);
            // 
            // lblPayrollTitle
            // 
            this.lblPayrollTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPayrollTitle.Int1 = 0;
            this.lblPayrollTitle.Location = new System.Drawing.Point(12, 13);
            this.lblPayrollTitle.Name = "lblPayrollTitle";
            this.lblPayrollTitle.pText1 = "";
            this.lblPayrollTitle.pText2 = "";
            this.lblPayrollTitle.pText3 = "";
            this.lblPayrollTitle.Size = new System.Drawing.Size(395, 16);
            this.lblPayrollTitle.TabIndex = 111;
            this.lblPayrollTitle.Text = "ДТ за който се отнася";
            this.lblPayrollTitle.UseCompatibleTextRendering = true;
            // 
            // cbPayrollTitle
            // 
            this.cbPayrollTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPayrollTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPayrollTitle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbPayrollTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPayrollTitle.FormattingEnabled = true;
            this.cbPayrollTitle.Location = new System.Drawing.Point(12, 32);
            this.cbPayrollTitle.Name = "cbTitle";
            this.cbPayrollTitle.SearchValueResetInterval = 2000D;
            this.cbPayrollTitle.Size = new System.Drawing.Size(371, 23);
            this.cbPayrollTitle.TabIndex = 1;
            this.cbPayrollTitle.TranslateIt = false;
            this.cbPayrollTitle.SelectedValueChanged += new System.EventHandler(this.ComboBoxSelectedChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(12, 67);
            this.label2.Name = "label2";
            this.label2.pText1 = "";
            this.label2.pText2 = "";
            this.label2.pText3 = "";
            this.label2.Size = new System.Drawing.Size(525, 16);
            this.label2.TabIndex = 109;
            this.label2.Text = "Изчисляване на ШАБЛОН ЛИНИЯ от раздел ДОХОДИ";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // cbStatement
            // 
            this.cbStatement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbStatement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatement.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbStatement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatement.FormattingEnabled = true;
            this.cbStatement.Location = new System.Drawing.Point(12, 86);
            this.cbStatement.Name = "cbTemplateLine";
            this.cbStatement.SearchValueResetInterval = 2000D;
            this.cbStatement.Size = new System.Drawing.Size(630, 23);
            this.cbStatement.TabIndex = 3;
            this.cbStatement.TranslateIt = false;
            this.cbStatement.SelectedValueChanged += new System.EventHandler(this.ComboBoxSelectedChangedOne);
            // 
            // label21
            // 
            this.label21.Int1 = 0;
            this.label21.Location = new System.Drawing.Point(192, 27);
            this.label21.Name = "label21";
            this.label21.pText1 = "";
            this.label21.pText2 = "";
            this.label21.pText3 = "";
            this.label21.Size = new System.Drawing.Size(29, 16);
            this.label21.TabIndex = 7;
            this.label21.Text = "лв.";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // nedValue
            // 
            this.nedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.nedValue.Location = new System.Drawing.Point(418, 136);
            this.nedValue.Name = "nedValue";
            this.nedValue.Size = new System.Drawing.Size(72, 22);
            this.nedValue.TabIndex = 5;
            this.nedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nedValue.Visible = false;
            // 
            // lblPercentSign
            // 
            this.lblPercentSign.Int1 = 0;
            this.lblPercentSign.Location = new System.Drawing.Point(496, 139);
            this.lblPercentSign.Name = "lbl%";
            this.lblPercentSign.pText1 = "";
            this.lblPercentSign.pText2 = "";
            this.lblPercentSign.pText3 = "";
            this.lblPercentSign.Size = new System.Drawing.Size(17, 17);
            this.lblPercentSign.TabIndex = 7;
            this.lblPercentSign.Text = "%";
            this.lblPercentSign.UseCompatibleTextRendering = true;
            this.lblPercentSign.Visible = false;
            // 
            // lblPercent
            // 
            this.lblPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPercent.Int1 = 0;
            this.lblPercent.Location = new System.Drawing.Point(417, 117);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.pText1 = "";
            this.lblPercent.pText2 = "";
            this.lblPercent.pText3 = "";
            this.lblPercent.Size = new System.Drawing.Size(215, 16);
            this.lblPercent.TabIndex = 125;
            this.lblPercent.Text = "Процент за изчисляване";
            this.lblPercent.UseCompatibleTextRendering = true;
            this.lblPercent.Visible = false;
            // 
            // label12
            // 
            this.label12.Int1 = 0;
            this.label12.Location = new System.Drawing.Point(540, 139);
            this.label12.Name = "label12";
            this.label12.pText1 = "";
            this.label12.pText2 = "";
            this.label12.pText3 = "";
            this.label12.Size = new System.Drawing.Size(17, 17);
            this.label12.TabIndex = 126;
            this.label12.Text = "%";
            this.label12.UseCompatibleTextRendering = true;
            this.label12.Visible = false;
            // 
            // chkChangeCalculations
            // 
            this.chkChangeCalculations.AutoSize = true;
            this.chkChangeCalculations.Location = new System.Drawing.Point(13, 171);
            this.chkChangeCalculations.Name = "chkChangeCalculations";
            this.chkChangeCalculations.Size = new System.Drawing.Size(105, 18);
            this.chkChangeCalculations.TabIndex = 7;
            this.chkChangeCalculations.Text = "Промени сумата";
            this.chkChangeCalculations.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Int1 = 0;
            this.label22.Location = new System.Drawing.Point(59, 27);
            this.label22.Name = "label22";
            this.label22.pText1 = "";
            this.label22.pText2 = "";
            this.label22.pText3 = "";
            this.label22.Size = new System.Drawing.Size(101, 18);
            this.label22.TabIndex = 128;
            this.label22.Text = "Брой дни в месеца";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.Int1 = 0;
            this.label23.Location = new System.Drawing.Point(6, 5);
            this.label23.Name = "label23";
            this.label23.pText1 = "";
            this.label23.pText2 = "";
            this.label23.pText3 = "";
            this.label23.Size = new System.Drawing.Size(162, 18);
            this.label23.TabIndex = 129;
            this.label23.Text = "Дни за изчисляване";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // edDaysInMonth
            // 
            this.edDaysInMonth.BackColor = System.Drawing.Color.White;
            this.edDaysInMonth.DefaultValue = double.NaN;
            this.edDaysInMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edDaysInMonth.Location = new System.Drawing.Point(6, 24);
            this.edDaysInMonth.MaxLength = 50;
            this.edDaysInMonth.Name = "edDaysInMonth";
            this.edDaysInMonth.pColor = System.Drawing.Color.White;
            this.edDaysInMonth.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edDaysInMonth.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edDaysInMonth.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edDaysInMonth.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edDaysInMonth.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edDaysInMonth.pText1 = "";
            this.edDaysInMonth.pText2 = "";
            this.edDaysInMonth.pText3 = "";
            this.edDaysInMonth.pType = TEditType.etInteger;
            this.edDaysInMonth.Size = new System.Drawing.Size(48, 22);
            this.edDaysInMonth.TabIndex = 127;
            this.edDaysInMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edDaysInMonth.Value = null;
            // 
            // pTabControl1
            // 
            this.pTabControl1.Controls.Add(this.pageDaysInMonth);
            this.pTabControl1.Controls.Add(this.pageManual);
            this.pTabControl1.Controls.Add(this.pagePostoqnna1);
            this.pTabControl1.HideTabs = true;
            this.pTabControl1.Location = new System.Drawing.Point(418, 8);
            this.pTabControl1.Multiline = true;
            this.pTabControl1.Name = "pTabControl1";
            this.pTabControl1.SelectedIndex = 0;
            this.pTabControl1.Size = new System.Drawing.Size(224, 75);
            this.pTabControl1.TabIndex = 2;
            // 
            // pageDaysInMonth
            // 
            this.pageDaysInMonth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pageDaysInMonth.Controls.Add(this.edDaysInMonth);
            this.pageDaysInMonth.Controls.Add(this.label23);
            this.pageDaysInMonth.Controls.Add(this.label22);
            this.pageDaysInMonth.Controls.Add(this.chkUseMonthDaysBaseNotPayDay);
            this.pageDaysInMonth.Location = new System.Drawing.Point(0, 0);
            this.pageDaysInMonth.Name = "pageDaysInMonth";
            this.pageDaysInMonth.Padding = new System.Windows.Forms.Padding(3);
            this.pageDaysInMonth.Size = new System.Drawing.Size(224, 75);
            this.pageDaysInMonth.TabIndex = 1;
            this.pageDaysInMonth.Text = "Дни в месеца";
            // 
            // chkUseMonthDaysBaseNotPayDay
            // 
            this.chkUseMonthDaysBaseNotPayDay.AutoSize = true;
            this.chkUseMonthDaysBaseNotPayDay.Location = new System.Drawing.Point(6, 51);
            this.chkUseMonthDaysBaseNotPayDay.Name = "chkUseMonthDaysBaseNotPayDay";
            this.chkUseMonthDaysBaseNotPayDay.Size = new System.Drawing.Size(188, 18);
            this.chkUseMonthDaysBaseNotPayDay.TabIndex = 6;
            this.chkUseMonthDaysBaseNotPayDay.Text = "Да се използва и база дни";
            this.chkUseMonthDaysBaseNotPayDay.UseVisualStyleBackColor = true;
            // 
            // pageManual
            // 
            this.pageManual.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pageManual.Controls.Add(this.edValue);
            this.pageManual.Controls.Add(this.label1);
            this.pageManual.Controls.Add(this.label21);
            this.pageManual.Location = new System.Drawing.Point(0, 0);
            this.pageManual.Name = "pageManual";
            this.pageManual.Padding = new System.Windows.Forms.Padding(3);
            this.pageManual.Size = new System.Drawing.Size(224, 75);
            this.pageManual.TabIndex = 0;
            this.pageManual.Text = "Въвеждане";
            // 
            // pagePostoqnna1
            // 
            this.pagePostoqnna1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pagePostoqnna1.Controls.Add(this.lblPayrollTitle1);
            this.pagePostoqnna1.Controls.Add(this.pTitle218);
            this.pagePostoqnna1.Controls.Add(this.edPostoqnna1);
            this.pagePostoqnna1.Location = new System.Drawing.Point(0, 0);
            this.pagePostoqnna1.Name = "pagePostoqnna1";
            this.pagePostoqnna1.Padding = new System.Windows.Forms.Padding(3);
            this.pagePostoqnna1.Size = new System.Drawing.Size(224, 75);
            this.pagePostoqnna1.TabIndex = 2;
            this.pagePostoqnna1.Text = "Избиране на Постоянна1 в ЛД";
            // 
            // lblPayrollTitle1
            // 
            this.lblPayrollTitle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPayrollTitle1.Int1 = 0;
            this.lblPayrollTitle1.Location = new System.Drawing.Point(81, 27);
            this.lblPayrollTitle1.Name = "lblPayrollTitle";
            this.lblPayrollTitle1.pText1 = "";
            this.lblPayrollTitle1.pText2 = "";
            this.lblPayrollTitle1.pText3 = "";
            this.lblPayrollTitle1.Size = new System.Drawing.Size(105, 16);
            this.lblPayrollTitle1.TabIndex = 111;
            this.lblPayrollTitle1.Text = "ДТ за който се отн";
            this.lblPayrollTitle1.UseCompatibleTextRendering = true;
            // 
            // pTitle218
            // 
            this.pTitle218.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTitle218.Int1 = 0;
            this.pTitle218.Location = new System.Drawing.Point(6, 5);
            this.pTitle218.Name = "pTitle218";
            this.pTitle218.pText1 = "";
            this.pTitle218.pText2 = "";
            this.pTitle218.pText3 = "";
            this.pTitle218.Size = new System.Drawing.Size(212, 16);
            this.pTitle218.TabIndex = 111;
            this.pTitle218.Text = "Избиране на Пост1 по име/вид начин на поо";
            this.pTitle218.UseCompatibleTextRendering = true;
            // 
            // edPostoqnna1
            // 
            this.edPostoqnna1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edPostoqnna1.DefaultValue = double.NaN;
            this.edPostoqnna1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edPostoqnna1.Location = new System.Drawing.Point(6, 24);
            this.edPostoqnna1.Name = "edHourlyPayrollTitle";
            this.edPostoqnna1.pColor = System.Drawing.Color.White;
            this.edPostoqnna1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edPostoqnna1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edPostoqnna1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edPostoqnna1.pReadOnly = true;
            this.edPostoqnna1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edPostoqnna1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edPostoqnna1.pText1 = "";
            this.edPostoqnna1.pText2 = "";
            this.edPostoqnna1.pText3 = "";
            this.edPostoqnna1.pType = TEditType.etInteger;
            this.edPostoqnna1.ReadOnly = true;
            this.edPostoqnna1.Size = new System.Drawing.Size(69, 22);
            this.edPostoqnna1.TabIndex = 5;
            this.edPostoqnna1.TabStop = false;
            this.edPostoqnna1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edPostoqnna1.Value = null;
            // 
            // chkHourlyTrackMonthDays
            // 
            this.chkHourlyTrackMonthDays.AutoSize = true;
            this.chkHourlyTrackMonthDays.Location = new System.Drawing.Point(418, 171);
            this.chkHourlyTrackMonthDays.Name = "chkHourlyTrackMonthDays";
            this.chkHourlyTrackMonthDays.Size = new System.Drawing.Size(122, 18);
            this.chkHourlyTrackMonthDays.TabIndex = 8;
            this.chkHourlyTrackMonthDays.Text = "Следи месечния др.";
            this.chkHourlyTrackMonthDays.UseVisualStyleBackColor = true;
            // 
            // edIndexPercent
            // 
            this.edIndexPercent.BackColor = System.Drawing.Color.White;
            this.edIndexPercent.DefaultValue = double.NaN;
            this.edIndexPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndexPercent.Location = new System.Drawing.Point(4, 24);
            this.edIndexPercent.Name = "edPostoqnna1";
            this.edIndexPercent.pColor = System.Drawing.Color.White;
            this.edIndexPercent.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndexPercent.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edIndexPercent.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndexPercent.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edIndexPercent.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndexPercent.pText1 = "";
            this.edIndexPercent.pText2 = "";
            this.edIndexPercent.pText3 = "";
            this.edIndexPercent.pType = TEditType.etFloat;
            this.edIndexPercent.Size = new System.Drawing.Size(186, 22);
            this.edIndexPercent.TabIndex = 0;
            this.edIndexPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edIndexPercent.Value = null;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Int1 = 0;
            this.label15.Location = new System.Drawing.Point(192, 27);
            this.label15.Name = "label15";
            this.label15.pText1 = "";
            this.label15.pText2 = "";
            this.label15.pText3 = "";
            this.label15.Size = new System.Drawing.Size(22, 19);
            this.label15.TabIndex = 5;
            this.label15.Text = "лв.";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // lblIndexCurrency
            // 
            this.lblIndexCurrency.AutoSize = true;
            this.lblIndexCurrency.Int1 = 0;
            this.lblIndexCurrency.Location = new System.Drawing.Point(197, 44);
            this.lblIndexCurrency.Name = "label5";
            this.lblIndexCurrency.pText1 = "";
            this.lblIndexCurrency.pText2 = "";
            this.lblIndexCurrency.pText3 = "";
            this.lblIndexCurrency.Size = new System.Drawing.Size(22, 19);
            this.lblIndexCurrency.TabIndex = 4;
            this.lblIndexCurrency.Text = "лв.";
            this.lblIndexCurrency.UseCompatibleTextRendering = true;
            // 
            // edIndex
            // 
            this.edIndex.BackColor = System.Drawing.Color.White;
            this.edIndex.DefaultValue = double.NaN;
            this.edIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndex.Location = new System.Drawing.Point(9, 41);
            this.edIndex.Name = "edIndex";
            this.edIndex.pColor = System.Drawing.Color.White;
            this.edIndex.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndex.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edIndex.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndex.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edIndex.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edIndex.pText1 = "";
            this.edIndex.pText2 = "";
            this.edIndex.pText3 = "";
            this.edIndex.pType = TEditType.etFloat;
            this.edIndex.Size = new System.Drawing.Size(186, 22);
            this.edIndex.TabIndex = 0;
            this.edIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edIndex.Value = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.Int1 = 0;
            this.label3.Location = new System.Drawing.Point(57, 7);
            this.label3.Name = "label3";
            this.label3.pText1 = "";
            this.label3.pText2 = "";
            this.label3.pText3 = "";
            this.label3.Size = new System.Drawing.Size(99, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "% от индекса";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label4.Int1 = 0;
            this.label4.Location = new System.Drawing.Point(9, 22);
            this.label4.Name = "label4";
            this.label4.pText1 = "";
            this.label4.pText2 = "";
            this.label4.pText3 = "";
            this.label4.Size = new System.Drawing.Size(120, 19);
            this.label4.TabIndex = 2;
            this.label4.Text = "Стойност на индекса";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // groupBoxTemplateLine
            // 
            this.groupBoxTemplateLine.Controls.Add(this.readOnlyWrapperTemplateLine);
            this.groupBoxTemplateLine.Controls.Add(this.label4);
            this.groupBoxTemplateLine.Controls.Add(this.label10);
            this.groupBoxTemplateLine.Controls.Add(this.label9);
            this.groupBoxTemplateLine.Controls.Add(this.edTemplateLineValue);
            this.groupBoxTemplateLine.Controls.Add(this.lblIndexCurrency);
            this.groupBoxTemplateLine.Controls.Add(this.edIndex);
            this.groupBoxTemplateLine.Location = new System.Drawing.Point(413, 303);
            this.groupBoxTemplateLine.Name = "groupBoxTemplateLine";
            this.groupBoxTemplateLine.Size = new System.Drawing.Size(229, 176);
            this.groupBoxTemplateLine.TabIndex = 11;
            this.groupBoxTemplateLine.TabStop = false;
            this.groupBoxTemplateLine.Text = "Шаблон линия";
            // 
            // readOnlyWrapperTemplateLine
            // 
            this.readOnlyWrapperTemplateLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.readOnlyWrapperTemplateLine.Controls.Add(this.edIndexPercent);
            this.readOnlyWrapperTemplateLine.Controls.Add(this.label8);
            this.readOnlyWrapperTemplateLine.Controls.Add(this.label3);
            this.readOnlyWrapperTemplateLine.Controls.Add(this.label15);
            this.readOnlyWrapperTemplateLine.ForeColor = System.Drawing.Color.DarkGray;
            this.readOnlyWrapperTemplateLine.Location = new System.Drawing.Point(5, 123);
            this.readOnlyWrapperTemplateLine.Name = "readOnlyWrapperTemplateLine";
            this.readOnlyWrapperTemplateLine.Size = new System.Drawing.Size(220, 50);
            this.readOnlyWrapperTemplateLine.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label8.Int1 = 0;
            this.label8.Location = new System.Drawing.Point(4, 7);
            this.label8.Name = "label8";
            this.label8.pText1 = "";
            this.label8.pText2 = "";
            this.label8.pText3 = "";
            this.label8.Size = new System.Drawing.Size(60, 19);
            this.label8.TabIndex = 3;
            this.label8.Text = "Ред номер:";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label10.Int1 = 0;
            this.label10.Location = new System.Drawing.Point(9, 69);
            this.label10.Name = "label10";
            this.label10.pText1 = "";
            this.label10.pText2 = "";
            this.label10.pText3 = "";
            this.label10.Size = new System.Drawing.Size(158, 19);
            this.label10.TabIndex = 3;
            this.label10.Text = "Изчисляване на шаблон";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Int1 = 0;
            this.label9.Location = new System.Drawing.Point(197, 94);
            this.label9.Name = "label9";
            this.label9.pText1 = "";
            this.label9.pText2 = "";
            this.label9.pText3 = "";
            this.label9.Size = new System.Drawing.Size(22, 19);
            this.label9.TabIndex = 5;
            this.label9.Text = "лв.";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // edTemplateLineValue
            // 
            this.edTemplateLineValue.BackColor = System.Drawing.Color.White;
            this.edTemplateLineValue.DefaultValue = double.NaN;
            this.edTemplateLineValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edTemplateLineValue.Location = new System.Drawing.Point(9, 91);
            this.edTemplateLineValue.Name = "edTemplateLineValue";
            this.edTemplateLineValue.pColor = System.Drawing.Color.White;
            this.edTemplateLineValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edTemplateLineValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edTemplateLineValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edTemplateLineValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edTemplateLineValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edTemplateLineValue.pText1 = "";
            this.edTemplateLineValue.pText2 = "";
            this.edTemplateLineValue.pText3 = "";
            this.edTemplateLineValue.pType = TEditType.etFloat;
            this.edTemplateLineValue.Size = new System.Drawing.Size(186, 22);
            this.edTemplateLineValue.TabIndex = 1;
            this.edTemplateLineValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edTemplateLineValue.Value = null;
            // 
            // chkNotCalcAdditionalIncome
            // 
            this.chkNotCalcAdditionalIncome.AutoSize = true;
            this.chkNotCalcAdditionalIncome.Location = new System.Drawing.Point(418, 195);
            this.chkNotCalcAdditionalIncome.Name = "chkNotCalcAdditionalIncome";
            this.chkNotCalcAdditionalIncome.Size = new System.Drawing.Size(168, 18);
            this.chkNotCalcAdditionalIncome.TabIndex = 9;
            this.chkNotCalcAdditionalIncome.Text = "Без изчисл. на сумата";
            this.chkNotCalcAdditionalIncome.UseVisualStyleBackColor = true;
            // 
            // dlgAdditionalIncome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 520);
            this.ControlBox = true;
            this.Controls.Add(this.groupBoxTemplateLine);
            this.Controls.Add(this.pTabControl1);
            this.Controls.Add(this.chkHourlyTrackMonthDays);
            this.Controls.Add(this.chkNotCalcAdditionalIncome);
            this.Controls.Add(this.chkChangeCalculations);
            this.Controls.Add(this.nedValue);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblPercentSign);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.edAmount);
            this.Controls.Add(this.lblPOSTOYANNA1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbTitle);
            this.Controls.Add(this.lblPayrollTitle);
            this.Controls.Add(this.cbPayrollTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbStatement);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label11);
            this.Name = "dlgAdditionalIncome";
            this.Text = "Доп. доход";
            this.Load += new System.EventHandler(this.dlgAdditionalIncome_Load);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.cbStatement, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cbPayrollTitle, 0);
            this.Controls.SetChildIndex(this.lblPayrollTitle, 0);
            this.Controls.SetChildIndex(this.cbTitle, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.lblPOSTOYANNA1, 0);
            this.Controls.SetChildIndex(this.edAmount, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.lblPercent, 0);
            this.Controls.SetChildIndex(this.lblPercentSign, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.nedValue, 0);
            this.Controls.SetChildIndex(this.chkChangeCalculations, 0);
            this.Controls.SetChildIndex(this.chkNotCalcAdditionalIncome, 0);
            this.Controls.SetChildIndex(this.chkHourlyTrackMonthDays, 0);
            this.Controls.SetChildIndex(this.pTabControl1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.groupBoxTemplateLine, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nedValue)).EndInit();
            this.pTabControl1.ResumeLayout(false);
            this.pageDaysInMonth.ResumeLayout(false);
            this.pageDaysInMonth.PerformLayout();
            this.pageManual.ResumeLayout(false);
            this.pageManual.PerformLayout();
            this.pagePostoqnna1.ResumeLayout(false);
            this.pagePostoqnna1.PerformLayout();
            this.groupBoxTemplateLine.ResumeLayout(false);
            this.groupBoxTemplateLine.PerformLayout();
            this.readOnlyWrapperTemplateLine.ResumeLayout(false);
            this.readOnlyWrapperTemplateLine.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private pComponents.pTableLayoutPanel tableLayoutPanel1;
        private pComponents.pLabel lblCOCO;
        private pComponents.pLabel lblJON;
        private pComponents.pCheckBox cbCOCO;
        private pComponents.pCheckBox cbJON;
        private pComponents.pCheckBox cbLEGEND;
        private pComponents.pCheckBox cbLEGEND9;
        private pComponents.pCheckBox cbOLDSCHOOL;
        private pComponents.pCheckBox cbPOSSIBLE;
        private pComponents.pCheckBox cbOBSHESTV;
        private pComponents.pLabel lblLEGEND;
        private pComponents.pLabel lblLEGEND9;
        private pComponents.pLabel lblPOSSIBLE;
        private pComponents.pLabel lblOBSHESTV;
        private pComponents.pLabel lblOLDSCHOOL;
        private pComponents.pCheckBox cbOTSTUPKA;
        private pComponents.pLabel lblOTSTUPKA;
        private pComponents.pCheckBox cbHOGM;
        private pComponents.pLabel lblHOGM;
        private pComponents.pLabel lblHOGM2;
        private pComponents.pCheckBox cbHOGM2;
        private pComponents.pTextBox edValue;
        private pComponents.pLabel label11;
        private pComponents.pLabel label1;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private pComponents.pTextBox edAmount;
        private pComponents.pLabel lblPOSTOYANNA1;
        private pComponents.pLabel label17;
        private pComponents.pComboBox cbTitle;
        private pComponents.pLabel lblPayrollTitle;
        private pComponents.pComboBox cbPayrollTitle;
        private pComponents.pLabel label2;
        private pComponents.pComboBox cbStatement;
        private pComponents.pLabel label21;
        private pComponents.pNumericUpDown nedValue;
        private pComponents.pLabel lblPercentSign;
        private pComponents.pLabel lblPercent;
        private pComponents.pLabel label12;
        private pComponents.pCheckBox chkChangeCalculations;
        private pComponents.pLabel label22;
        private pComponents.pLabel label23;
        private pComponents.pTextBox edDaysInMonth;
        private pComponents.pTabControl pTabControl1;
        private System.Windows.Forms.TabPage pageDaysInMonth;
        private System.Windows.Forms.TabPage pageManual;
        private pComponents.pLabel lblHOGM2Placeholder_unused_guard_do_not_use_this_name_never;
        private pComponents.pCheckBox chkUseMonthDaysBaseNotPayDay;
        private pComponents.pCheckBox chkHourlyTrackMonthDays;
        private pComponents.pTextBox edIndexPercent;
        private pComponents.pLabel label15;
        private pComponents.pLabel lblIndexCurrency;
        private pComponents.pTextBox edIndex;
        private pComponents.pLabel label3;
        private pComponents.pLabel label4;
        private System.Windows.Forms.GroupBox groupBoxTemplateLine;
        private System.Windows.Forms.TabPage pagePostoqnna1;
        private pComponents.pLabel pTitle218;
        private pComponents.pTextBox edPostoqnna1;
        private pComponents.pLabel lblPayrollTitle1;
        private pComponents.pLabel label10;
        private pComponents.pLabel label9;
        private pComponents.pTextBox edTemplateLineValue;
        private System.Windows.Forms.Panel readOnlyWrapperTemplateLine;
        private pComponents.pLabel label8;
        private pComponents.pCheckBox chkNotCalcAdditionalIncome;
    }
}
