/*
 * A dialog that lists the link rows for one pair of documents, read from the ViewSLDLLInvoiceLinks
 * view, and lets the user add or delete them. Setup stores the two document IDs and the partner
 * ID, then PopulateGrid runs the query. The add and delete handlers both call PopulateGrid
 * afterwards, so the grid and the button states stay current. Setup must run before the dialog is
 * shown, because the fields start at -1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DatabaseUtils;
using pComponents;
using Repository;
using Utils;

namespace ima
{
	public class dlgServiceDocDllInvoiceLink : Repository.dlgBase
	{
		private pComponents.pToolStrip pToolStrip1;
		private System.Windows.Forms.ToolStripButton tbNewServiceDoc;
		private System.Windows.Forms.ToolStripButton tbDeleteServiceDoc;
		private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial1;

        /// <summary>
        /// These stay -1 until Setup assigns them; PopulateGrid and the add handler read them.
        /// </summary>
        int svlDocID = -1;
		int dllDocID = -1;
        int partnerID = -1;
        private System.ComponentModel.IContainer components = null;

		public dlgServiceDocDllInvoiceLink()
		{
			// Translation and the grid language are set after InitializeComponent, because they
			// need the tool strip and grid it creates.
			InitializeComponent();
            
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
            pDBGridViewSpecial1.Language = pLanguageClass.lngMain;
		}

        /// <summary>
        /// Passes through PopulateGrid's result: 0 when the first load succeeds, -1 when the query
        /// fails.
        /// </summary>
        public int Setup(int slID, int dllID, int partnerID)
		{
            svlDocID = slID;
			dllDocID = dllID;
            this.partnerID = partnerID;

            return PopulateGrid(-1);
		}

        private int PopulateGrid(int currID)
        {
            // Rows are filtered by the user's language and by both document IDs, which are
            // formatted into the SQL text as integers.
            String strSQL = string.Format("SELECT * FROM ViewSLDLLInvoiceLinks WHERE TransLangID={0} AND DelivDocID={1} AND ServiceLinkDocID = {2}",
                GV.gv.UserData.LanguageID, dllDocID, svlDocID);

            Utils.Definitions.TDataSetStruct DataSet = DBUtils.GetDataSet(strSQL);

            if (DataSet.BasePackage.Result == 0)
            {
                pDBGridViewSpecial1.Setup(DataSet.dataSet, "ViewSLDLLInvoiceLinks", GV.gv.UserData.HeadersMultiline);

                pDBGridViewSpecial1.Columns["InvNumber"].Width = 120;
                pDBGridViewSpecial1.Columns["PartnerName"].Width = 120;
                pDBGridViewSpecial1.Columns["Code"].Width = 120;
                pDBGridViewSpecial1.Columns["SERVICEDOCNUM"].Width = 200;

                // A currID of -1 means there is no row to reselect, as on the first load from
                // Setup.
                if (currID != -1) pDBGridViewSpecial1.Locate("ViewSLDLLInvoiceLinks", currID);
                // Delete stays disabled on an empty grid, even for a user with delete rights.
                tbDeleteServiceDoc.Enabled = pDBGridViewSpecial1.RowCount > 0 && GV.gv.pageRight.canDelete;
                tbNewServiceDoc.Enabled = GV.gv.pageRight.canInsert;

                return 0;
            }
            else
            {
                // On failure the grid and button states are left unchanged, and the caller gets
                // -1.
                FileUtils.WriteInLogIMA("Váratlan hiba a számlák, szlján történő beolvasásakor:\n" + DataSet.BasePackage.LogMessage);
                return -1;
            }
        }

        private void tbNewServiceDocLink_Click(object sender, EventArgs e)
		{ 
            dlgSelectServiceDocLine dlg = new dlgSelectServiceDocLine();
            // The picker gets the same document and partner IDs; on OK the grid reloads and moves
            // to the picked dialog's RecID.
            dlg.Setup(dllDocID, svlDocID, partnerID, -1, false, -1);
            DialogResult res = dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                int result = PopulateGrid(dlg.RecID);
            }
            dlg.Dispose();
        }


		private void tbDeleteServiceDocLink_Click(object sender, EventArgs e)
		{
            // Removes the selected row from ServiceLinkDLL, then reloads so the row count and the
            // Delete button update.
            DBUtils.DeleteRecord("ServiceLinkDLL", "ViewSLDLLInvoiceLinks", pDBGridViewSpecial1.CurrentID, true, false, true);

            PopulateGrid(pDBGridViewSpecial1.CurrentID);
        }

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgServiceDocDllInvoiceLink));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.tbNewServiceDoc = new System.Windows.Forms.ToolStripButton();
            this.tbDeleteServiceDoc = new System.Windows.Forms.ToolStripButton();
            this.pDBGridViewSpecial1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Text = "Bezárás";
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "button_ok.bmp");
            this.imlGridMenu.Images.SetKeyName(1, "button_cancel.bmp");
            this.imlGridMenu.Images.SetKeyName(2, "button_add_document.png");
            this.imlGridMenu.Images.SetKeyName(3, "button_delete_document.png");
            this.imlGridMenu.Images.SetKeyName(4, "print_columns.png");
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNewServiceDoc,
            this.tbDeleteServiceDoc});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(668, 31);
            this.pToolStrip1.TabIndex = 127;
            this.pToolStrip1.Text = "Hozzáadó eszköztár";
            // 
            // tbNewServiceDoc
            // 
            this.tbNewServiceDoc.Image = global::ima.Properties.Resources.document_add;
            this.tbNewServiceDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbNewServiceDoc.Name = "tbNewServiceDoc";
            this.tbNewServiceDoc.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbNewServiceDoc.Size = new System.Drawing.Size(71, 20);
            this.tbNewServiceDoc.Text = "Hozzáad";
            this.tbNewServiceDoc.Click += new System.EventHandler(this.tbNewServiceDocLink_Click);
            // 
            // tbDeleteServiceDoc
            // 
            this.tbDeleteServiceDoc.Image = global::ima.Properties.Resources.document_delete;
            this.tbDeleteServiceDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDeleteServiceDoc.Name = "tbDeleteServiceDoc";
            this.tbDeleteServiceDoc.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbDeleteServiceDoc.Size = new System.Drawing.Size(80, 20);
            this.tbDeleteServiceDoc.Text = "Törlés";
            this.tbDeleteServiceDoc.Click += new System.EventHandler(this.tbDeleteServiceDocLink_Click);
            // 
            // pDBGridViewSpecial1
            // 
            this.pDBGridViewSpecial1.AllowUserToAddRows = false;
            this.pDBGridViewSpecial1.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial1.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial1.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDBGridViewSpecial1.GridSettings = this.grs;
            this.pDBGridViewSpecial1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial1.HiddenFields")));
            this.pDBGridViewSpecial1.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial1.Language = null;
            this.pDBGridViewSpecial1.Location = new System.Drawing.Point(0, 31);
            this.pDBGridViewSpecial1.MenuImageList = null;
            this.pDBGridViewSpecial1.MultiSelect = false;
            this.pDBGridViewSpecial1.Name = "pDBGridViewSpecial1";
            this.pDBGridViewSpecial1.NoOrderFields = null;
            this.pDBGridViewSpecial1.OrderingColumnDiffColor = false;
            this.pDBGridViewSpecial1.ReadOnly = true;
            this.pDBGridViewSpecial1.RowHeadersWidth = 32;
            this.pDBGridViewSpecial1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pDBGridViewSpecial1.RowTemplate.Height = 17;
            this.pDBGridViewSpecial1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial1.ShowChecks = false;
            this.pDBGridViewSpecial1.ShowColProp = true;
            this.pDBGridViewSpecial1.ShowExport = true;
            this.pDBGridViewSpecial1.ShowZeros = true;
            this.pDBGridViewSpecial1.Size = new System.Drawing.Size(668, 416);
            this.pDBGridViewSpecial1.TabIndex = 128;
            this.pDBGridViewSpecial1.WrapTitle = false;
            // 
            // dlgServiceDocInvoiceLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pDBGridViewSpecial1);
            this.Controls.Add(this.pToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgServiceDocInvoiceLink";
            this.SaveSettings = true;
            this.Text = "Szervizbizonylat számla kapcsolatok";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.pDBGridViewSpecial1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
