/*
 * Builds and shows a stock report grouped by item. Setup prepares the filter control and must run
 * before printing. The Print handler calls dsDataExecute, which turns the filter selections into
 * one condition string, runs two stored procedures with it, and copies serial numbers from the
 * second result into the BarCodesString column of the first. The merged data set goes to a
 * FastReport template with the filter choices as parameters and is shown in the inherited
 * reppreview control, or in the designer when Ctrl is held and the password dialog returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using pComponents;
using pCommon;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using FastReport;

namespace ima { 
public class dlgRepStockGroupedByItems : Repository.dlgRepPreview { 
  private ima.ucRepStockFilter ucFilter; 
  private pButton btnPrint; 
  private System.ComponentModel.IContainer components = null; 
  public dlgRepStockGroupedByItems() { 
    InitializeComponent(); 
  } 
  /// <summary>
  /// Call after construction: it fills the filter, selects the first warehouse and disables the
  /// amount and fillable-column checkboxes, so the report gets whatever state those hold.
  /// </summary>
  public void Setup() { 
    ucFilter.Setup(); 
    ucFilter.cbxWarehouse.SelectedIndex = 0; 
    ucFilter.chbShowAmounts.Enabled = false; 
    ucFilter.chbShowFillableColumn.Enabled = false; 
  } 

#region Form event handlers
//Load 
private void dlgStockCardIndex_Load(object sender, System.EventArgs e) { 
} 
#endregion  
   
#region Basic functions 
/// <summary>
/// Returns the data set of the grouped-stock procedure; a nonzero Result is only logged, so the
/// caller still gets the data.
/// </summary>
private System.Data.DataSet dsDataExecute() { 
  string sFilter = "";  
  string sQuery; 
  TDataSetStruct dsMain; 
  TDataSetStruct dsAmounts; 
    
  // Each selected option adds a clause joined with AND, so every later step checks whether the
  // string is still empty. For example, warehouse 5 with closed items shown gives the two status
  // clauses plus S.ID_SYS_Warehouse = 5.
  if(Functions.ComboSelValue(ucFilter.cbxWarehouse) > 0) sFilter = "ISNULL(SC.Status,0) <> 0 AND ISNULL(SC.Status,0) <> 3 AND S.ID_SYS_Warehouse = " + Functions.ComboSelValue(ucFilter.cbxWarehouse);
  if(!ucFilter.chbDisplayClosedItems.Checked) {
    if(sFilter.Length == 0) sFilter = "ISNULL(SC.Status,0) <> 0 AND ISNULL(SC.Status,0) <> 3"; 
    else sFilter += " AND ISNULL(SC.Status,0) <> 0 AND ISNULL(SC.Status,0) <> 3"; 
  }
  // Index 1 keeps default stock types, 2 keeps negative ones, and any higher index keeps types
  // that are neither; index 0 adds nothing.
  if(ucFilter.cbxStockType.SelectedIndex > 0) {
    if(sFilter.Length == 0) {
      if(ucFilter.cbxStockType.SelectedIndex == 1) sFilter = "ST.IsDefault = 1"; 
      else if(ucFilter.cbxStockType.SelectedIndex == 2) sFilter = "ST.IsNegative = 1"; 
      else sFilter = "ST.IsNegative = 0 AND ST.IsDefault = 0"; 
    }
    else {
      if(ucFilter.cbxStockType.SelectedIndex == 1) sFilter += " AND ST.IsDefault = 1"; 
      else if(ucFilter.cbxStockType.SelectedIndex == 2) sFilter += " AND ST.IsNegative = 1"; 
      else sFilter += " AND ST.IsNegative = 0 AND ST.IsDefault = 0"; 
    }
  }
  if(Functions.ComboSelValue(ucFilter.cbxPartner) > 0) {
    if(sFilter.Length == 0) sFilter = "P.ID_SYS_Partner = " + Functions.ComboSelValue(ucFilter.cbxPartner);
    else sFilter += " AND P.ID_SYS_Partner = " + Functions.ComboSelValue(ucFilter.cbxPartner); 
  }
  if(!ucFilter.chbDisplayZeroQuant.Checked) {
    if(sFilter.Length == 0) sFilter = "I.ID_SYS_StockCard > 0";
    else sFilter += " AND I.ID_SYS_StockCard > 0";  
  } 
  sQuery = String.Format("EXEC [beh_Rep].[spStock_RPT-StockGroupedByItem_SELECT]  {0}," + "\r\n" +  
    "                      @Filter = '{1}'," + "\r\n" +  
    "                      @ID_SYS_StockCard = ''", 
    GV.gv.UserData.LanguageID, 
    sFilter);
  dsMain = DBUtils.GetDataSet(sQuery);
  if(dsMain.BasePackage.Result != 0) { 
    FileUtils.WriteInLogIMA("dlgRepStockGroupedByItems" + "\r\n" +   
      dsMain.BasePackage.LogMessage);
  }
  // The same filter goes to the transactions procedure, whose rows supply the serial numbers
  // matched below.
  TDataSetStruct dsTmp = DBUtils.GetDataSet(String.Format("EXEC [" + "Device" + "].[spStockCard_Transactions_RUN]  '{0}'", sFilter));
  foreach(System.Data.DataRow drRow in dsTmp.dataSet.Tables[0].Rows) {
    drRow["Qty"] = Utils.FuncNum.Round("ROUND_DOCQTY", Convert.ToInt32(drRow["Qty"]));
  }
  foreach(System.Data.DataRow drRow in dsMain.dataSet.Tables[0].Rows) { 
    if(drRow.RowState != System.Data.DataRowState.Deleted) { 
      drRow["BarCodesString"] = Utils.FuncNum.Round("ROUND_DOCQTY",  
        Convert.ToInt32(drRow["ID_SYS_StockCard"])); 
      
      // Rows with Parts also match on Parts, so each part of a stock card gets only its own serial
      // numbers.
      string rfFilter = ""; 
      if(drRow["Parts"] != System.DBNull.Value) 
        rfFilter = String.Format("ID_SYS_StockCard = {0} AND Parts = '{1}'",  
          drRow["ID_SYS_StockCard"], drRow["Parts"]); 
      else  
        rfFilter = String.Format("ID_SYS_StockCard = {0}", drRow["ID_SYS_StockCard"]); 
      
        
      // Naplnanie Barkodov
      System.Data.DataRow[] drSCBarcodes = dsTmp.dataSet.Tables[0].Select(rfFilter); 
      if(drSCBarcodes.Length > 0) { 
          string sBarCodes = ""; 
          // Serial numbers are joined in row order with no separator; when none match, the value
          // set above stays.
          for(int i = 0; i < drSCBarcodes.Length; i++) { 
            if(sBarCodes == "") 
                sBarCodes = drSCBarcodes[i]["SN"].ToString(); 
            else 
                sBarCodes = sBarCodes + "" + drSCBarcodes[i]["SN"].ToString(); 
          } 
          drRow["BarCodesString"] = sBarCodes; 
      } 
    } 
  } 
  return dsMain.dataSet; 
} 
#endregion 
    
#region Buttons event handlers
//BtnPrint_Click 
private void btnPrint_Click(object sender, System.EventArgs e) { 
  dlgLoadDataMsg dlgProgressBar = null; 
  System.Data.DataSet dsMain; 
  // An empty warehouse text resets the selection to the first entry before the data is read.
  if(Functions.ComboSelValueItem(ucFilter.cbxWarehouse) == "") 
  { 
    ucFilter.cbxWarehouse.SelectedIndex = 0; 
  } 
  dlgProgressBar = new dlgLoadDataMsg(); 
  try { 
    dlgProgressBar.Show(); 
    dlgProgressBar.Refresh(); 
    dsMain = dsDataExecute();     
    if(dsMain == null) { 
      gf.pMessage("No data found.", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); 
      return; 
    } 
    FastReport.Report r = new FastReport.Report();
    r.Preview = reppreview;
    r.Load(Functions.ReportPath() + "imaWM-StockGroupedByItemsC");
    r.RegisterData(dsMain, "dataSet1");
    r.SetParameterValue("Warehouse", Functions.ComboSelValueItem(ucFilter.cbxWarehouse));
    r.SetParameterValue("ShowAmounts", ucFilter.chbShowAmounts.Checked);
    r.SetParameterValue("ShowFillable", ucFilter.chbShowFillableColumn.Checked);
    r.SetParameterValue("Warehouse", Functions.ComboSelValueItem(ucFilter.cbxWarehouse));
    r.SetParameterValue("Partner", Functions.ComboSelValueItem(ucFilter.cbxPartner));
    r.SetParameterValue("StockType", Functions.ComboSelText(ucFilter.cbxStockType)); 
    r.SetParameterValue("DisplayZeroQty", ucFilter.chbDisplayZeroQuant.Checked);  
    r.SetParameterValue("DisplayClosedItems", ucFilter.chbDisplayClosedItems.Checked);
    r.SetParameterValue("ShowPrintedAtFromRepository", ucFilter.chbShowPrintedAtFromUcFilter.Checked);
    // Closed here so it is not left over the preview or designer.
    dlgProgressBar.Close(); 
    
    // Holding Ctrl while clicking opens the report designer, but only after the password dialog
    // returns OK.
    if(Control.ModifierKeys == Keys.Control) { 
      dlgReportPassword dlgRepPass = new dlgReportPassword(); 
      dlgRepPass.ShowDialog(); 
      if(dlgRepPass.DialogResult == DialogResult.OK) { 
        r.Design(); 
      }     
    } 
    else {
      r.Show();      
    }
  } 
  finally { 
    // Runs on every exit, including the no-data return and exceptions, so the progress dialog is
    // always released.
    dlgProgressBar.Dispose(); 
  } 
} 
#endregion 
#region Controls event handlers
#endregion 
#region Form overrides
  protected override void Dispose(bool disposing) 
  { 
    if (disposing && (components != null)) 
    { 
      components.Dispose(); 
    } 
    base.Dispose(disposing); 
  } 
#endregion 
private void InitializeComponent() { 
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockGroupedByItems)); 
  this.ucFilter = new ima.ucRepStockFilter(); 
  this.btnPrint = new pComponents.pButton(); 
  this.pnlLeftMenu.SuspendLayout();  
  ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();  
  this.pnlRepPrevMain.SuspendLayout();  
  this.pPanel1.SuspendLayout();  
  this.pPanel3.SuspendLayout();  
  this.SuspendLayout();  
  //  
  // reppreview  
  //  
  this.reppreview.Location = new System.Drawing.Point(313, 0); 
  this.reppreview.Size = new System.Drawing.Size(526, 498);   
  //  
  // pnlLeftMenu  
  //  
  this.pnlLeftMenu.Controls.Add(this.btnPrint);  
  this.pnlLeftMenu.Controls.Add(this.ucFilter);  
  this.pnlLeftMenu.Size = new System.Drawing.Size(305, 498); 
  this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0); 
  this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0); 
  this.pnlLeftMenu.Controls.SetChildIndex(this.ucFilter, 0); 
  this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrint, 0); 
  //  
  // imgRepPrevBottom  
  //  
  this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 270); 
  //  
  // pnlRepPrevMain  
  //  
  this.pnlRepPrevMain.Size = new System.Drawing.Size(862, 498);   
  //  
  // as1  
  //  
  this.as1.Location = new System.Drawing.Point(839, 0); 
  this.as1.Size = new System.Drawing.Size(23, 498);   
  //  
  // btnEmail  
  //  
  this.btnEmail.Location = new System.Drawing.Point(66, 6);   
  //  
  // chbShowPrintedAtFromRepository  
  //  
  this.chbShowPrintedAtFromRepository.Visible = false;   
  //  
  // pPanel1  
  //  
  this.pPanel1.Location = new System.Drawing.Point(0, 498); 
  this.pPanel1.Size = new System.Drawing.Size(862, 36);   
  //  
  // pPanel3  
  //  
  this.pPanel3.Location = new System.Drawing.Point(236, 1);   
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
  // ucFilter  
  //  
  this.ucFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right)));  
  this.ucFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));  
  this.ucFilter.ForeColor = System.Drawing.Color.Gainsboro; 
  this.ucFilter.Location = new System.Drawing.Point(-1, 18); 
  this.ucFilter.MinimumSize = new System.Drawing.Size(212, 301); 
  this.ucFilter.Name = "ucFilter"; 
  this.ucFilter.Size = new System.Drawing.Size(307, 326); 
  this.ucFilter.TabIndex = 1;   
  //  
  // btnPrint  
  //  
  this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));  
  this.btnPrint.ForeColor = System.Drawing.Color.DimGray; 
  this.btnPrint.Location = new System.Drawing.Point(199, 360);   
  this.btnPrint.Name = "btnPrint"; 
  this.btnPrint.Size = new System.Drawing.Size(100, 27); 
  this.btnPrint.TabIndex = 2;   
  this.btnPrint.Text = "Print";   
  this.btnPrint.UseVisualStyleBackColor = true; 
  this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);   
  //  
  // dlgStockCardIndex  
  //  
  this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F); 
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
  this.ClientSize = new System.Drawing.Size(862, 534); 
  this.Name = "dlgDocIndex"; 
  this.Text = "Grouped Stock Items Report"; 
  this.Load += new System.EventHandler(this.dlgStockCardIndex_Load); 
  this.pnlLeftMenu.ResumeLayout(false); 
  this.pnlLeftMenu.PerformLayout();  
  ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();  
  this.pnlRepPrevMain.ResumeLayout(false); 
  this.pnlRepPrevMain.PerformLayout();  
  this.pPanel1.ResumeLayout(false);  
  this.pPanel3.ResumeLayout(false);  
  this.ResumeLayout(false); 

} 
} 
} 
