/*
 * Two dialogs built on the same base dialog. The first gets a currency ID through Setup and builds
 * a query from it and the current user. It shows the rows in a read-only grid and, on OK, puts the
 * selected row's ID in CashID for the caller to read. The second asks for text and keeps the form
 * open until some is typed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils.Definitions;
using Utils;
using GV;
using Repository;
using pComponents;

namespace ima
{
    public class dlgGetCashAfterCurrency : dlgBase
    {
        private pLabel lblCaption;
        private pDBGridViewSpecial_Ima2 gridCash;

        /// <summary>
        /// Both fields start at -1, and CashID stays -1 unless OK is pressed.
        /// </summary>
        public Int32 currencyID = -1;
        public Int32 CashID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgGetCashAfterCurrency()
        {
            InitializeComponent();

            gridCash.Language = global::Utils.pLanguageClass.lngMain;
        }

        /// <summary>
        /// Call this before showing the dialog. Passing -1 to FillGrid loads the grid without
        /// moving to any row.
        /// </summary>
        public void Setup(Int32 CurrencyID)
        {
            currencyID = CurrencyID;
            FillGrid(-1);
        }
        /// <summary>
        /// If the query succeeds, saved grid properties are applied, the data set is bound and,
        /// when CBID is not -1, the grid moves to that row. If it fails, the message is logged and
        /// the grid is left unbound. The grid gets focus in both cases.
        /// </summary>
        private void FillGrid(Int32 CBID)
        {
            TDataSetStruct data = DBUtils.GetDataSet(GetQuery(false));
            if (data.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(gridCash, Name);
                gridCash.Setup(data.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(276919), GV.gv.UserData.HeadersMultiline);
                if (CBID != -1) gridCash.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(276919), CBID);
            }
            else FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(311608) + data.BasePackage.LogMessage);
            gridCash.Focus();
        }
        /// <summary>
        /// Users who are not support users get their user ID formatted into the base query. A
        /// currencyID of 1 or more is appended as text, so 5 adds "5". Zero or a negative value
        /// appends a different fixed clause.
        /// </summary>
        private String GetQuery(Boolean option)
        {
            String result = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(311675);
            if (!GV.gv.UserData.isSupport) result = String.Format(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(312171), GV.gv.UserData.ID);

            if (currencyID >= 1)
                result += A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(312962) + currencyID;
            else
                result += A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(312895);

            return result;
        }

        //-----------------------------------------------
        private void btnOKClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so CurrentID belongs to the single highlighted row.
            CashID = gridCash.CurrentID;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGetCashAfterCurrency));
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCaption = new pComponents.pLabel();
            this.gridCash = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCash)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Size = new System.Drawing.Size(656, 36);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(119, 4);
            this.btnOK.Click += new System.EventHandler(this.btnOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(19, 2);
            this.btnCancel.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(441, 1);
            this.pPanel3.Size = new System.Drawing.Size(215, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // lblCaption
            // 
            this.lblCaption.Int1 = 0;
            this.lblCaption.Location = new System.Drawing.Point(5, 9);
            this.lblCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
            this.lblCaption.pText1 = "";
            this.lblCaption.pText2 = "";
            this.lblCaption.pText3 = "";
            this.lblCaption.Size = new System.Drawing.Size(586, 19);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313019);
            this.lblCaption.UseCompatibleTextRendering = true;
            // 
            // gridCash
            // 
            this.gridCash.AllowUserToAddRows = false;
            this.gridCash.AllowUserToDeleteRows = false;
            this.gridCash.BackgroundColor = System.Drawing.Color.Silver;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCash.ColumnHeadersDefaultCellStyle = headerStyle;
            this.gridCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
            cellStyle.ForeColor = System.Drawing.Color.DimGray;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCash.DefaultCellStyle = cellStyle;
            this.gridCash.DisplayBlobRectangle = true;
            this.gridCash.GridSettings = this.grs;
            this.gridCash.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53276))));
            this.gridCash.HideFieldsSetAsHidden = true;
            this.gridCash.Language = null;
            this.gridCash.Location = new System.Drawing.Point(5, 33);
            this.gridCash.MenuImageList = null;
            this.gridCash.MultiSelect = false;
            this.gridCash.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53309);
            this.gridCash.NoOrderFields = null;
            this.gridCash.OrderingColumnDiffColor = true;
            this.gridCash.ReadOnly = true;
            this.gridCash.RowTemplate.Height = 17;
            this.gridCash.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCash.ShowChecks = false;
            this.gridCash.ShowColProp = true;
            this.gridCash.ShowExport = true;
            this.gridCash.ShowZeros = true;
            this.gridCash.Size = new System.Drawing.Size(646, 409);
            this.gridCash.TabIndex = 7;
            this.gridCash.WrapTitle = false;
            // 
            // dlgGetCashAfterCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 483);
            this.ControlBox = true;
            this.Controls.Add(this.gridCash);
            this.Controls.Add(this.lblCaption);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313187);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313234);
            this.Controls.SetChildIndex(this.lblCaption, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.gridCash, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCash)).EndInit();
            this.ResumeLayout(false);
        }
    }

    public class dlgGetManualCashNo : dlgBase
    {
        public pTextBox tb;

        private System.ComponentModel.IContainer components = null;

        public dlgGetManualCashNo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DialogResult is set only when the box has text. Otherwise a warning is shown and the
        /// dialog stays open.
        /// </summary>
        private void btnOKClick(object sender, EventArgs e)
        {
            if (tb.Text.Length == 0)
            {
                gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313255), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This runs on every close, including after OK. Empty text cancels the close, and the
        /// Cancel button is hidden, so the dialog cannot be dismissed without a value.
        /// </summary>
        private void pOPartLabelEditorForm_FormClosing(Object sender, FormClosingEventArgs e)
        {
            if (tb.Text.Length == 0)
            {
                DialogResult dr = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313255), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGetManualCashNo));
            this.tb = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 48);
            this.pPanel1.Size = new System.Drawing.Size(364, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(154, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // tb
            // 
            this.tb.BackColor = System.Drawing.Color.White;
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tb.Location = new System.Drawing.Point(12, 12);
            this.tb.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313318);
            this.tb.pColor = System.Drawing.Color.White;
            this.tb.pFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb.pNegativeFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tb.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tb.pReadOnlyFont = new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etText;
            this.tb.Size = new System.Drawing.Size(333, 22);
            this.tb.TabIndex = 0;
            this.tb.Value = "";
            // 
            // dlgGetManualCashNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(364, 84);
            this.ControlBox = true;
            this.Controls.Add(this.tb);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(313323);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303996);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pOPartLabelEditorForm_FormClosing);
            this.Controls.SetChildIndex(this.tb, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
