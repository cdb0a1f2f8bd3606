/*
 * Edits one material line of a service document in a modal dialog backed by the sDocumentsLine
 * table. The caller first calls Setup, which fills the item, warehouse and unit combos and, for an
 * existing line, loads that row into the controls; the form's Load handler then sets the title.
 * Choosing an item, directly or through the quick search box, reloads the unit combo with that
 * item's units and copies the item's name into the description. OK checks the entries and stock,
 * then inserts or updates the line inside a transaction. A finished document (status 4) opens with
 * its main fields disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using ima;

namespace ima
{
    /// <summary>
    /// Inherits btnOK, pPanel1, pPanel3 and DelRecOnExit from Repository.dlgBase; this class adds
    /// the line's fields and wires btnOK_Click to the inherited OK button.
    /// </summary>
    public class dlgServiceDocumentMaterial : Repository.dlgBase
    {
        private pComponents.pLabel pLabel12;
        private pComponents.pLabel pLabel3;
        private pComponents.pMultiColumnCombo cbxUnits;
        private pComponents.pTextBox tbQuantity;
        private pComponents.pLabel pLabel5;
        private pComponents.pButton btnStockCheck;
        private pComponents.pLabel pLabel7;
        private pComponents.pMultiColumnCombo cbxWarehouse;
        private pComponents.pButton btnSerials;
        private pComponents.pLabel pLabel2;
        /// <summary>
        /// -1 marks a new line: Setup skips loading a row, and btnOK_Click inserts the line and
        /// then stores the new key here.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Passed only to SetTitle in the Load handler.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Parent document key, written as ID_sDocs only when a new line is inserted.
        /// </summary>
        public int docID = -1;
        public pComponents.pMultiColumnCombo cbxItem;
        public pComponents.pTextBox tbDescription;
        private pComponents.pToolButton btnViewDescription;
        private pComponents.pTextBox tbItemSearch;
        private pComponents.pLabel pLabel58;
        private pComponents.pTextBox tbUserData;
        private pComponents.pLabel pLabel13;
        public pComponents.pTextBox tbLineNo;
        private pComponents.pLabel pLabel16;

        /// <summary>The service document's states that the line reads: a finished document (4) is only shown.</summary>
        enum sDocStatus { st_Finished = 4 }

        /// <summary>
        /// True while Setup fills the combos, so cbxItem_SelectedValueChanged does not overwrite
        /// units and description with partial data.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Stored by Setup and written as ID_LineType only on insert; an update leaves the stored
        /// line type unchanged.
        /// </summary>
        int LineType = 0;
        /// <summary>
        /// Compared with st_Finished to disable editing and to stop item changes from refreshing
        /// units.
        /// </summary>
        int docStatus = 0;
        private System.ComponentModel.IContainer components = null;

        public dlgServiceDocumentMaterial()
        {
            InitializeComponent();
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocumentMaterial));
            this.pLabel12 = new pComponents.pLabel();
            this.cbxItem = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.cbxUnits = new pComponents.pMultiColumnCombo();
            this.tbQuantity = new pComponents.pTextBox();
            this.pLabel5 = new pComponents.pLabel();
            this.btnStockCheck = new pComponents.pButton();
            this.pLabel7 = new pComponents.pLabel();
            this.cbxWarehouse = new pComponents.pMultiColumnCombo();
            this.btnSerials = new pComponents.pButton();
            this.tbDescription = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.btnViewDescription = new pComponents.pToolButton();
            this.tbItemSearch = new pComponents.pTextBox();
            this.pLabel58 = new pComponents.pLabel();
            this.tbUserData = new pComponents.pTextBox();
            this.pLabel13 = new pComponents.pLabel();
            this.tbLineNo = new pComponents.pTextBox();
            this.pLabel16 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnSerials);
            this.pPanel1.Controls.Add(this.btnStockCheck);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 275);
            this.pPanel1.Size = new System.Drawing.Size(528, 36);
            this.pPanel1.TabIndex = 8;
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnStockCheck, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnSerials, 0);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(12, 5);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(328, 1);
            this.pPanel3.TabIndex = 2;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "emenu-insert.png");
            this.imlGridMenu.Images.SetKeyName(1, "emenu-edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "emenu-delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "emenu-copy.png");
            this.imlGridMenu.Images.SetKeyName(4, "emenu-refresh.png");
            // 
            // pLabel12
            // 
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(12, 112);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(481, 17);
            this.pLabel12.TabIndex = 126;
            this.pLabel12.Text = "Stavka";
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // cbxItem
            // 
            this.cbxItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxItem.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxItem.columnNames")));
            this.cbxItem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxItem.FormattingEnabled = true;
            this.cbxItem.Location = new System.Drawing.Point(12, 132);
            this.cbxItem.Name = "cbxItem";
            this.cbxItem.Size = new System.Drawing.Size(380, 23);
            this.cbxItem.TabIndex = 2;
            this.cbxItem.SelectedValueChanged += new System.EventHandler(this.cbxItem_SelectedValueChanged);
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(137, 221);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(85, 19);
            this.pLabel3.TabIndex = 132;
            this.pLabel3.Text = "Jed.m.";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cbxUnits
            // 
            this.cbxUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnits.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxUnits.columnNames")));
            this.cbxUnits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(137, 241);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(104, 23);
            this.cbxUnits.TabIndex = 6;
            // 
            // tbQuantity
            // 
            this.tbQuantity.BackColor = System.Drawing.Color.White;
            this.tbQuantity.DefaultValue = double.NaN;
            this.tbQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.Location = new System.Drawing.Point(12, 241);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.pAllowNegative = false;
            this.tbQuantity.pColor = System.Drawing.Color.White;
            this.tbQuantity.pDecimalPlaces = 4;
            this.tbQuantity.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbQuantity.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbQuantity.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbQuantity.pText1 = "";
            this.tbQuantity.pText2 = "";
            this.tbQuantity.pText3 = "";
            this.tbQuantity.pType = TEditType.etFloat;
            this.tbQuantity.Size = new System.Drawing.Size(119, 22);
            this.tbQuantity.TabIndex = 5;
            this.tbQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQuantity.UseLocalDecimalPlaces = true;
            this.tbQuantity.Value = null;
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 221);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(70, 19);
            this.pLabel5.TabIndex = 131;
            this.pLabel5.Text = "Kolièina";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // btnStockCheck
            // 
            this.btnStockCheck.Location = new System.Drawing.Point(172, 5);
            this.btnStockCheck.Name = "btnStockCheck";
            this.btnStockCheck.Size = new System.Drawing.Size(148, 28);
            this.btnStockCheck.TabIndex = 1;
            this.btnStockCheck.Text = "Stavka na zalihi";
            this.btnStockCheck.UseVisualStyleBackColor = true;
            this.btnStockCheck.Click += new System.EventHandler(this.btnStockCheck_Click);
            // 
            // pLabel7
            // 
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(247, 225);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(192, 14);
            this.pLabel7.TabIndex = 134;
            this.pLabel7.Text = "Magacin";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // cbxWarehouse
            // 
            this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxWarehouse.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbxWarehouse.columnNames")));
            this.cbxWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarehouse.FormattingEnabled = true;
            this.cbxWarehouse.Location = new System.Drawing.Point(247, 241);
            this.cbxWarehouse.Name = "cbxWarehouse";
            this.cbxWarehouse.Size = new System.Drawing.Size(273, 23);
            this.cbxWarehouse.TabIndex = 7;
            // 
            // btnSerials
            // 
            this.btnSerials.Location = new System.Drawing.Point(12, 5);
            this.btnSerials.Name = "btnSerials";
            this.btnSerials.Size = new System.Drawing.Size(154, 28);
            this.btnSerials.TabIndex = 0;
            this.btnSerials.Text = "Individualni brojevi";
            this.btnSerials.UseVisualStyleBackColor = true;
            this.btnSerials.Click += new System.EventHandler(this.btnSerials_Click);
            // 
            // tbDescription
            // 
            this.tbDescription.BackColor = System.Drawing.Color.White;
            this.tbDescription.DefaultValue = double.NaN;
            this.tbDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.Location = new System.Drawing.Point(12, 184);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.pAllowNegative = false;
            this.tbDescription.pColor = System.Drawing.Color.White;
            this.tbDescription.pDecimalPlaces = 4;
            this.tbDescription.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDescription.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDescription.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbDescription.pText1 = "";
            this.tbDescription.pText2 = "";
            this.tbDescription.pText3 = "";
            this.tbDescription.pType = TEditType.etText;
            this.tbDescription.Size = new System.Drawing.Size(508, 22);
            this.tbDescription.TabIndex = 4;
            this.tbDescription.UseLocalDecimalPlaces = true;
            this.tbDescription.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 164);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(65, 19);
            this.pLabel2.TabIndex = 136;
            this.pLabel2.Text = "Opis stavke";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // btnViewDescription
            // 
            this.btnViewDescription.BackColor = System.Drawing.Color.Transparent;
            this.btnViewDescription.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnViewDescription.Checked = false;
            this.btnViewDescription.Down = false;
            this.btnViewDescription.FlatAppearance.BorderSize = 0;
            this.btnViewDescription.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnViewDescription.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnViewDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnViewDescription.FormNameToStart = "";
            this.btnViewDescription.Image = global::ima.Properties.Resources.document_view;
            this.btnViewDescription.Location = new System.Drawing.Point(502, 78);
            this.btnViewDescription.Name = "btnViewDescription";
            this.btnViewDescription.RightName = "";
            this.btnViewDescription.Size = new System.Drawing.Size(18, 23);
            this.btnViewDescription.TabIndex = 151;
            this.btnViewDescription.TabStop = false;
            this.btnViewDescription.UseVisualStyleBackColor = true;
            this.btnViewDescription.Click += new System.EventHandler(this.btnViewDescription_Click);
            // 
            // tbItemSearch
            // 
            this.tbItemSearch.BackColor = System.Drawing.Color.White;
            this.tbItemSearch.DefaultValue = double.NaN;
            this.tbItemSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbItemSearch.ForeColor = System.Drawing.Color.OrangeRed;
            this.tbItemSearch.Location = new System.Drawing.Point(12, 79);
            this.tbItemSearch.MaxLength = 30;
            this.tbItemSearch.Name = "tbItemSearch";
            this.tbItemSearch.pColor = System.Drawing.Color.White;
            this.tbItemSearch.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbItemSearch.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbItemSearch.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbItemSearch.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbItemSearch.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbItemSearch.pText1 = "";
            this.tbItemSearch.pText2 = "";
            this.tbItemSearch.pText3 = "";
            this.tbItemSearch.pType = TEditType.etText;
            this.tbItemSearch.Size = new System.Drawing.Size(481, 22);
            this.tbItemSearch.TabIndex = 1;
            this.tbItemSearch.Value = "";
            this.tbItemSearch.Enter += new System.EventHandler(this.tbItemSearch_Enter);
            this.tbItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbItemSearch_KeyDown);
            this.tbItemSearch.Leave += new System.EventHandler(this.tbItemSearch_Leave);
            // 
            // pLabel58
            // 
            this.pLabel58.Int1 = 0;
            this.pLabel58.Location = new System.Drawing.Point(12, 61);
            this.pLabel58.Name = "pLabel58";
            this.pLabel58.pText1 = "";
            this.pLabel58.pText2 = "";
            this.pLabel58.pText3 = "";
            this.pLabel58.Size = new System.Drawing.Size(366, 15);
            this.pLabel58.TabIndex = 150;
            this.pLabel58.Text = "Brza pretraga (pritisnuti ENTER za pretragu):";
            this.pLabel58.UseCompatibleTextRendering = true;
            // 
            // tbUserData
            // 
            this.tbUserData.BackColor = System.Drawing.Color.White;
            this.tbUserData.DefaultValue = double.NaN;
            this.tbUserData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbUserData.ForeColor = System.Drawing.Color.Black;
            this.tbUserData.Location = new System.Drawing.Point(398, 132);
            this.tbUserData.MaxLength = 150;
            this.tbUserData.Name = "tbUserData";
            this.tbUserData.pColor = System.Drawing.Color.White;
            this.tbUserData.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbUserData.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbUserData.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbUserData.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbUserData.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbUserData.pText1 = "";
            this.tbUserData.pText2 = "";
            this.tbUserData.pText3 = "";
            this.tbUserData.pType = TEditType.etText;
            this.tbUserData.Size = new System.Drawing.Size(122, 22);
            this.tbUserData.TabIndex = 3;
            this.tbUserData.Value = "";
            // 
            // pLabel13
            // 
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(398, 114);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(118, 17);
            this.pLabel13.TabIndex = 153;
            this.pLabel13.Text = "Korisniènki podaci";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // tbLineNo
            // 
            this.tbLineNo.BackColor = System.Drawing.Color.White;
            this.tbLineNo.DefaultValue = double.NaN;
            this.tbLineNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbLineNo.FormatValueOnExit = false;
            this.tbLineNo.Location = new System.Drawing.Point(12, 28);
            this.tbLineNo.Name = "tbLineNo";
            this.tbLineNo.pAllowNegative = false;
            this.tbLineNo.pColor = System.Drawing.Color.White;
            this.tbLineNo.pDecimalPlaces = 4;
            this.tbLineNo.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbLineNo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbLineNo.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbLineNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbLineNo.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbLineNo.pText1 = "";
            this.tbLineNo.pText2 = "";
            this.tbLineNo.pText3 = "";
            this.tbLineNo.pType = TEditType.etInteger;
            this.tbLineNo.Size = new System.Drawing.Size(119, 22);
            this.tbLineNo.TabIndex = 0;
            this.tbLineNo.UseLocalDecimalPlaces = true;
            this.tbLineNo.Value = null;
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(12, 8);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(69, 19);
            this.pLabel16.TabIndex = 155;
            this.pLabel16.Text = "Redni broj";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // dlgServiceDocumentMaterial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 311);
            this.ControlBox = true;
            this.Controls.Add(this.tbLineNo);
            this.Controls.Add(this.pLabel16);
            this.Controls.Add(this.tbUserData);
            this.Controls.Add(this.pLabel13);
            this.Controls.Add(this.btnViewDescription);
            this.Controls.Add(this.tbItemSearch);
            this.Controls.Add(this.pLabel58);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.cbxWarehouse);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.cbxUnits);
            this.Controls.Add(this.tbQuantity);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pLabel12);
            this.Controls.Add(this.cbxItem);
            this.Name = "dlgServiceDocumentMaterial";
            this.Text = "Stavka";
            this.Load += new System.EventHandler(this.dlgArticle_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxItem, 0);
            this.Controls.SetChildIndex(this.pLabel12, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.tbQuantity, 0);
            this.Controls.SetChildIndex(this.cbxUnits, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.cbxWarehouse, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.tbDescription, 0);
            this.Controls.SetChildIndex(this.pLabel58, 0);
            this.Controls.SetChildIndex(this.tbItemSearch, 0);
            this.Controls.SetChildIndex(this.btnViewDescription, 0);
            this.Controls.SetChildIndex(this.pLabel13, 0);
            this.Controls.SetChildIndex(this.tbUserData, 0);
            this.Controls.SetChildIndex(this.pLabel16, 0);
            this.Controls.SetChildIndex(this.tbLineNo, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region dlgServiceDocMaterial

        /// <summary>
        /// Runs after Setup, so recID and copyID already hold the caller's values when the title is
        /// set.
        /// </summary>
        void dlgArticle_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            tbLineNo.Focus();
        }

        /// <summary>
        /// Must be called before ShowDialog. Returns 0 on success and -1 when the line query fails
        /// or any step throws; a thrown exception also rolls back the shared transaction and logs
        /// the message. For example, Setup(-1, 57, t, s) prepares a new line for document 57 with
        /// the first warehouse selected and all units listed.
        /// </summary>
        public int Setup(int id, int DocID, int lineType, int docStatus)
        {
            try
            {
                isLoading = true;
                recID = id;
                docID = DocID;
                LineType = lineType;
                this.docStatus = docStatus;
                // The item combo is filled before the branch below because SetControls selects the
                // stored item in it.
                Functions.FillMultiColumnCombo(cbxItem, "ID", "cName", ItemFunctions.GetItemsDS(ItemsData.GetItemsFilter()).dataSet, false, false);
                if (GV.gv.UserData.isSupport)
                {
                    // Support users see every warehouse, other users only their own (as in
                    // dlgSelectWarehouse).
                    Functions.FillMultiColumnCombo(cbxWarehouse, SQLFile.sqlGetComboWarehouses, Messages.Mess.cSelectWarehouse, String.Format(SQLFile.sqlGetComboWarehouses_filter_noRigths, ""), false, true);
                }
                else
                {
                    Functions.FillMultiColumnCombo(cbxWarehouse, SQLFile.sqlGetComboWarehouses, Messages.Mess.cSelectWarehouse, String.Format(SQLFile.sqlGetComboWarehouses_filter, GV.gv.UserData.ID, ""), false, true);
                }

                // New line: select the first warehouse if one exists (an empty list makes the
                // assignment throw, which is ignored) and offer every unit, since no item is
                // chosen yet.
                if (recID == -1)
                {
                    try
                    {
                        cbxWarehouse.SelectedIndex = 0;
                    }
                    catch { }
                    Functions.FillMultiColumnCombo(cbxUnits, "nID", "cCode", Functions.GetUnitOfMeasureDS().dataSet, false, false);
                }
                else
                {
                    // Reads the existing line; a non-zero Result aborts with -1. If no row
                    // matches, Rows[0] throws and the catch below returns -1.
                    TDataSetStruct dss = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM sDocumentsLine WHERE ID = " + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (dss.BasePackage.Result != 0) return -1;
                    DataRow dr = dss.dataSet.Tables[0].Rows[0];

                    SetControls(dr);
                }

                return 0;
            }
            catch (Exception ex)
            {
                TBaseStruct ret = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Catch unhandled exception: " + ex.Message);
                return -1;
            }
            finally
            {
                // Cleared even on failure so that later item changes react again.
                isLoading = false;
            }
        }

        /// <summary>
        /// Copies one sDocumentsLine row into the controls.
        /// </summary>
        void SetControls(DataRow dr)
        {
            Functions.SetComboValue(cbxItem, dr["ID_cItems"]);
            // The unit combo is refilled before its value is set, so the stored unit is looked up
            // among the item's own units, or among all units for a line without an item.
            if (FinFunc.GetObjValDouble(dr["ID_cItems"], 0) > 0)
                Functions.FillMultiColumnCombo(cbxUnits, "nID", "cCode", Functions.GetUnitOfMeasureDSForOneItem(cbxItem.SelectedValue).dataSet, false, false);
            else
                Functions.FillMultiColumnCombo(cbxUnits, "nID", "cCode", Functions.GetUnitOfMeasureDS().dataSet, false, false);
            Functions.SetComboValue(cbxUnits, dr["ID_Units"]);
            // A null quantity leaves tbQuantity at its empty default.
            if (dr["Quantity"] != DBNull.Value) tbQuantity.Value = Convert.ToDouble(dr["Quantity"]);
            Functions.SetComboValue(cbxWarehouse, dr["ID_cWarehouses"]);
            tbDescription.Text = dr["cName"].ToString();
            tbUserData.Text = dr["cUserData"].ToString();
            tbLineNo.Text = dr["cLineNo"].ToString();
            // Line number and user data stay editable on a finished document; item, unit,
            // quantity, warehouse and description do not.
            if (docStatus == (int)sDocStatus.st_Finished)
            {
                tbDescription.Enabled = false;
                tbQuantity.Enabled = false;
                cbxUnits.Enabled = false;
                cbxItem.Enabled = false;
                cbxWarehouse.Enabled = false;
            }
        }
        #endregion
        #region Event handlers
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// field. The order is: an item or a description, a non-zero quantity, a warehouse when an
        /// item is chosen, and then stock.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(cbxItem) < 1 && tbDescription.Text == "")
            {
                gf.pMessage("Odaberite stavku ili unesite njen opis!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbxItem.Focus();
                return;
            }

            if (FinFunc.GetObjValDecimal(tbQuantity.Text, 0) == 0)
            {
                DialogResult dr = gf.pMessage("Unesite kolièinu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbQuantity.Focus();
                return;
            }
            // A free-text line without an item may be saved without a warehouse.
            if (Functions.ComboSelValue(cbxWarehouse) == -1 && Functions.ComboSelValue(cbxItem) >= 1)
            {
                DialogResult dr = gf.pMessage("Odaberite magacin!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cbxWarehouse.Focus();
                return;
            }

            if (Functions.ComboSelValue(cbxItem) >= 1)
            {
                // Stock check: the amount CalcFactorRecToBase2 returns for the item and warehouse
                // must cover quantity times the unit's Koeficijent (default 1). For 3 units with
                // Koeficijent 12, at least 36 must be available.
                if (FinFunc.GetObjValDecimal(ItemFunctions.CalcFactorRecToBase2(Functions.ComboSelValue(cbxItem), Functions.ComboSelValue(cbxWarehouse)),0) 
                    < FinFunc.GetObjValDecimal(tbQuantity.Text, 0) * FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnits, "Koeficijent", "nID"), 1))
                {
                    gf.pMessage("Nedovoljno zaliha robe!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cbxItem.Focus();
                    return;
                }
            }

            // When this setting is on, a second check adds Koeficijent2 (default 0) as an offset:
            // 3 × 12 + 2 = 38 is compared with the same available amount.
            if (SettingsFromDB.sett_checkquantonworkdoc)
            {
                decimal quant = FinFunc.GetObjValDecimal(tbQuantity.Text, 0);

                decimal fact = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnits, "Koeficijent", "nID"), 1);
                decimal factBase = FinFunc.GetObjValDecimal(Functions.GetOneColFromCombo(cbxUnits, "Koeficijent2", "nID"), 0);
                quant = quant * fact + factBase;

                if (quant > ItemFunctions.CalcFactorRecToBase2(Functions.ComboSelValue(cbxItem), Functions.ComboSelValue(cbxWarehouse)))
                {
                    DialogResult dr = gf.pMessage("Nema dovoljno na raspolaganju te stavke na odabranom magacinu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            DbCommand cmd = null;
            // Existing line: update by key; only the insert branch writes the document key and
            // line type.
            if (recID != -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE sDocumentsLine SET cLineNo = @cLineNo, ID_cItems = @ID_cItems, ID_Units = @ID_Units, cName=@cName, cUserData=@cUserData, Quantity=@Quantity WHERE ID = " + recID.ToString();
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO sDocumentsLine (ID_sDocs, ID_LineType, cLineNo, ID_cItems, ID_Units, ID_cWarehouses, cName, cUserData, Quantity) VALUES (@ID_sDocs, @ID_LineType, @cLineNo, @ID_cItems, @ID_Units, @ID_cWarehouses, @cName, @cUserData, @Quantity)";
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ID_sDocs", docID));
                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("ID_LineType", LineType));
            }
            // A line number that does not parse becomes -1 before it reaches
            // GetDBParamInt32BiggerThan0.
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("cLineNo", FinFunc.GetObjValInt(tbLineNo.Text, -1)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ID_cWarehouses", Functions.ComboSelValue(cbxWarehouse)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ID_cItems", Functions.ComboSelValue(cbxItem)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("ID_Units", Functions.ComboSelValue(cbxUnits)));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("cName", tbDescription.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("cUserData", tbUserData.Text));
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("Quantity", tbQuantity.Text));
            // Quantity_Base is the entered quantity converted with the same formula as the setting
            // check, e.g. 3 × 12 + 2 = 38.
            double quantity = FinFunc.GetObjValDouble(tbQuantity.Text, 0);
            double factor = FinFunc.GetObjValDouble(Functions.GetOneColFromCombo(cbxUnits, "Koeficijent", "nID"), 1);
            double base_factor = FinFunc.GetObjValDouble(Functions.GetOneColFromCombo(cbxUnits, "Koeficijent2", "nID"), 0);
            quantity = quantity * (double)factor + (double)base_factor;
            cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDouble("Quantity_Base", quantity));

            try
            {
                TTransactionStruct bp = DatabaseUtils.DBUtils.BeginTransaction();
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int res = cmd.ExecuteNonQuery();
                // The new key is read inside the transaction, before Commit, and kept in recID.
                if (recID == -1) recID = DatabaseUtils.DBUtils.ReturnPK("sDocumentsLine", "ID");

                DatabaseUtils.DBUtils.Commit();
                // Set only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open and DialogResult is left unchanged.
                TBaseStruct ret = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Catch unhandled exception: " + ex.Message);
                return;
            }
            // The dialog closes with OK only when the save above succeeded.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Skipped while Setup loads and for a finished document. Otherwise it reloads units for
        /// the chosen item and selects that item's default unit from the ID_Units column of the
        /// selected item row. With no item chosen, it lists every unit. The description is then
        /// replaced with the item's text, so any typed description is discarded.
        /// </summary>
        private void cbxItem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!isLoading && docStatus != (int)sDocStatus.st_Finished)
            {
                if (Functions.ComboSelValue(cbxItem) > 0)
                {
                    Functions.FillMultiColumnCombo(cbxUnits, "nID", "cCode", Functions.GetUnitOfMeasureDSForOneItem(cbxItem.SelectedValue).dataSet, false, false);
                    Functions.SetComboValue(cbxUnits, ((DataTable)cbxItem.DataSource).Rows[cbxItem.SelectedIndex]["ID_Units"]);
                }
                else
                {
                    Functions.FillMultiColumnCombo(cbxUnits, "nID", "cCode", Functions.GetUnitOfMeasureDS().dataSet, false, false);
                }
                tbDescription.Text = cbxItem.Text;
            }

        }

        //Provjera stavki zaliha
        void btnStockCheck_Click(object sender, EventArgs e)
        {
            // Opens the stock overview for the selected item; its dialog result is not used.
            dlgCheckStockForServiceDoc dlg = new dlgCheckStockForServiceDoc();
            dlg.Setup(Functions.ComboSelValue(cbxItem));
            DialogResult dr = dlg.ShowDialog();
            dlg.Dispose();
        }
        //Provjera pojedinacnih brojeva
        void btnSerials_Click(object sender, EventArgs e)
        {
            // Opens the serials dialog only when the selected item's art column equals "Usluga";
            // for any other item the click does nothing.
            if (Functions.GetOneColFromCombo(cbxItem, "art", "ID") == "Usluga")
            {
                // A quantity is required first because it is passed to the serials dialog together
                // with recID, the item and the warehouse.
                if (FinFunc.GetObjValDouble(tbQuantity.Text, 0) == 0)
                {
                    DialogResult dr = gf.pMessage("Potrebno je unijeti koliè. prije upotrebe pojedinaènih brojeva!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                dlgServiceDocSerials dlg = new dlgServiceDocSerials();
                dlg.Setup(cbxItem.Text, FinFunc.GetObjValDouble(tbQuantity.Text, 0), recID, Functions.ComboSelValue(cbxItem), Functions.ComboSelValue(cbxWarehouse));
                dlg.ShowDialog();
                dlg.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Leave restores btnOK as AcceptButton, which Enter cleared so that Return in the search
        /// box runs SearchForItem instead of OK.
        /// </summary>
        private void tbItemSearch_Leave(object sender, EventArgs e)
        {
            AcceptButton = btnOK;
        }

        private void tbItemSearch_Enter(object sender, EventArgs e)
        {
            AcceptButton = null;
        }

        private void tbItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SearchForItem();
            }
        }

        /// <summary>
        /// Searches with the trimmed text. No match shows a message and keeps the current item. One
        /// match is selected directly. Several matches open dlgFoundItems with single selection,
        /// and the chosen row is selected only if that dialog returns OK.
        /// </summary>
        private void SearchForItem()
        {
            int itemID = -1, brojPronadjenih = -1;
            TDataSetStruct dss = sellItems.FindSellItems(tbItemSearch.Text.Trim(), SysEnums.seDeliveryLetterType.dlt_in, "", true);
            if (dss.dataSet.Tables[0].Rows.Count == 0)
            {
                DialogResult dr = gf.pMessage("Ne postoji ni jedna stavka koja ispunjava nastale uslove pretrage!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (dss.dataSet.Tables[0].Rows.Count == 1)
            {
                itemID = FinFunc.GetObjValInt(dss.dataSet.Tables[0].Rows[0]["ID"], -1);
                brojPronadjenih = FinFunc.GetObjValInt(dss.dataSet.Tables[0].Rows[0]["IsSerialized"], -1);
                Functions.SetComboValue(cbxItem, itemID);
            }
            else
            {
                dlgFoundItems dlg = new dlgFoundItems();
                dlg.Setup(dss);
                dlg.grd.MultiSelect = false;
                DialogResult dr = dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    itemID = dlg.grd.CurrentID;
                    Functions.SetComboValue(cbxItem, itemID);
                }
                dlg.Dispose();
            }
            // Reached only when at least one match was found; the text is cleared only if the
            // user's setting asks for it, and focus moves to the quantity either way.
            if (GV.gv.UserData.ClearItemSearchTextBox) tbItemSearch.Clear();

            tbQuantity.Focus();
        }

        /// <summary>
        /// Runs the same search as pressing Return in the search box.
        /// </summary>
        private void btnViewDescription_Click(object sender, EventArgs e)
        {
            SearchForItem();
        }
    }
}
