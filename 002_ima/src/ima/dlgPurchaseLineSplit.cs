/*
 * A dialog that lists the rows of purchase_invoices_lines_split for one purchase invoice and shows
 * the invoice net amount next to an allocated value read from that table. Setup must run first: it
 * stores the invoice id, net amount and currency, then loads the grid. Add and Edit open
 * dlgPurchaseLineSplitEdit, locking the edited row while the dialog is open and reloading the grid
 * on OK. F2, F5, F6 and F7 mirror the toolbar buttons.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using System.Drawing;
using Utils.Definitions;
using Repository;
using pComponents;

namespace ima
{
 public class dlgPurchaseLineSplit : dlgBase
 {
  private pPanel panel1;
  private pDBGridViewSpecial_Ima2 grsplit;
  private pToolStrip tsData;
  private ToolStripButton btAdd;
  private ToolStripButton btEdit;
  private ToolStripButton btDestroy;
  private pLabel lbSupplierInvoice;
  private pLabel lbAllocated;
  private pTableLayoutPanel tableLayoutPanel1;
  private pLabel lbSupplierInvoiceV;
  private pLabel lbAllocatedV;
  /// <summary>
  /// Invoice id from Setup, used to filter the grid query; -1 until Setup runs.
  /// </summary>
  private int id=-1;
  private decimal netamount=0;
  private string invoicecurrency="";
  private ToolStripButton btRefresh;
  /// <summary>
  /// Set by the caller before showing the dialog and passed on to each edit dialog.
  /// </summary>
  public int invoice_posting_date=-1;

  private System.ComponentModel.IContainer components = null;

  public dlgPurchaseLineSplit()
  {
   InitializeComponent();
   grsplit.Language=pLanguageClass.lngMain;
   pLanguageClass.lngMain.TranslateOneToolStrip(tsData);
  }

  public int Setup(int id, decimal netamount, string invoicecurrency)
  {
   this.id=id;
   this.netamount=netamount;
   this.invoicecurrency=invoicecurrency;
   // An empty currency falls back to the main currency so both labels always carry a unit.
   if (this.invoicecurrency=="") this.invoicecurrency=GV.gv.MainCurrency;
   lbSupplierInvoiceV.Text=Functions.MakeDouble(netamount)+ " " + this.invoicecurrency;
   Update_grsplit(-1);
   return 0;
  }

  private void Update_lbAllocated()
  {
   // Reads the add_cost_value column of the first returned row.
   TDataSetStruct DataSetStruct=DBUtils.GetDataSet("select add_cost_value as 'c' from purchase_invoices_lines_split where id="+id);
   lbAllocatedV.Text=Functions.MakeDouble(DataSetStruct.dataSet.Tables[0].Rows[0]["c"]) + " " + invoicecurrency;
  }

  private void Update_grsplit(int newid)
  {
   // Besides all columns, the query adds three flag columns: add_cost_perc_disabled is 231 when
   // add_cost_value and add_cost_perc are both 0, and the other two take 67 or 0 depending on
   // track_alloc_percentage.
   TDataSetStruct DataSetStruct=DBUtils.GetDataSet("select *,if(add_cost_value=0 and add_cost_perc=0,231,0) as add_cost_perc_disabled,if(track_alloc_percentage=1,67,0) as add_cost_value_disabled,if(track_alloc_percentage=0,67,0) as track_alloc_percentage_disabled from purchase_invoices_lines_split where purchase_invoice_id="+id);
   if (DataSetStruct.BasePackage.Result==0)
   {
   grsplit.Setup(DataSetStruct.dataSet,"purchase_invoices_lines_split",GV.gv.UserData.HeadersMultiline);
   }
   // The allocated label is refreshed even when the grid query fails.
   Update_lbAllocated();
  }

  private void btAdd_edit_Click(object sender, EventArgs e)
  {
   dlgPurchaseLineSplitEdit dlg=new dlgPurchaseLineSplitEdit();
   dlg.invoice_posting_date=invoice_posting_date;
   try
   {
   SyncGrid=false;
   int recid=-1;
   // Add keeps recid at -1; only the Edit button, or F6 through the key handler, edits the current
   // row.
   if (sender==btEdit)
   { recid=grsplit.CurrentID;

    // Returning here still runs the finally block, so the dialog is disposed.
    if (Locking.IsRecordLocked("purchase_invoices_lines_split",recid)) return;

    bool success=Locking.LockRecord("purchase_invoices_lines_split",recid);

   }
   // Setup returning anything other than 0 shows an insert error instead of opening the dialog.
   int res=dlg.Setup(recid,id,netamount);
   if (res==0)
   {
    DialogResult r=dlg.ShowDialog();
    if(dlg.DialogResult==DialogResult.OK)
    Update_grsplit(dlg.recID);

   }
   else {Functions.ShowInsertError();}
   }
   catch (Exception ex)
   {
    DialogResult r=gf.pMessage(GV.gv.ErrorMsg,MessageBoxButtons.OK,MessageBoxIcon.Error,"");
    FileUtils.WriteInLogIMA("grsplit_CellDoubleClick "+ex.Message);
   }
   finally
   {
   // Runs on every path, releasing the lock taken for Edit through the record id the edit dialog
   // holds.
   bool success=Locking.UnlockOwnRecord("purchase_invoices_lines_split",dlg.recID);
   SyncGrid=true;
   dlg.Dispose();
   }
  }


  private void btDestroy_Click(object sender, EventArgs e)
  {
   {
    // Deletes the currently selected grid row by its id.
    DBUtils.DeleteRecord("purchase_invoices_lines_split","purchase_invoices_lines_split",grsplit.CurrentID,true,false,true);
   }


  }

  private void dlgPurchaseLineSplit_KeyDown(object sender, KeyEventArgs e)
  {
   // Each shortcut is ignored while its toolbar button is disabled; F2 has no such check.
   if(e.KeyCode==Keys.F2)  btRefresh_Click(null,null) ;
   if(e.KeyCode==Keys.F5 && btAdd.Enabled)  btAdd_edit_Click(null,null) ;
   if(e.KeyCode==Keys.F6 && btEdit.Enabled)  btAdd_edit_Click(btEdit,null) ;
   if(e.KeyCode==Keys.F7 && btDestroy.Enabled)  btDestroy_Click(null,null) ;

  }

  private void btRefresh_Click(object sender, EventArgs e)
  {
   Update_grsplit(grsplit.CurrentID);
  }

  private void btOK_Click(object sender, EventArgs e)
  {
   DialogResult=System.Windows.Forms.DialogResult.OK;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseLineSplit));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.panel1 = new pComponents.pPanel();
      this.tableLayoutPanel1 = new pComponents.pTableLayoutPanel();
      this.lbSupplierInvoice = new pComponents.pLabel();
      this.lbAllocated = new pComponents.pLabel();
      this.lbSupplierInvoiceV = new pComponents.pLabel();
      this.lbAllocatedV = new pComponents.pLabel();
      this.tsData = new pComponents.pToolStrip();
      this.btAdd = new System.Windows.Forms.ToolStripButton();
      this.btEdit = new System.Windows.Forms.ToolStripButton();
      this.btDestroy = new System.Windows.Forms.ToolStripButton();
      this.btRefresh = new System.Windows.Forms.ToolStripButton();
      this.grsplit = new pComponents.pDBGridViewSpecial_Ima2();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.panel1.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tsData.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grsplit)).BeginInit();
      this.SuspendLayout();
      //
      // btnOK
      //
      this.btnOK.Location = new System.Drawing.Point(101, 4);
      this.btnOK.Click += new System.EventHandler(this.btOK_Click);
      //
      // btnCancel
      //
      this.btnCancel.Visible = false;
      //
      // imlGridMenu
      //
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "add.png");
      this.imlGridMenu.Images.SetKeyName(1, "drive.png");
      this.imlGridMenu.Images.SetKeyName(2, "application_form_magnify.png");
      this.imlGridMenu.Images.SetKeyName(3, "driveadd.png");
      this.imlGridMenu.Images.SetKeyName(4, "driveremove.png");
      //
      // panel1
      //
      this.panel1.Controls.Add(this.tableLayoutPanel1);
      this.panel1.Controls.Add(this.tsData);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
      this.panel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(668, 85);
      this.panel1.TabIndex = 1;
      //
      // tableLayoutPanel1
      //
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.lbSupplierInvoice, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.lbAllocated, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.lbSupplierInvoiceV, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.lbAllocatedV, 1, 1);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 34);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(507, 41);
      this.tableLayoutPanel1.TabIndex = 8;
      //
      // lbSupplierInvoice
      //
      this.lbSupplierInvoice.AutoSize = true;
      this.lbSupplierInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbSupplierInvoice.Int1 = 0;
      this.lbSupplierInvoice.Location = new System.Drawing.Point(3, 0);
      this.lbSupplierInvoice.Name = "lbSupplierInvoice";
      this.lbSupplierInvoice.pText1 = "";
      this.lbSupplierInvoice.pText2 = "";
      this.lbSupplierInvoice.pText3 = "";
      this.lbSupplierInvoice.Size = new System.Drawing.Size(132, 20);
      this.lbSupplierInvoice.TabIndex = 6;
      this.lbSupplierInvoice.Text = "Fatura a Debitar";
      this.lbSupplierInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbSupplierInvoice.UseCompatibleTextRendering = true;
      //
      // lbAllocated
      //
      this.lbAllocated.AutoSize = true;
      this.lbAllocated.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbAllocated.Int1 = 0;
      this.lbAllocated.Location = new System.Drawing.Point(3, 20);
      this.lbAllocated.Name = "lbAllocated";
      this.lbAllocated.pText1 = "";
      this.lbAllocated.pText2 = "";
      this.lbAllocated.pText3 = "";
      this.lbAllocated.Size = new System.Drawing.Size(132, 21);
      this.lbAllocated.TabIndex = 7;
      this.lbAllocated.Text = "Imputado";
      this.lbAllocated.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lbAllocated.UseCompatibleTextRendering = true;
      //
      // lbSupplierInvoiceV
      //
      this.lbSupplierInvoiceV.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lbSupplierInvoiceV.Int1 = 0;
      this.lbSupplierInvoiceV.Location = new System.Drawing.Point(141, 0);
      this.lbSupplierInvoiceV.Name = "lbSupplierInvoiceV";
      this.lbSupplierInvoiceV.pText1 = "";
      this.lbSupplierInvoiceV.pText2 = "";
      this.lbSupplierInvoiceV.pText3 = "";
      this.lbSupplierInvoiceV.Size = new System.Drawing.Size(176, 20);
      this.lbSupplierInvoiceV.TabIndex = 8;
      this.lbSupplierInvoiceV.Text = "1111";
      this.lbSupplierInvoiceV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lbSupplierInvoiceV.UseCompatibleTextRendering = true;
      //
      // lbAllocatedV
      //
      this.lbAllocatedV.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
      this.lbAllocatedV.Int1 = 0;
      this.lbAllocatedV.Location = new System.Drawing.Point(141, 20);
      this.lbAllocatedV.Name = "lbAllocatedV";
      this.lbAllocatedV.pText1 = "";
      this.lbAllocatedV.pText2 = "";
      this.lbAllocatedV.pText3 = "";
      this.lbAllocatedV.Size = new System.Drawing.Size(176, 21);
      this.lbAllocatedV.TabIndex = 9;
      this.lbAllocatedV.Text = "1111";
      this.lbAllocatedV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lbAllocatedV.UseCompatibleTextRendering = true;
      //
      // tsData
      //
      this.tsData.GradientBegin = System.Drawing.Color.Gainsboro;
      this.tsData.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.tsData.GradientEnd = System.Drawing.Color.WhiteSmoke;
      this.tsData.GripMargin = new System.Windows.Forms.Padding(0);
      this.tsData.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tsData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAdd,
            this.btEdit,
            this.btDestroy,
            this.btRefresh});
      this.tsData.Location = new System.Drawing.Point(0, 0);
      this.tsData.Name = "tsData";
      this.tsData.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.tsData.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.tsData.Size = new System.Drawing.Size(668, 31);
      this.tsData.TabIndex = 5;
      this.tsData.Text = "gridTree_tsData";
      //
      // btAdd
      //
      this.btAdd.Image = ((System.Drawing.Image)(resources.GetObject("btAdd.Image")));
      this.btAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btAdd.Name = "btAdd";
      this.btAdd.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btAdd.Size = new System.Drawing.Size(100, 20);
      this.btAdd.Text = "F5 - Adicionar";
      this.btAdd.Click += new System.EventHandler(this.btAdd_edit_Click);
      //
      // btEdit
      //
      this.btEdit.Image = ((System.Drawing.Image)(resources.GetObject("btEdit.Image")));
      this.btEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btEdit.Name = "btEdit";
      this.btEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btEdit.Size = new System.Drawing.Size(96, 20);
      this.btEdit.Text = "F6 - Editar";
      this.btEdit.Click += new System.EventHandler(this.btAdd_edit_Click);
      //
      // btDestroy
      //
      this.btDestroy.Image = global::ima.Properties.Resources.document_delete;
      this.btDestroy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btDestroy.Name = "btDestroy";
      this.btDestroy.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btDestroy.Size = new System.Drawing.Size(103, 20);
      this.btDestroy.Text = "F7 - Remover";
      this.btDestroy.Click += new System.EventHandler(this.btDestroy_Click);
      //
      // btRefresh
      //
      this.btRefresh.Image = global::ima.Properties.Resources.Refresh;
      this.btRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btRefresh.Name = "btRefresh";
      this.btRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.btRefresh.Size = new System.Drawing.Size(109, 20);
      this.btRefresh.Text = "F2 - Refrescar";
      this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
      //
      // grsplit
      //
      this.grsplit.AllowUserToAddRows = false;
      this.grsplit.AllowUserToDeleteRows = false;
      this.grsplit.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grsplit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grsplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Gray;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.grsplit.DefaultCellStyle = dataGridViewCellStyle2;
      this.grsplit.DisplayBlobRectangle = true;
      this.grsplit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grsplit.GridSettings = this.grs;
      this.grsplit.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grsplit.HiddenFields")));
      this.grsplit.HideFieldsSetAsHidden = false;
      this.grsplit.Language = null;
      this.grsplit.Location = new System.Drawing.Point(0, 85);
      this.grsplit.MenuImageList = null;
      this.grsplit.MultiSelect = false;
      this.grsplit.Name = "grsplit";
      this.grsplit.NoOrderFields = "none";
      this.grsplit.OrderingColumnDiffColor = false;
      this.grsplit.ReadOnly = true;
      this.grsplit.RowTemplate.Height = 17;
      this.grsplit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.grsplit.ShowChecks = false;
      this.grsplit.ShowColProp = false;
      this.grsplit.ShowExport = true;
      this.grsplit.ShowZeros = false;
      this.grsplit.Size = new System.Drawing.Size(668, 362);
      this.grsplit.StandardTab = true;
      this.grsplit.TabIndex = 8;
      this.grsplit.WrapTitle = false;
      //
      // dlgPurchaseLineSplit
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(668, 483);
      this.ControlBox = true;
      this.Controls.Add(this.grsplit);
      this.Controls.Add(this.panel1);
      this.Name = "dlgPurchaseLineSplit";
      this.Text = "dlgPurchaseLineSplit";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgPurchaseLineSplit_KeyDown);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.grsplit, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tsData.ResumeLayout(false);
      this.tsData.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grsplit)).EndInit();
      this.ResumeLayout(false);

  }
  #endregion
 }
}
