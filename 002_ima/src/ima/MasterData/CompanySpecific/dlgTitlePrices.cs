/*
 * Shows and edits the dated sales net price history of the one title held in title_id. GetData
 * loads that title's im_title_prices rows, newest first, into the grid. Save ends the open price
 * on the day before the new date, inserts the new price, copies it onto im_titles, commits and
 * reloads. Delete removes the selected dated row, reopens the newest remaining row and copies its
 * value, or NULL, onto im_titles. Every query filters on title_id, so the caller must set it
 * before GetData or any button.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DatabaseUtils;
using MySql.Data.MySqlClient;

using Utils;
using Utils.Definitions;

namespace ima.MasterData.CompanySpecific
{
	public class dlgTitlePrices: Repository.dlgBase
	{
		pComponents.pDBGridViewSpecial_Ima2 dbgData;
		pComponents.pLabel lblDate;
		public pComponents.pTextBox tbSalesNetValue;
		pComponents.pLabel lblSalesNetValue;
        pComponents.pButton pbSave;
        pComponents.pButton pbDelete;
        pComponents.pSpecialDateTimePicker dtDate;
        pComponents.pLabel pLabel1;
        /// <summary>
        /// Starts at -1, so queries match no real title until the caller assigns an id.
        /// </summary>
        public int title_id = -1;
        private System.ComponentModel.IContainer components = null;
		
		public dlgTitlePrices()
		{
			InitializeComponent();
			dbgData.Language = pLanguageClass.lngMain;
		}
		
		private void dlgTitlePrices_Load(object sender, EventArgs e)
		{
			// Dates are held as ints through gf.DateToInt, so the picker defaults to 1 January of
			// the server's current year.
			dtDate.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
		}

		/// <summary>
		/// LocateID is a Date int rather than a row id, because Setup keys the grid on "Date".
		/// Passing -1 skips locating. On a load error the grid keeps its old contents.
		/// </summary>
		public void GetData(int LocateID)
		{
			string strSQL = "";
			TDataSetStruct dsStruct = new TDataSetStruct();
			
			strSQL = string.Format("SELECT Date, Title_ID, Sales_Net_Value " +
			                       " FROM im_title_prices WHERE Title_ID = {0} ORDER BY Date DESC", title_id);
			
			dsStruct = DBUtils.GetDataSet(strSQL);
			if (dsStruct.BasePackage.Result != 0)
			{
				FileUtils.WriteInLogIMA("DBUtils.GetDataSet - Error(13): " + dsStruct.BasePackage.LogMessage);
				dbgData.Focus();
				return;
			}
			
            GridFunctions.GetGridProperties(dbgData, this.Name);
			dbgData.Setup(dsStruct.dataSet, "Date", GV.gv.UserData.HeadersMultiline);
            if (LocateID != -1)
            	dbgData.Locate("Date", LocateID);
            dbgData.Focus();
		}
		
		/// <summary>
		/// Save and delete commit on their own, so OK only closes the dialog.
		/// </summary>
		void CloseForm(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}
		
		void BtnSave_ClickOwn(object sender, EventArgs e)
		{
			// -1 is the picker's empty value, as set in InitializeComponent.
			if (dtDate.Value == -1)
        	{
        		gf.pMessage("Date Required **Missing Translation**", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        		dtDate.Focus();
        		return;
        	}
			if (tbSalesNetValue.Text == "")
			{
				gf.pMessage("Enter Sales Net Value **Missing Traslation", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        		tbSalesNetValue.Focus();
        		return;
			}
			
			try
	        {
	            // All three statements share one transaction, so a failure undoes all of them. The
	            // open row, the one with a NULL End_date, is ended first so that the inserted row
	            // becomes the only open one. For example, a new price dated on the 10th ends the
	            // old one on the 9th.
	            TTransactionStruct tStruct = DBUtils.BeginTransaction();
				
				//Remove END Date to the last Price
				DBUtils.RunOneSQLwException(string.Format("UPDATE im_title_prices SET End_date = {0} WHERE End_date IS NULL and title_id = {1}",
				                                          gf.DateToInt(gf.IntToDate(dtDate.Value).AddDays(-1)), title_id), false);
	            
	            MySqlCommand cmd = DBUtils.CommandInsert();
	            cmd.CommandText = "INSERT INTO im_title_prices (Date, Title_ID, Sales_Net_Value) " +
	            	" VALUES (?Date, ?Title_ID, ?Sales_Net_Value)";
				cmd.Parameters.Add(DBUtils.GetDBParamDate("?Date", dtDate.Value));
	            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("?Title_ID", title_id));
	            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Sales_Net_Value", tbSalesNetValue.Text));
	            cmd.Transaction = DBUtils.dbTransaction;
	            int ret = cmd.ExecuteNonQuery();
	            int dx;
	            // The key returned here is passed to GetData to select the saved row.
	            dx = DBUtils.ReturnPK("im_title_prices", "Date");
	            
	            // The title keeps a copy of the price just entered.
	            cmd.CommandText = "UPDATE im_titles SET Sales_Net_Value = ?Sales_Net_Value WHERE id = " + title_id;
	            cmd.Parameters.Clear();
	            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Sales_Net_Value", tbSalesNetValue.Text));
	            cmd.Transaction = DBUtils.dbTransaction;
	            ret = cmd.ExecuteNonQuery();
	            
	            TBaseStruct bStruct = DBUtils.Commit();
				GetData(dx);
	        }
	        catch (Exception ee)
	        {
	            // Rolls back the end-date change and the insert together.
	            DBUtils.Rollback();
	            FileUtils.WriteInLogIMA("dlgTitlePrices.BtnSaveClick - Error(18): " + ee.Message);
	            DialogResult drOK = gf.pMessage("Cen Net Value NOT SAVED. **Missing traslation**", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ee.Message);
	            return;
	        }
		}
		
		void BtnDelete_ClickOwn(object sender, EventArgs e)
		{
			TDataSetStruct titlePriceDS;
			TDataSetStruct lastPriceDS;
			MySqlCommand updateCmd;
			
			if (gf.pMessage("Delete Selected Price from list? **Missing Translation**", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			
			try
	        {
	            TTransactionStruct tStruct = DBUtils.BeginTransaction();
				
				// dbgData.CurrentID is the selected row's Date int, since the grid is keyed on
				// "Date".
				updateCmd = DBUtils.CommandInsert();
				updateCmd.CommandText = "DELETE FROM im_title_prices WHERE title_id = " + title_id + " AND Date = ?Date";
				updateCmd.Parameters.Add(DBUtils.GetDBParamDate("?Date", dbgData.CurrentID));
				updateCmd.Transaction = DBUtils.dbTransaction;
				updateCmd.ExecuteNonQuery();
				// After the delete, the newest remaining row gets a NULL End_date so that it
				// becomes the open price again. If no rows remain, nothing is reopened.
				titlePriceDS = DBUtils.GetDataSet("SELECT Date FROM im_title_prices " +
				                                  " WHERE title_id = " + title_id +
				                                  " ORDER BY date DESC LIMIT 1");
				if (titlePriceDS.dataSet.Tables[0].Rows.Count > 0)
					DBUtils.RunOneSQLwException("UPDATE im_title_prices SET End_date = NULL " +
				                                  " WHERE date = " + FinFunc.GetObjValInt(titlePriceDS.dataSet.Tables[0].Rows[0]["Date"], -1) + " AND title_id = " + title_id
				                                  , false);
				
				// Sales_Net_Value of the title updated wit the last value
				lastPriceDS = DBUtils.GetDataSet("SELECT Sales_Net_Value " +
				                                 " FROM im_title_prices WHERE title_id = " + title_id + " ORDER BY date DESC LIMIT 1");
	            
	            updateCmd = DBUtils.CommandInsert();
	            updateCmd.CommandText = "UPDATE im_titles SET Sales_Net_Value = ?Sales_Net_Value WHERE id = " + title_id;
	            
	            // If no price rows remain, Rows[0] throws, and the catch writes DBNull to
	            // im_titles.Sales_Net_Value instead.
	            try
	            {
	            	updateCmd.Parameters.Add(DBUtils.GetDBParamDecimal("?Sales_Net_Value", lastPriceDS.dataSet.Tables[0].Rows[0]["Sales_Net_Value"]));
	            }
	            catch
	            {
	            	updateCmd.Parameters.Add(DBUtils.GetDBParameter("?Sales_Net_Value", MySqlDbType.Decimal, System.DBNull.Value));
	            }
	            
	            updateCmd.Transaction = DBUtils.dbTransaction;
	            int ret = updateCmd.ExecuteNonQuery();
	            
	            TBaseStruct bStruct = DBUtils.Commit();
	            
				// Reloads without locating, because the selected row no longer exists.
				GetData(-1);
	        }
	        catch (Exception ee)
	        {
	            // Undoes the delete and any reopening done before the failure.
	            TBaseStruct bStruct = DBUtils.Rollback();
	            FileUtils.WriteInLogIMA("dlgDefaultFields.Delete - Error(17): " + ee.Message);
	            DialogResult drOK = gf.pMessage("Record NOT DELETED!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ee.Message);
	            return;
	        }
		}

		#region Designer
        /// <summary>
        /// Frees the designer's component container before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the controls and wires btnOK to CloseForm, pbSave and pbDelete to their handlers,
		/// and Load to the date default. btnCancel is hidden, so OK is the only button that closes
		/// the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTitlePrices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dbgData = new pComponents.pDBGridViewSpecial_Ima2();
            this.dtDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.lblDate = new pComponents.pLabel();
            this.tbSalesNetValue = new pComponents.pTextBox();
            this.lblSalesNetValue = new pComponents.pLabel();
            this.pbSave = new pComponents.pButton();
            this.pbDelete = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgData)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(96, 4);
            this.btnOK.Click += new System.EventHandler(this.CloseForm);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(3, 5);
            this.btnCancel.Size = new System.Drawing.Size(56, 26);
            this.btnCancel.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // dbgData
            // 
            this.dbgData.AllowUserToAddRows = false;
            this.dbgData.AllowUserToDeleteRows = false;
            this.dbgData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbgData.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbgData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgData.DisplayBlobRectangle = true;
            this.dbgData.GridSettings = grs;
            this.dbgData.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dbgData.HiddenFields")));
            this.dbgData.HideFieldsSetAsHidden = true;
            this.dbgData.Language = null;
            this.dbgData.Location = new System.Drawing.Point(0, 64);
            this.dbgData.MenuImageList = null;
            this.dbgData.MultiSelect = false;
            this.dbgData.Name = "dbgData";
            this.dbgData.NoOrderFields = null;
            this.dbgData.OrderingColumnDiffColor = true;
            this.dbgData.ReadOnly = true;
            this.dbgData.RowTemplate.Height = 17;
            this.dbgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbgData.ShowChecks = false;
            this.dbgData.ShowColProp = true;
            this.dbgData.ShowExport = true;
            this.dbgData.ShowZeros = true;
            this.dbgData.Size = new System.Drawing.Size(668, 383);
            this.dbgData.StandardTab = true;
            this.dbgData.TabIndex = 7;
            this.dbgData.WrapTitle = false;
            // 
            // dtDate
            // 
            this.dtDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtDate.Location = new System.Drawing.Point(12, 36);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(128, 22);
            this.dtDate.TabIndex = 46;
            this.dtDate.UseShortTimeFormat = false;
            this.dtDate.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 18);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(128, 17);
            this.pLabel1.TabIndex = 47;
            this.pLabel1.Text = "Date";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDate.ForeColor = System.Drawing.Color.Gray;
            this.lblDate.Int1 = 0;
            this.lblDate.Location = new System.Drawing.Point(300, 39);
            this.lblDate.Name = "lblDate";
            this.lblDate.pText1 = "";
            this.lblDate.pText2 = "";
            this.lblDate.pText3 = "";
            this.lblDate.Size = new System.Drawing.Size(29, 17);
            this.lblDate.TabIndex = 139;
            this.lblDate.Text = "...";
            this.lblDate.UseCompatibleTextRendering = true;
            // 
            // tbSalesNetValue
            // 
            this.tbSalesNetValue.BackColor = System.Drawing.Color.White;
            this.tbSalesNetValue.DefaultValue = Double.NaN;
            this.tbSalesNetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.Location = new System.Drawing.Point(187, 36);
            this.tbSalesNetValue.Name = "tbSalesNetValue";
            this.tbSalesNetValue.pColor = System.Drawing.Color.White;
            this.tbSalesNetValue.pDecimalPlaces = 4;
            this.tbSalesNetValue.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSalesNetValue.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSalesNetValue.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbSalesNetValue.pText1 = "";
            this.tbSalesNetValue.pText2 = "";
            this.tbSalesNetValue.pText3 = "";
            this.tbSalesNetValue.pType = TEditType.etFloat;
            this.tbSalesNetValue.Size = new System.Drawing.Size(107, 22);
            this.tbSalesNetValue.TabIndex = 137;
            this.tbSalesNetValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSalesNetValue.Value = null;
            // 
            // lblSalesNetValue
            // 
            this.lblSalesNetValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSalesNetValue.ForeColor = System.Drawing.Color.DimGray;
            this.lblSalesNetValue.Int1 = 0;
            this.lblSalesNetValue.Location = new System.Drawing.Point(187, 18);
            this.lblSalesNetValue.Name = "lblSalesNetValue";
            this.lblSalesNetValue.pText1 = "";
            this.lblSalesNetValue.pText2 = "";
            this.lblSalesNetValue.pText3 = "";
            this.lblSalesNetValue.Size = new System.Drawing.Size(159, 17);
            this.lblSalesNetValue.TabIndex = 138;
            this.lblSalesNetValue.Text = "Sales Net Value";
            this.lblSalesNetValue.UseCompatibleTextRendering = true;
            // 
            // pbSave
            // 
            this.pbSave.Image = global::ima.Properties.Resources.Save_Move_Down;
            this.pbSave.Location = new System.Drawing.Point(362, 33);
            this.pbSave.Name = "pbSave";
            this.pbSave.Size = new System.Drawing.Size(120, 26);
            this.pbSave.TabIndex = 140;
            this.pbSave.Text = "Save Value";
            this.pbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbSave.UseVisualStyleBackColor = true;
            this.pbSave.Click += new System.EventHandler(this.BtnSave_ClickOwn);
            // 
            // pbDelete
            // 
            this.pbDelete.Image = global::ima.Properties.Resources.delete;
            this.pbDelete.Location = new System.Drawing.Point(488, 33);
            this.pbDelete.Name = "pbDelete";
            this.pbDelete.Size = new System.Drawing.Size(168, 26);
            this.pbDelete.TabIndex = 141;
            this.pbDelete.Text = "Delete Selected Price";
            this.pbDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbDelete.UseVisualStyleBackColor = true;
            this.pbDelete.Click += new System.EventHandler(this.BtnDelete_ClickOwn);
            // 
            // dlgTitlePrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pbDelete);
            this.Controls.Add(this.pbSave);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.tbSalesNetValue);
            this.Controls.Add(this.lblSalesNetValue);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.dbgData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgTitlePrices";
            this.SaveSettings = true;
            this.Text = "Prices";
            this.Load += new System.EventHandler(this.dlgTitlePrices_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dbgData, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.dtDate, 0);
            this.Controls.SetChildIndex(this.lblSalesNetValue, 0);
            this.Controls.SetChildIndex(this.tbSalesNetValue, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.pbSave, 0);
            this.Controls.SetChildIndex(this.pbDelete, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
	}

}
