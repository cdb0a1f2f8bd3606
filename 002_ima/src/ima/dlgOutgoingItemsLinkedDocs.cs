/*
 * Lists the documents linked to a given sales invoice, purchase invoice, delivery letter or
 * service document, and opens the selected one in its own dialog. The caller passes the four head
 * IDs to GetData, which runs one query, adds a translated type label to each row and binds the
 * result to the grid. The toolbar button reads the current row's Item_Type, opens the matching
 * document dialog modally, and sets SyncGrid to false around it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using pComponents;
using Repository;
using Utils;
using Utils.Definitions;

namespace ima
{
	/// <summary>
	/// Shows the documents linked to a sales invoice, purchase invoice, delivery letter or service document.
	/// </summary>
	public class dlgOutgoingItemsLinkedDocs : dlgBase
	{
		private pComponents.pToolStrip pToolStrip1;
		private System.Windows.Forms.ToolStripButton olePrint;
		private pComponents.pPanel pPanel2;
		private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima2;

		#region Dispose

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		public dlgOutgoingItemsLinkedDocs()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// The designer sets Language to null, so it is assigned here, after
			// InitializeComponent has built the grid.
			pDBGridViewSpecial_Ima2.Language = pLanguageClass.lngMain;
			pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip1);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOutgoingItemsLinkedDocs));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pToolStrip1 = new pComponents.pToolStrip();
			this.olePrint = new System.Windows.Forms.ToolStripButton();
			this.pPanel2 = new pComponents.pPanel();
			this.pDBGridViewSpecial_Ima2 = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pToolStrip1.SuspendLayout();
			this.pPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima2)).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Size = new System.Drawing.Size(740, 36);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(540, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Copy.png");
			this.imlGridMenu.Images.SetKeyName(1, "Filter.png");
			this.imlGridMenu.Images.SetKeyName(2, "Export.png");
			this.imlGridMenu.Images.SetKeyName(3, "Columns.png");
			this.imlGridMenu.Images.SetKeyName(4, "Print.png");
			// 
			// pToolStrip1
			// 
			this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
			this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
			this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.olePrint});
			this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.pToolStrip1.Name = "pToolStrip1";
			this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.pToolStrip1.Size = new System.Drawing.Size(740, 31);
			this.pToolStrip1.TabIndex = 29;
			this.pToolStrip1.Text = "pToolStrip1";
			// 
			// olePrint
			// 
			this.olePrint.Image = global::ima.Properties.Resources.Edit_new;
			this.olePrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.olePrint.Name = "olePrint";
			this.olePrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.olePrint.Size = new System.Drawing.Size(67, 20);
			this.olePrint.Text = "Prikaži";
			this.olePrint.Click += new System.EventHandler(this.olePrint_Click);
			// 
			// pPanel2
			// 
			this.pPanel2.Controls.Add(this.pDBGridViewSpecial_Ima2);
			this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pPanel2.Location = new System.Drawing.Point(0, 31);
			this.pPanel2.Name = "pPanel2";
			this.pPanel2.Size = new System.Drawing.Size(740, 416);
			this.pPanel2.TabIndex = 30;
			// 
			// pDBGridViewSpecial_Ima2
			// 
			this.pDBGridViewSpecial_Ima2.AllowUserToAddRows = false;
			this.pDBGridViewSpecial_Ima2.AllowUserToDeleteRows = false;
			this.pDBGridViewSpecial_Ima2.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSpecial_Ima2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.pDBGridViewSpecial_Ima2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pDBGridViewSpecial_Ima2.DefaultCellStyle = dataGridViewCellStyle2;
			this.pDBGridViewSpecial_Ima2.DisplayBlobRectangle = true;
			this.pDBGridViewSpecial_Ima2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pDBGridViewSpecial_Ima2.GridSettings = this.grs;
			this.pDBGridViewSpecial_Ima2.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima2.HiddenFields")));
			this.pDBGridViewSpecial_Ima2.HideFieldsSetAsHidden = true;
			this.pDBGridViewSpecial_Ima2.Language = null;
			this.pDBGridViewSpecial_Ima2.Location = new System.Drawing.Point(0, 0);
			this.pDBGridViewSpecial_Ima2.MenuImageList = null;
			this.pDBGridViewSpecial_Ima2.MultiSelect = false;
			this.pDBGridViewSpecial_Ima2.Name = "pDBGridViewSpecial_Ima2";
			this.pDBGridViewSpecial_Ima2.NoOrderFields = null;
			this.pDBGridViewSpecial_Ima2.OrderingColumnDiffColor = true;
			this.pDBGridViewSpecial_Ima2.ReadOnly = true;
			this.pDBGridViewSpecial_Ima2.RowTemplate.Height = 17;
			this.pDBGridViewSpecial_Ima2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.pDBGridViewSpecial_Ima2.ShowChecks = false;
			this.pDBGridViewSpecial_Ima2.ShowColProp = true;
			this.pDBGridViewSpecial_Ima2.ShowExport = true;
			this.pDBGridViewSpecial_Ima2.ShowZeros = true;
			this.pDBGridViewSpecial_Ima2.Size = new System.Drawing.Size(740, 416);
			this.pDBGridViewSpecial_Ima2.StandardTab = true;
			this.pDBGridViewSpecial_Ima2.TabIndex = 31;
			this.pDBGridViewSpecial_Ima2.WrapTitle = false;
			// 
			// dlgOutgoingItemsLinkedDocs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(740, 483);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel2);
			this.Controls.Add(this.pToolStrip1);
			this.Name = "dlgOutgoingItemsLinkedDocs";
			this.Text = "Povezani dokumenti";
			this.Controls.SetChildIndex(this.pToolStrip1, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanel2, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pToolStrip1.ResumeLayout(false);
			this.pToolStrip1.PerformLayout();
			this.pPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Window Procedures
		
		/// <summary>
		/// A view row is shown when any one of its four ID columns equals the matching argument,
		/// because the four conditions are joined with OR.
		/// </summary>
		public void GetData(int SH_ID, int PH_ID, int DLH_ID, int SDoc_ID)
		{
			string s指令碼;
			// The RIGHT JOIN from Customers keeps every view row even without a customer. The LEFT
			// JOINs keep rows with no matching head, leaving that code column null.
			s指令碼 = "SELECT oildw_vGetAllLinkedItems.*, Customers.CNAME, SalesHead.SH_Code, PurchaseHead.PH_Code, DeliveryLettersHead.DLH_Code, oildw_ServiceDocumentsHead.SDoc_Code" +
				" FROM Customers RIGHT JOIN ((oildw_vGetAllLinkedItems LEFT JOIN DeliveryLettersHead ON oildw_vGetAllLinkedItems.DLH_ID = DeliveryLettersHead.DLH_ID)" +
				" LEFT JOIN PurchaseHead ON oildw_vGetAllLinkedItems.PH_ID = PurchaseHead.PH_ID) ON Customers.CID = oildw_vGetAllLinkedItems.CID" +
				" LEFT JOIN oildw_ServiceDocumentsHead ON oildw_vGetAllLinkedItems.SDoc_ID = oildw_ServiceDocumentsHead.SDoc_ID" +
				" LEFT JOIN SalesHead ON oildw_vGetAllLinkedItems.SH_ID = SalesHead.SH_ID" +
				" WHERE ((oildw_vGetAllLinkedItems.SH_ID=" + SH_ID + ") OR (oildw_vGetAllLinkedItems.PH_ID=" + PH_ID + ") OR (oildw_vGetAllLinkedItems.DLH_ID=" + DLH_ID + ") OR (oildw_vGetAllLinkedItems.SDoc_ID=" + SDoc_ID + "))";

			TDataSetStruct sDS;
			sDS = DBUtils.GetDataSet(s指令碼);
			// A nonzero Result means the query failed: only a log line is written, and the grid
			// keeps whatever it showed before.
			if (sDS.BasePackage.Result != 0)
				FileUtils.WriteInLogIMA("dlgOutgoingItemsLinkedDocs.GetData" + sDS.BasePackage.LogMessage);
			else
			{
				foreach (DataRow row in sDS.dataSet.Tables[0].Rows)
				{
					// A null or unconvertible Item_Type becomes -1 and matches no case, so its
					// label stays as the query returned it. The result must contain an
					// ItemTypeTranslated column, or assigning to it throws.
					switch (FinFunc.GetObjValInt(row["Item_Type"], -1))
					{
					case 1:
						row["ItemTypeTranslated"] = pLanguageClass.lngMain.TranslateOneValue("faktura za prodaju");
						break;
					case 2:
						row["ItemTypeTranslated"] = pLanguageClass.lngMain.TranslateOneValue("faktura od dobavljača");
						break;
					case 3:
						row["ItemTypeTranslated"] = pLanguageClass.lngMain.TranslateOneValue("otpremnica");
						break;
					case 4:
						row["ItemTypeTranslated"] = pLanguageClass.lngMain.TranslateOneValue("servisni dokument");
						break;
					}
				}
				// CNAME is set to fill the spare width only after Setup, because Setup creates the
				// grid columns.
				pDBGridViewSpecial_Ima2.Setup(sDS.dataSet, "SH_ID", GV.gv.UserData.HeadersMultiline);
				pDBGridViewSpecial_Ima2.Columns["CNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			}
		}
		#endregion
        
		#region  Button Events

		/// <summary>
		/// The four checks are independent ifs on the same cell, so at most one matches, and any
		/// other Item_Type opens nothing. Every branch takes the document ID from the row's SH_ID
		/// cell.
		/// </summary>
		private void olePrint_Click(object sender, EventArgs e)
		{
			if (FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["Item_Type"].Value, -1) == 1)
			{
				dlgSalesInvoiceSimple frmMM;
				frmMM = new dlgSalesInvoiceSimple();
				try
				{
					// SyncGrid stays false while the child dialog is open. The finally block
					// restores it and disposes the dialog even if Setup or ShowDialog throws, and
					// the catch shows a message and logs the error instead of rethrowing. The
					// value Setup returns is not checked.
					SyncGrid = false;
					frmMM.IsForStock = true;
					int iс = frmMM.Setup(
						FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["SH_ID"].Value, -1), 
						true, false, false, false, "");
					frmMM.ShowDialog();
				}
				catch (Exception iEx)
				{
					gf.pMessage("Izvještaj trenutno nije moguće prikazati.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
					FileUtils.WriteInLogIMA("Greška prilikom prikaza izvještaja: " + iEx.Message);
				}
				finally
				{
					SyncGrid = true;
					frmMM.Dispose();
				}
			}

			if (FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["Item_Type"].Value, -1) == 2)
			{
				dlgPurchaseInvoiceSimple frmMM;
				frmMM = new dlgPurchaseInvoiceSimple();
				try
				{
					SyncGrid = false;
					int iс = frmMM.Setup(FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["SH_ID"].Value, -1), true);
					frmMM.ShowDialog();
				}
				catch (Exception iEx)
				{
					gf.pMessage("Izvještaj trenutno nije moguće prikazati.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
					FileUtils.WriteInLogIMA("Greška prilikom prikaza izvještaja: " + iEx.Message);
				}
				finally
				{
					SyncGrid = true;
					frmMM.Dispose();
				}
			}

			if (FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["Item_Type"].Value, -1) == 3)
			{
				// isnull turns a missing flag into 0, so only a stored 1 opens the letter as
				// incoming; any other value opens it as outgoing. This query runs outside the try
				// block, while reading Rows[0] happens inside it, so an empty result is caught and
				// reported there.
				TDataSetStruct ds1 = DBUtils.GetDataSet("SELECT isnull(IncomeHead,0) as IncomeHead FROM DeliveryLettersHead WHERE DLH_ID=" + FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["SH_ID"].Value, -1));
				dlgDeliveryLetter frmMM = new dlgDeliveryLetter();
				try
				{
					SyncGrid = false;
					int i = 0;
					if (ds1.dataSet.Tables[0].Rows[0]["IncomeHead"].ToString() == "1")
						i = frmMM.Setup(FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["SH_ID"].Value, -1), false, SysEnums.seDeliveryLetterType.dlt_in);
					else
						i = frmMM.Setup(FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["SH_ID"].Value, -1), false, SysEnums.seDeliveryLetterType.dlt_out);
					frmMM.ShowDialog();
				}
				catch (Exception iEx)
				{
					gf.pMessage("Izvještaj trenutno nije moguće prikazati.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
					FileUtils.WriteInLogIMA("Greška prilikom prikaza izvještaja: " + iEx.Message);
				}
				finally
				{
					SyncGrid = true;
					frmMM.Dispose();
				}
			}

			if (FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["Item_Type"].Value, -1) == 4)
			{
				dlgServiceDocument frmMM;
				frmMM = new dlgServiceDocument();
				try
				{
					SyncGrid = false;
					int i = 0;
					i = frmMM.Setup(FinFunc.GetObjValInt(pDBGridViewSpecial_Ima2.MyCurrentRow.Cells["SH_ID"].Value, -1));
					frmMM.ShowDialog();
				}
				catch (Exception iEx)
				{
					gf.pMessage("Izvještaj trenutno nije moguće prikazati.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
					FileUtils.WriteInLogIMA("Greška prilikom prikaza izvještaja: " + iEx.Message);
				}
				finally
				{
					SyncGrid = true;
					frmMM.Dispose();
				}
			}
		}

		#endregion
	}
}
