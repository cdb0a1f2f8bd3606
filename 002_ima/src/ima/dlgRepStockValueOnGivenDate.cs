/*
 * Shows a stock value report from a data set the caller supplies. The caller sets dsMain and
 * DateOfReport before Print is used. The handler passes both, plus the inherited printed-at
 * checkbox, to a FastReport template and shows it in the preview, or in the designer when Ctrl is
 * held and the password dialog returns OK.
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
public class dlgRepStockValueOnGivenDate : Repository.dlgRepPreview { 
  public System.Data.DataSet dsMain; 
  /// <summary>
  /// Stays -1 unless the caller sets it, and is passed to the report unchanged.
  /// </summary>
  public int DateOfReport = -1; 
  private pButton btnPrint; 
  private System.ComponentModel.IContainer components = null; 
  public dlgRepStockValueOnGivenDate() { 
    InitializeComponent(); 
  } 
  public void Setup() { 
  } 

#region Form event handlers
#endregion  
   
#region Basic functions 
#endregion 
    
#region Buttons event handlers
//BtnPrint_Click 
private void btnPrint_Click(object sender, System.EventArgs e) { 
  try { 
    // With no data set the handler warns and stops; no query is run here.
    if (dsMain == null ) { 
      DialogResult dr = gf.pMessage("No data found.", MessageBoxButtons.OK, MessageBoxIcon.Warning, ""); 
      return; 
    } 
    FastReport.Report r = new FastReport.Report();
    r.Preview = reppreview;
    r.Load(Functions.ReportPath() + "imaWM-StockValueOnGivenDate");
    r.RegisterData(dsMain, "dataSet1");
    r.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
    r.SetParameterValue("DateOfReport", DateOfReport); 
    if(Control.ModifierKeys == Keys.Control) {dlgReportPassword dlgRepPass = new dlgReportPassword(); 
        dlgRepPass.ShowDialog(); 
        if(dlgRepPass.DialogResult == DialogResult.OK) { 
        r.Design(); 
    }     } 
    else { 
      r.Show();      
    }
  } 
  finally { 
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
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepStockValueOnGivenDate)); 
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
  this.reppreview.Size = new System.Drawing.Size(597, 594);   
  //  
  // pnlLeftMenu  
  //  
  this.pnlLeftMenu.Controls.Add(this.btnPrint);  
  this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;  
  this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0); 
  this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0); 
  this.pnlLeftMenu.Controls.SetChildIndex(this.btnPrint, 0); 
  //  
  // pnlRepPrevMain  
  //  
  this.pnlRepPrevMain.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;   
  //  
  // as1  
  //  
  this.as1.Size = new System.Drawing.Size(23, 594);   
  //  
  // chbShowPrintedAtFromRepository  
  //  
  this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(44, 58);   
  //  
  // pPanel1  
  //  
  this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;   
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
  // btnPrint  
  //  
  this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));  
  this.btnPrint.ForeColor = System.Drawing.Color.DimGray; 
  this.btnPrint.Location = new System.Drawing.Point(189, 109);   
  this.btnPrint.Name = "btnPrint"; 
  this.btnPrint.Size = new System.Drawing.Size(100, 27); 
  this.btnPrint.TabIndex = 26;   
  this.btnPrint.Text = "Print";   
  this.btnPrint.UseVisualStyleBackColor = true; 
  this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);   
  //  
  // dlgStockCardIndex  
  //  
  this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F); 
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
  this.ClientSize = new System.Drawing.Size(933, 630); 
  this.Name = "dlgStockValueOnGivenDate"; 
  this.Text = "Stock Value on Given Date";   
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
