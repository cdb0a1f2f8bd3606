using System;
using System.Windows.Forms;
using pComponents;

namespace ima
{
    partial class dlgStockSerial_Test
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public Int32 recID = -1, copyID = -1, serialID = -1;

        #region Métodos
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgStockSerial_Test));
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.menuChange = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuNewLine = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditLine = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel3 = new pComponents.pLabel();
            this.cboPartnerType = new pComponents.pComboBox();
            this.pLabel1 = new pComponents.pLabel();
            this.dDate = new pComponents.pSpecialDateTimePicker();
            this.edtDescription = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 295);
            this.pPanel1.Size = new System.Drawing.Size(375, 36);
            this.pPanel1.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(175, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "exp.ico");
            this.imlGridMenu.Images.SetKeyName(1, "contains.ico");
            this.imlGridMenu.Images.SetKeyName(2, "dialog_ok_apply.ico");
            this.imlGridMenu.Images.SetKeyName(3, "no.ico");
            this.imlGridMenu.Images.SetKeyName(4, "winrar32.ico");
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuChange});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(345, 81);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 122;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // menuChange
            // 
            this.menuChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNewLine,
            this.menuEditLine});
            this.menuChange.Image = ((System.Drawing.Image)(resources.GetObject("menuChange.Image")));
            this.menuChange.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menuChange.Name = "menuChange";
            this.menuChange.ShowDropDownArrow = false;
            this.menuChange.Size = new System.Drawing.Size(19, 20);
            this.menuChange.Click += new System.EventHandler(this.cboUnityOfMesurePartnerGroup_SelectedIndexChanged);
            // 
            // menuNewLine
            // 
            this.menuNewLine.Image = ((System.Drawing.Image)(resources.GetObject("menuNewLine.Image")));
            this.menuNewLine.Name = "menuNewLine";
            this.menuNewLine.Size = new System.Drawing.Size(98, 22);
            this.menuNewLine.Text = "Objecto fisíco";
            this.menuNewLine.Click += new System.EventHandler(this.cmdEditPartnerGroup_Click);
            // 
            // menuEditLine
            // 
            this.menuEditLine.Image = ((System.Drawing.Image)(resources.GetObject("menuEditLine.Image")));
            this.menuEditLine.Name = "menuEditLine";
            this.menuEditLine.Size = new System.Drawing.Size(98, 22);
            this.menuEditLine.Text = "Linha";
            this.menuEditLine.Click += new System.EventHandler(this.cmdEditPartnerGroup_Click);
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 62);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(44, 19);
            this.pLabel3.TabIndex = 121;
            this.pLabel3.Text = "PartnerType";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cboPartnerType
            // 
            this.cboPartnerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboPartnerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPartnerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPartnerType.FormattingEnabled = true;
            this.cboPartnerType.Location = new System.Drawing.Point(12, 81);
            this.cboPartnerType.Name = "cboPartnerType";
            this.cboPartnerType.Size = new System.Drawing.Size(330, 22);
            this.cboPartnerType.TabIndex = 1;
            this.cboPartnerType.TranslateIt = false;
            // 
            // pLabel1
            // 
            this.pLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(73, 19);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "FactorConversion";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dDate
            // 
            this.dDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dDate.Location = new System.Drawing.Point(12, 37);
            this.dDate.Name = "dDate";
            this.dDate.Size = new System.Drawing.Size(132, 22);
            this.dDate.TabIndex = 0;
            this.dDate.UseShortTimeFormat = false;
            this.dDate.Value = -1;
            // 
            // edtDescription
            // 
            this.edtDescription.DefaultValue = double.NaN;
            this.edtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDescription.Location = new System.Drawing.Point(12, 142);
            this.edtDescription.Multiline = true;
            this.edtDescription.Name = "edtDescription";
            this.edtDescription.pColor = System.Drawing.Color.White;
            this.edtDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edtDescription.pText1 = "";
            this.edtDescription.pText2 = "";
            this.edtDescription.pText3 = "";
            this.edtDescription.pType = TEditType.etText;
            this.edtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtDescription.Size = new System.Drawing.Size(351, 145);
            this.edtDescription.TabIndex = 2;
            this.edtDescription.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 120);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(93, 19);
            this.pLabel2.TabIndex = 1;
            this.pLabel2.Text = "Description";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dlgStockSerial_Test
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(375, 331);
            this.ControlBox = true;
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.dDate);
            this.Controls.Add(this.edtDescription);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.cboPartnerType);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Name = "dlgStockSerial_Test";
            this.Text = "dlgStockSerial";
            this.Load += new System.EventHandler(this.dlgItemMaster_Load);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cboPartnerType, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.edtDescription, 0);
            this.Controls.SetChildIndex(this.dDate, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pToolStrip pToolStrip1;
        private ToolStripDropDownButton menuChange;
        private ToolStripMenuItem menuNewLine;
        private ToolStripMenuItem menuEditLine;
        private pLabel pLabel3;
        private pComboBox cboPartnerType;
        private pLabel pLabel1;
        private pSpecialDateTimePicker dDate;
        private pTextBox edtDescription;
        private pLabel pLabel2;
    }
}
