/*
 * A Windows Forms child window lists outgoing stock items, filtered by date range, EAN, a symbol
 * constant range, warehouse code and warehouse choice, and shows price totals under the grid. On
 * load, openform sets button and panel visibility from the user's rights and fills the warehouse
 * combo through GetWarehouses. The refresh button, F2 and an OK from the warehouse selection
 * dialog all call RefreshRec, which turns the filter controls into SQL fragments, loads a data
 * set, totals the price columns and binds the grid. WH_IDList is state shared between
 * btn_ChangeWH_Click, which fills it, and RefreshRec, which reads it. The two toolbar buttons open
 * dialogs keyed by cells of the current grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using Utils.Definitions;

namespace ima {
 public class frmOutgoingItemsList : Repository.frmChildBase {

  /// <summary>The warehouse combo's first entry: all warehouses (translated).</summary>
  private static class fUser {
   public const string ALL = "All";
  }

  private pComponents.pToolStrip toolStrip1;
  private ToolStripButton rfrsh_btn;
  private pComponents.pPanel pPanel1;
  private pComponents.pPanel pPanel2;
  private pComponents.pTableLayoutPanel pTableLayoutPanel1;
  private pComponents.pPanel pPanel3;
  private pComponents.pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima1;
  private pComponents.pPanel pPanel4;
  private pComponents.pCollapsePanel pCollapsePanel1;
  private pComponents.pSpecialDateTimePicker dtpFromTransDate;
  private pComponents.pSpecialDateTimePicker dtpToTransDate;
  private pComponents.pLabel pLabel14;
  private pComponents.pLabel pLabel31;
  private TextBox edtEAN;
  private TextBox edtFromSymConst;
  private pComponents.pLabel pLabel49;
  private TextBox edtToSymConst;
  private pComponents.pLabel pLabel50;
  private pComponents.pLabel pLabel308;
  public pComponents.pComboBox cbxWarehouse;
  private ToolStripButton openDetailForm;
  private CheckBox chkbShowFoundWH;
  private pComponents.pToolButton btn_ChangeWH;
  private CheckBox chkbShowClosedWH;
  private pComponents.pLabel lblsum;
  private CheckBox chkbShowAllItems;
  private CheckBox chkbLowBalances;
  private ToolStripButton openDocument;
  private pComponents.pPanel pPanel5;
  private pComponents.pTableLayoutPanel pTableLayoutPanel4;
  private pComponents.pLabel pLabel1;
  private pComponents.pLabel pLabel3;
  private pComponents.pLabel pLabel6;
  private TextBox pTextBox1;
  private pComponents.pLabel pLabel7;
  private CheckBox pCheckBox3;
  private CheckBox pCheckBox2;
  private CheckBox chkbRVkl;
  /// <summary>
  /// Result of the last RefreshRec call; each refresh replaces it.
  /// </summary>
  private TDataSetStruct dSet;
  private IContainer components = null;
  /// <summary>
  /// Comma-separated warehouse IDs picked in the selection dialog, e.g. "3,7"; RefreshRec reads it
  /// only when the combo holds the -2 entry.
  /// </summary>
  private string WH_IDList = "";

  public frmOutgoingItemsList() {
   InitializeComponent();
   // Set after InitializeComponent, which assigns null to the grid's Language.
   pDBGridViewSpecial_Ima1.Language = global::Utils.pLanguageClass.lngMain;
   global::Utils.pLanguageClass.lngMain.TranslateOneToolStripNew(toolStrip1);
  }

  /// <summary>
  /// nacita data
  /// </summary>
  /// <param name="dll_iID">ID zaznamu v DocList_List</param>
  void RefreshRec(int dll_iID) {
   // Collects every filter fragment, not only warehouse ones; each fragment begins with AND or
   // having so it can follow the query's own conditions, and text input passes through DBUtils.gst
   // first.
   string warehouses = "";
   string qry;
   string symconst;
   //nastav clausulu pre filter EAN
   bool isEAN = edtEAN.Text != "";
   if (isEAN)
    warehouses += "AND SLIMAPRE_KAT_v4.CIS_SKL_CAR = " + DBUtils.gst(edtEAN.Text, false);
   // nastav klauzulu pre filter Symbol konstanty od
   if (edtFromSymConst.Text != "")
    warehouses += String.Format("AND TSLZ_POHO.SYMCONST >= {0} ", DBUtils.gst(edtFromSymConst.Text, false));
   // nastav klauzulu pre filter Symbol konstanty do
   if (edtToSymConst.Text != "")
    warehouses += String.Format("AND TSLZ_POHO.SYMCONST <= {0} ", DBUtils.gst(edtToSymConst.Text, false));
   // nastav filter kod skladu
   if (pTextBox1.Text != "")
    warehouses += String.Format("AND SKLPOLZ_POHO.CIS_SKL = {0} ", DBUtils.gst(pTextBox1.Text, false));
   // Combo values come from GetWarehouses: a positive value is one warehouse ID, -1 is the
   // inserted "All" row (narrowed by the two warehouse checkboxes), and -2 is the inserted
   // "selected warehouses" row that uses WH_IDList.
   if (Functions.ComboSelValue(cbxWarehouse) > 0)
    warehouses += " AND SKLPOLZ.ID_SKL = " + Functions.ComboSelValue(cbxWarehouse);
   else
   if (Functions.ComboSelValue(cbxWarehouse) == -1) {
    if (!chkbShowFoundWH.Checked)
     warehouses += "AND SKLADY.JE_PR=\"A\"";
    if (!chkbShowClosedWH.Checked)
     warehouses += "AND SKLADY.ZZAVREN_NAK_VYD=\"C\"";
   } else
   if (Functions.ComboSelValue(cbxWarehouse) == -2) { //vybrate sklady skladu
    warehouses += String.Format("AND SKLADY.ID IN ({0})", WH_IDList);
   }

   if (chkbLowBalances.Checked)
    warehouses += String.Format("");
   if (!chkbRVkl.Checked)
    warehouses += " ";
   if (!chkbShowAllItems.Checked)
    warehouses += " ";
   if (pCheckBox3.Checked)
    warehouses += " having (sum(SLPOHLZ.OCEKAVANE-SLPOHLZ.PLN)>0)";
   if (pCheckBox2.Checked)
    warehouses += " having (sum(SLPOHLZ.OCEKAVANE_V - SLPOHLZ.PLN_V)>0)";
   // The SYMCONST column is requested only for users allowed to see stock prices.
   symconst = ",VYDAJKY_POHO_NS.SYMCONST ";
   if (!GV.gv.UserData.CanSeeStockPrices)
    symconst = "";

   // Format arguments {0} to {4} are the from date, the to date, the language ID, the filter
   // fragments and the optional SYMCONST column.
   qry = String.Format(" " +
                                 " ",
     dtpFromTransDate.Value,
     dtpToTransDate.Value,
     GV.gv.UserData.LanguageID,
    warehouses, symconst);

   dSet = DBUtils.GetDataSet(qry);
   // A Result of 0 means success; on failure only the log is written, and the grid and labels keep
   // their previous contents.
   if (dSet.BasePackage.Result == 0) {
    Boolean onlyOneCurrency = true;
    decimal polZast = 0;
    string zemna = "";
    decimal RWSum = 0, Suma = 0, sumDiffPrice = 0;
    int nextStorIndex;
    // The first row supplies the cis_skl reference and the currency code used later in the POLZAST
    // label.
    if (dSet.dataSet.Tables[0].Rows.Count > 0) {
     nextStorIndex = FinFunc.GetObjValInt(dSet.dataSet.Tables[0].Rows[0]["cis_skl"], -1);
     zemna = dSet.dataSet.Tables[0].Rows[0]["currency"].ToString();

     foreach (DataRow row in dSet.dataSet.Tables[0].Rows) {
      row["Nazov"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(row["Nazov"].ToString());
      // nextStorIndex is only ever reassigned to the same value, so each row is compared with the
      // first row's cis_skl; with cis_skl 5, 5, 8 the flag turns false at the third row.
      if (nextStorIndex != FinFunc.GetObjValInt(row["cis_skl"], -1)) {
       onlyOneCurrency = false;
      } else nextStorIndex = FinFunc.GetObjValInt(row["cis_skl"], -1);

      // A missing POLZAST adds the fallback -1, while the price columns fall back to 0.
      polZast += FinFunc.GetObjValDecimal(row["POLZAST"], -1);
      // DIFFPRICE = CENZAKUPKS - CENA, e.g. 12.50 - 10.00 = 2.50; other users keep whatever the
      // query returned in that column.
      if (GV.gv.UserData.CanSeeStockPrices)
       row["DIFFPRICE"] = FinFunc.GetObjValDecimal(row["CENZAKUPKS"], 0) - FinFunc.GetObjValDecimal(row["CENA"], 0);
      // sumDiffPrice totals CENA (shown in pLabel1), RWSum totals CENZAKUPKS (pLabel3) and Suma
      // totals DIFFPRICE (pLabel6).
      sumDiffPrice += FinFunc.GetObjValDecimal(row["CENA"], 0);
      RWSum += FinFunc.GetObjValDecimal(row["CENZAKUPKS"], 0);
      Suma += FinFunc.GetObjValDecimal(row["DIFFPRICE"], 0);
     }
    }

    // Bound after the loop so the translated Nazov and computed DIFFPRICE values appear;
    // ITEM_ID_CAR is the key Locate searches below.
    pDBGridViewSpecial_Ima1.Setup(dSet.dataSet, "ITEM_ID_CAR", GV.gv.UserData.HeadersMultiline);
    pLabel1.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Suma CENA: ") + " " + Functions.MakeDouble(sumDiffPrice) + " " + GV.gv.MainCurrency;
    pLabel3.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Suma CENZAKUPKS: ") + " " + Functions.MakeDouble(RWSum) + " " + GV.gv.MainCurrency;
    pLabel6.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("DIFFPRICE") + " " + Functions.MakeDouble(Suma) + " " + GV.gv.MainCurrency;

    // -1 means there is no row to return to; otherwise the previously current row is selected
    // again.
    if (dll_iID != -1)
     pDBGridViewSpecial_Ima1.Locate("ITEM_ID_CAR", dll_iID);
    // The POLZAST total is shown only when every row shares the first row's cis_skl; otherwise the
    // label is cleared.
    if (onlyOneCurrency) {
     lblsum.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Suma POLZAST:") + " " + Functions.MakeDouble(polZast) + " " + zemna;
    } else lblsum.Text = "";
   } else {
    FileUtils.WriteInLogIMA("Error fetching data" + dSet.BasePackage.LogMessage);
   }
  }

  void rfrsh_btn_Click(object sender, EventArgs e) {
   // Passes the current row's ID so the same row stays selected after the reload.
   RefreshRec(pDBGridViewSpecial_Ima1.CurrentID);
  }

  /// <summary>
  /// Load handler; pPanel5 holds the three price totals, and GetWarehouses must run here because
  /// RefreshRec reads the combo's value.
  /// </summary>
  void openform(object sender, EventArgs e) {
   pPanel5.Visible = GV.gv.UserData.CanSeeStockPrices;
   openDetailForm.Visible = GV.gv.UserData.isSupport || GV.gv.UserData.CanSeeStockPrices;
   GetWarehouses();
  }

  /*************************************************************************************************
    * openDetailForm_Click
    *************************************************************************************************/
  void openDetailForm_Click(object sender, EventArgs e) {
   // Both IDs fall back to -1 and must be set before Setup, which must run before ShowDialog.
   dlgOutgoingItemsList_Details dlg = new dlgOutgoingItemsList_Details();
   dlg.Dll_ID = FinFunc.GetObjValInt(pDBGridViewSpecial_Ima1.MyCurrentRow.Cells["DLL_ID"].Value, -1);
   dlg.SL_ID = FinFunc.GetObjValInt(pDBGridViewSpecial_Ima1.MyCurrentRow.Cells["SL_ID"].Value, -1);
   dlg.Setup();
   dlg.ShowDialog();
   dlg.Dispose();
  }

  /// <summary>
  /// klavesove skratky
  /// </summary>
  void frmOutgoingItemsList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
   // F2 does the same as the refresh button.
   if (e.KeyCode == System.Windows.Forms.Keys.F2)
    rfrsh_btn_Click(null, null);
  }

  /// <summary>
  /// Users who are neither support nor allowed to see all stock get a query built with their user
  /// ID and cond2; all others get the query with cond.
  /// </summary>
  private void GetWarehouses() {
   string cond = "";
   string cond2 = "";
   string qryWarehouses;
   TDataSetStruct dsData;
   if (!chkbShowFoundWH.Checked) {
    cond = "(je_pr <> \"A\" OR je_pr IS NULL) AND ";
    cond2 = " ";
   }
   if (!chkbShowClosedWH.Checked) {
    // The closed-card condition joins cond only when the found-card condition is already in it;
    // cond2 always gets it when the box is unchecked.
    if (cond.Contains(" ")) cond += "(ZZAVREN_NAK_VYD <> \"C\" OR ZZAVREN_NAK_VYD IS NULL) AND ";
    else cond += " ";
    cond2 += "(ZZAVREN_NAK_VYD <> \"C\" OR ZZAVREN_NAK_VYD IS NULL) AND ";
   }
   if (!GV.gv.UserData.isSupport && !GV.gv.UserData.CanSeeAllStock) {
    qryWarehouses = String.Format(" " +
                       " ",
                GV.gv.UserData.ID,
                cond2);
   } else {
    qryWarehouses = String.Format(" " +
                       "",
                 cond);
   }
   // skusim nacitat sklady
   try {
    dsData = DBUtils.GetDataSet(qryWarehouses);
    // DataSource is cleared first because a data-bound combo's Items cannot be modified.
    cbxWarehouse.DataSource = null;
    cbxWarehouse.Items.Clear();
    if (dsData.dataSet != null) {
     DataRow dr;
     dr = dsData.dataSet.Tables[0].NewRow();
     dr["KOD_SKL"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Vybrané sklady");
     dr["ID_SKL"] = -2;
     // Both rows go in at index 0, so the final order is "All" (-1), "selected warehouses" (-2),
     // then the database rows.
     dsData.dataSet.Tables[0].Rows.InsertAt(dr, 0);
     dr = dsData.dataSet.Tables[0].NewRow();
     dr["KOD_SKL"] = global::Utils.pLanguageClass.lngMain.TranslateOneValue(fUser.ALL);
     dr["ID_SKL"] = -1;
     dsData.dataSet.Tables[0].Rows.InsertAt(dr, 0);
     cbxWarehouse.DataSource = dsData.dataSet.Tables[0];
     cbxWarehouse.DisplayMember = "KOD_SKL";
     cbxWarehouse.ValueMember = "ID_SKL";
     // Moving from -1 to 0 makes the "All" entry the selection after every reload.
     cbxWarehouse.SelectedIndex = -1;
    }
    // If no data set came back the combo is empty, setting index 0 throws, and the empty catch
    // swallows that and any other failure.
    cbxWarehouse.SelectedIndex = 0;
   } catch { }
  }

  void chkbShowWH_CheckedChanged(object sender, EventArgs e) {
   // Shared by both warehouse checkboxes; the reload also resets the combo to "All".
   GetWarehouses();
  }

  /// <summary>
  /// The dialog starts from this form's checkbox states; copying them back on OK fires
  /// chkbShowWH_CheckedChanged when a value changes, which reloads the combo. WH_IDList is then
  /// rebuilt from the selected grid rows, e.g. rows with ID_SKL 3 and 7 give "3,7", before the
  /// refresh.
  /// </summary>
  void btn_ChangeWH_Click(object sender, EventArgs e) {
   dlgSelectWarehouses dlg = new dlgSelectWarehouses();
   dlg.chbDisplayFoundWH.Checked = chkbShowFoundWH.Checked;
   dlg.chbShowClosedWH.Checked = chkbShowClosedWH.Checked;
   DialogResult res = dlg.ShowDialog();
   if (dlg.DialogResult == DialogResult.OK) {
    chkbShowFoundWH.Checked = dlg.chbDisplayFoundWH.Checked;
    chkbShowClosedWH.Checked = dlg.chbShowClosedWH.Checked;
    WH_IDList = "";
    foreach (DataGridViewRow gr in dlg.grdDetails.Rows) {
     if (gr.Selected) {
      //Samotny vyber kodu
      if (WH_IDList == "") WH_IDList += gr.Cells["ID_SKL"].Value.ToString();
      else WH_IDList = WH_IDList + "," + gr.Cells["ID_SKL"].Value.ToString();
     }
    }
    RefreshRec(pDBGridViewSpecial_Ima1.CurrentID);
   }
  }

  /*************************************************************************************************
    * openDocument_Click
    *************************************************************************************************/
  void openDocument_Click(object sender, EventArgs e) {
   dlgOutgoingItemsLinkedDocs dlg = new dlgOutgoingItemsLinkedDocs();
   // Arguments are dl_cislo, DL_ID, DOC_ID_CAR and ITEM_ID_CAR from the current row, each falling
   // back to -1.
   dlg.GetData(
    FinFunc.GetObjValInt(pDBGridViewSpecial_Ima1.MyCurrentRow.Cells["dl_cislo"].Value, -1),
    FinFunc.GetObjValInt(pDBGridViewSpecial_Ima1.MyCurrentRow.Cells["DL_ID"].Value, -1),
    FinFunc.GetObjValInt(pDBGridViewSpecial_Ima1.MyCurrentRow.Cells["DOC_ID_CAR"].Value, -1),
    FinFunc.GetObjValInt(pDBGridViewSpecial_Ima1.MyCurrentRow.Cells["ITEM_ID_CAR"].Value, -1)
   );
   DialogResult res = dlg.ShowDialog();
   dlg.Dispose();
  }

  private void pmEditGridProperties_Click(object sender, EventArgs e) {
   // The form name identifies whose grid settings are edited.
   GridFunctions.EditGridProperties(pDBGridViewSpecial_Ima1, this.Name);
  }

  protected override void Dispose(bool disposing) {
   if (disposing && (components != null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  /// <summary>
  /// Besides layout, this wires Load to openform, KeyDown to the F2 handler and both warehouse
  /// checkboxes to the combo reload, and starts both date pickers at Value -1.
  /// </summary>
  private void InitializeComponent() {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutgoingItemsList));
   DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
   DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
   this.toolStrip1 = new pComponents.pToolStrip();
   this.rfrsh_btn = new System.Windows.Forms.ToolStripButton();
   this.openDetailForm = new System.Windows.Forms.ToolStripButton();
   this.openDocument = new System.Windows.Forms.ToolStripButton();
   this.pPanel1 = new pComponents.pPanel();
   this.pPanel2 = new pComponents.pPanel();
   this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
   this.pPanel3 = new pComponents.pPanel();
   this.pDBGridViewSpecial_Ima1 = new pComponents.pDBGridViewSpecial_Ima2();
   this.lblsum = new pComponents.pLabel();
   this.pPanel5 = new pComponents.pPanel();
   this.pTableLayoutPanel4 = new pComponents.pTableLayoutPanel();
   this.pLabel1 = new pComponents.pLabel();
   this.pLabel3 = new pComponents.pLabel();
   this.pLabel6 = new pComponents.pLabel();
   this.pPanel4 = new pComponents.pPanel();
   this.pCollapsePanel1 = new pComponents.pCollapsePanel();
   this.pCheckBox2 = new System.Windows.Forms.CheckBox();
   this.pTextBox1 = new System.Windows.Forms.TextBox();
   this.pLabel7 = new pComponents.pLabel();
   this.pCheckBox3 = new System.Windows.Forms.CheckBox();
   this.chkbRVkl = new System.Windows.Forms.CheckBox();
   this.chkbShowAllItems = new System.Windows.Forms.CheckBox();
   this.chkbShowClosedWH = new System.Windows.Forms.CheckBox();
   this.btn_ChangeWH = new pComponents.pToolButton();
   this.chkbShowFoundWH = new System.Windows.Forms.CheckBox();
   this.pLabel49 = new pComponents.pLabel();
   this.cbxWarehouse = new pComponents.pComboBox();
   this.edtFromSymConst = new System.Windows.Forms.TextBox();
   this.pLabel308 = new pComponents.pLabel();
   this.edtToSymConst = new System.Windows.Forms.TextBox();
   this.pLabel50 = new pComponents.pLabel();
   this.edtEAN = new System.Windows.Forms.TextBox();
   this.pLabel31 = new pComponents.pLabel();
   this.dtpToTransDate = new pComponents.pSpecialDateTimePicker();
   this.dtpFromTransDate = new pComponents.pSpecialDateTimePicker();
   this.pLabel14 = new pComponents.pLabel();
   this.chkbLowBalances = new System.Windows.Forms.CheckBox();
   this.toolStrip1.SuspendLayout();
   this.pPanel1.SuspendLayout();
   this.pPanel2.SuspendLayout();
   this.pTableLayoutPanel1.SuspendLayout();
   this.pPanel3.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).BeginInit();
   this.pPanel5.SuspendLayout();
   this.pTableLayoutPanel4.SuspendLayout();
   this.pCollapsePanel1.SuspendLayout();
   this.SuspendLayout();
   // 
   // imlGridMenu
   // 
   this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
   this.imlGridMenu.Images.SetKeyName(0, "descending_order_sort.png");
   this.imlGridMenu.Images.SetKeyName(1, "ordering_grouping_icon.png");
   this.imlGridMenu.Images.SetKeyName(2, "prop.png");
   this.imlGridMenu.Images.SetKeyName(3, "dlg_filter.png");
   this.imlGridMenu.Images.SetKeyName(4, "Excel.ico");
   // 
   // toolStrip1
   // 
   this.toolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
   this.toolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
   this.toolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
   this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
   this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
   this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rfrsh_btn,
            this.openDetailForm,
            this.openDocument});
   this.toolStrip1.Location = new System.Drawing.Point(0, 0);
   this.toolStrip1.Name = "toolStrip1";
   this.toolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
   this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
   this.toolStrip1.Size = new System.Drawing.Size(1114, 31);
   this.toolStrip1.TabIndex = 28;
   this.toolStrip1.Text = "toolStrip1";
   // 
   // rfrsh_btn
   // 
   this.rfrsh_btn.Image = global::ima.Properties.Resources.Refresh;
   this.rfrsh_btn.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.rfrsh_btn.Name = "rfrsh_btn";
   this.rfrsh_btn.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
   this.rfrsh_btn.Size = new System.Drawing.Size(109, 20);
   this.rfrsh_btn.Text = "Obnoviť údaje";
   this.rfrsh_btn.Click += new System.EventHandler(this.rfrsh_btn_Click);
   // 
   // openDetailForm
   // 
   this.openDetailForm.Image = global::ima.Properties.Resources.row_preferences;
   this.openDetailForm.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.openDetailForm.Name = "openDetailForm";
   this.openDetailForm.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
   this.openDetailForm.Size = new System.Drawing.Size(82, 20);
   this.openDetailForm.Text = "Podrobnosti";
   this.openDetailForm.Click += new System.EventHandler(this.openDetailForm_Click);
   // 
   // openDocument
   // 
   this.openDocument.Image = global::ima.Properties.Resources.document_new;
   this.openDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
   this.openDocument.Name = "openDocument";
   this.openDocument.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
   this.openDocument.Size = new System.Drawing.Size(143, 20);
   this.openDocument.Text = "Otvoriť doklad";
   this.openDocument.Click += new System.EventHandler(this.openDocument_Click);
   // 
   // pPanel1
   // 
   this.pPanel1.Controls.Add(this.pPanel2);
   this.pPanel1.Controls.Add(this.pPanel4);
   this.pPanel1.Controls.Add(this.pCollapsePanel1);
   this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
   this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
   this.pPanel1.Location = new System.Drawing.Point(0, 31);
   this.pPanel1.Name = "pPanel1";
   this.pPanel1.Padding = new System.Windows.Forms.Padding(5);
   this.pPanel1.Size = new System.Drawing.Size(1114, 627);
   this.pPanel1.TabIndex = 30;
   // 
   // pPanel2
   // 
   this.pPanel2.Controls.Add(this.pTableLayoutPanel1);
   this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
   this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
   this.pPanel2.Location = new System.Drawing.Point(5, 173);
   this.pPanel2.Name = "pPanel2";
   this.pPanel2.Size = new System.Drawing.Size(1104, 449);
   this.pPanel2.TabIndex = 7;
   // 
   // pTableLayoutPanel1
   // 
   this.pTableLayoutPanel1.ColumnCount = 1;
   this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
   this.pTableLayoutPanel1.Controls.Add(this.pPanel3, 0, 0);
   this.pTableLayoutPanel1.Controls.Add(this.lblsum, 0, 1);
   this.pTableLayoutPanel1.Controls.Add(this.pPanel5, 0, 2);
   this.pTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
   this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
   this.pTableLayoutPanel1.RowCount = 3;
   this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
   this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
   this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
   this.pTableLayoutPanel1.Size = new System.Drawing.Size(1104, 449);
   this.pTableLayoutPanel1.TabIndex = 0;
   // 
   // pPanel3
   // 
   this.pPanel3.Controls.Add(this.pDBGridViewSpecial_Ima1);
   this.pPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
   this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
   this.pPanel3.Location = new System.Drawing.Point(3, 3);
   this.pPanel3.Name = "pPanel3";
   this.pPanel3.Size = new System.Drawing.Size(1098, 383);
   this.pPanel3.TabIndex = 1;
   // 
   // pDBGridViewSpecial_Ima1
   // 
   this.pDBGridViewSpecial_Ima1.AllowUserToAddRows = false;
   this.pDBGridViewSpecial_Ima1.AllowUserToDeleteRows = false;
   this.pDBGridViewSpecial_Ima1.BackgroundColor = System.Drawing.Color.Silver;
   dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
   dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
   dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
   dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
   dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
   this.pDBGridViewSpecial_Ima1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
   this.pDBGridViewSpecial_Ima1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
   dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
   dataGridViewCellStyle2.Font = new System.Drawing.Font("MS Sans Serif", 8F);
   dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
   dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
   dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
   dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
   this.pDBGridViewSpecial_Ima1.DefaultCellStyle = dataGridViewCellStyle2;
   this.pDBGridViewSpecial_Ima1.DisplayBlobRectangle = true;
   this.pDBGridViewSpecial_Ima1.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pDBGridViewSpecial_Ima1.GridSettings = grs;
   this.pDBGridViewSpecial_Ima1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial_Ima1.HiddenFields")));
   this.pDBGridViewSpecial_Ima1.HideFieldsSetAsHidden = true;
   this.pDBGridViewSpecial_Ima1.Language = null;
   this.pDBGridViewSpecial_Ima1.Location = new System.Drawing.Point(0, 0);
   this.pDBGridViewSpecial_Ima1.MenuImageList = null;
   this.pDBGridViewSpecial_Ima1.MultiSelect = false;
   this.pDBGridViewSpecial_Ima1.Name = "pDBGridViewSpecial_Ima1";
   this.pDBGridViewSpecial_Ima1.NoOrderFields = null;
   this.pDBGridViewSpecial_Ima1.OrderingColumnDiffColor = true;
   this.pDBGridViewSpecial_Ima1.ReadOnly = true;
   this.pDBGridViewSpecial_Ima1.RowTemplate.Height = 17;
   this.pDBGridViewSpecial_Ima1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
   this.pDBGridViewSpecial_Ima1.ShowChecks = false;
   this.pDBGridViewSpecial_Ima1.ShowColProp = true;
   this.pDBGridViewSpecial_Ima1.ShowExport = true;
   this.pDBGridViewSpecial_Ima1.ShowZeros = true;
   this.pDBGridViewSpecial_Ima1.Size = new System.Drawing.Size(1098, 383);
   this.pDBGridViewSpecial_Ima1.StandardTab = true;
   this.pDBGridViewSpecial_Ima1.TabIndex = 7;
   this.pDBGridViewSpecial_Ima1.WrapTitle = false;
   this.pDBGridViewSpecial_Ima1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pmEditGridProperties_Click);
   // 
   // lblsum
   // 
   this.lblsum.AutoSize = true;
   this.lblsum.Dock = System.Windows.Forms.DockStyle.Fill;
   this.lblsum.Int1 = 0;
   this.lblsum.Location = new System.Drawing.Point(3, 389);
   this.lblsum.Name = "lblsum";
   this.lblsum.pText1 = "";
   this.lblsum.pText2 = "";
   this.lblsum.pText3 = "";
   this.lblsum.Size = new System.Drawing.Size(1098, 30);
   this.lblsum.TabIndex = 2;
   this.lblsum.Text = "Suma POLZAST:";
   this.lblsum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
   this.lblsum.UseCompatibleTextRendering = true;
   // 
   // pPanel5
   // 
   this.pPanel5.Controls.Add(this.pTableLayoutPanel4);
   this.pPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
   this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
   this.pPanel5.Location = new System.Drawing.Point(3, 422);
   this.pPanel5.Name = "pPanel5";
   this.pPanel5.Size = new System.Drawing.Size(1098, 24);
   this.pPanel5.TabIndex = 3;
   // 
   // pTableLayoutPanel4
   // 
   this.pTableLayoutPanel4.ColumnCount = 3;
   this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
   this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
   this.pTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
   this.pTableLayoutPanel4.Controls.Add(this.pLabel1, 0, 0);
   this.pTableLayoutPanel4.Controls.Add(this.pLabel3, 1, 0);
   this.pTableLayoutPanel4.Controls.Add(this.pLabel6, 2, 0);
   this.pTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pTableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
   this.pTableLayoutPanel4.Name = "pTableLayoutPanel4";
   this.pTableLayoutPanel4.RowCount = 1;
   this.pTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
   this.pTableLayoutPanel4.Size = new System.Drawing.Size(1098, 24);
   this.pTableLayoutPanel4.TabIndex = 0;
   // 
   // pLabel1
   // 
   this.pLabel1.AutoSize = true;
   this.pLabel1.Int1 = 0;
   this.pLabel1.Location = new System.Drawing.Point(3, 0);
   this.pLabel1.Name = "pLabel1";
   this.pLabel1.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
   this.pLabel1.pText1 = "";
   this.pLabel1.pText2 = "";
   this.pLabel1.pText3 = "";
   this.pLabel1.Size = new System.Drawing.Size(127, 18);
   this.pLabel1.TabIndex = 0;
   this.pLabel1.Text = "pLabel1";
   this.pLabel1.UseCompatibleTextRendering = true;
   // 
   // pLabel3
   // 
   this.pLabel3.AutoSize = true;
   this.pLabel3.Int1 = 0;
   this.pLabel3.Location = new System.Drawing.Point(136, 0);
   this.pLabel3.Name = "pLabel3";
   this.pLabel3.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
   this.pLabel3.pText1 = "";
   this.pLabel3.pText2 = "";
   this.pLabel3.pText3 = "";
   this.pLabel3.Size = new System.Drawing.Size(106, 18);
   this.pLabel3.TabIndex = 1;
   this.pLabel3.Text = "pLabel3";
   this.pLabel3.UseCompatibleTextRendering = true;
   // 
   // pLabel6
   // 
   this.pLabel6.AutoSize = true;
   this.pLabel6.Int1 = 0;
   this.pLabel6.Location = new System.Drawing.Point(248, 0);
   this.pLabel6.Name = "pLabel6";
   this.pLabel6.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
   this.pLabel6.pText1 = "";
   this.pLabel6.pText2 = "";
   this.pLabel6.pText3 = "";
   this.pLabel6.Size = new System.Drawing.Size(76, 18);
   this.pLabel6.TabIndex = 2;
   this.pLabel6.Text = "pLabel6";
   this.pLabel6.UseCompatibleTextRendering = true;
   // 
   // pPanel4
   // 
   this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
   this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
   this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
   this.pPanel4.Location = new System.Drawing.Point(5, 168);
   this.pPanel4.Name = "pPanel4";
   this.pPanel4.Size = new System.Drawing.Size(1104, 5);
   this.pPanel4.TabIndex = 5;
   // 
   // pCollapsePanel1
   // 
   this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
   this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
   this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
   this.pCollapsePanel1.Controls.Add(this.pCheckBox2);
   this.pCollapsePanel1.Controls.Add(this.pCheckBox3);
   this.pCollapsePanel1.Controls.Add(this.chkbLowBalances);
   this.pCollapsePanel1.Controls.Add(this.pTextBox1);
   this.pCollapsePanel1.Controls.Add(this.pLabel7);
   this.pCollapsePanel1.Controls.Add(this.chkbRVkl);
   this.pCollapsePanel1.Controls.Add(this.chkbShowAllItems);
   this.pCollapsePanel1.Controls.Add(this.chkbShowClosedWH);
   this.pCollapsePanel1.Controls.Add(this.btn_ChangeWH);
   this.pCollapsePanel1.Controls.Add(this.chkbShowFoundWH);
   this.pCollapsePanel1.Controls.Add(this.pLabel49);
   this.pCollapsePanel1.Controls.Add(this.cbxWarehouse);
   this.pCollapsePanel1.Controls.Add(this.edtToSymConst);
   this.pCollapsePanel1.Controls.Add(this.pLabel50);
   this.pCollapsePanel1.Controls.Add(this.edtFromSymConst);
   this.pCollapsePanel1.Controls.Add(this.pLabel308);
   this.pCollapsePanel1.Controls.Add(this.edtEAN);
   this.pCollapsePanel1.Controls.Add(this.pLabel31);
   this.pCollapsePanel1.Controls.Add(this.dtpToTransDate);
   this.pCollapsePanel1.Controls.Add(this.dtpFromTransDate);
   this.pCollapsePanel1.Controls.Add(this.pLabel14);
   this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
   this.pCollapsePanel1.FullHeight = 163;
   this.pCollapsePanel1.FullWidth = 200;
   this.pCollapsePanel1.Int1 = 0;
   this.pCollapsePanel1.Int2 = 0;
   this.pCollapsePanel1.Int3 = 0;
   this.pCollapsePanel1.Int4 = 0;
   this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
   this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
   this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
   this.pCollapsePanel1.Name = "pCollapsePanel1";
   this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
   this.pCollapsePanel1.Size = new System.Drawing.Size(1104, 163);
   this.pCollapsePanel1.Str1 = null;
   this.pCollapsePanel1.Str2 = null;
   this.pCollapsePanel1.Str3 = null;
   this.pCollapsePanel1.Str4 = null;
   this.pCollapsePanel1.TabIndex = 2;
   this.pCollapsePanel1.Title = "Filter";
   this.pCollapsePanel1.TitleAntiAlias = false;
   this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
   this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
   this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
   // 
   // pCheckBox2
   // 
   this.pCheckBox2.AutoSize = true;
   this.pCheckBox2.Location = new System.Drawing.Point(298, 139);
   this.pCheckBox2.Name = "pCheckBox2";
   this.pCheckBox2.Size = new System.Drawing.Size(185, 19);
   this.pCheckBox2.TabIndex = 155;
   this.pCheckBox2.Text = "Ič nový tovar na doklade";
   this.pCheckBox2.UseVisualStyleBackColor = true;
   // 
   // pTextBox1
   // 
   this.pTextBox1.Location = new System.Drawing.Point(445, 52);
   this.pTextBox1.Name = "pTextBox1";
   this.pTextBox1.Size = new System.Drawing.Size(169, 21);
   this.pTextBox1.TabIndex = 152;
   // 
   // pLabel7
   // 
   this.pLabel7.Int1 = 0;
   this.pLabel7.Location = new System.Drawing.Point(445, 33);
   this.pLabel7.Name = "pLabel7";
   this.pLabel7.pText1 = "";
   this.pLabel7.pText2 = "";
   this.pLabel7.pText3 = "";
   this.pLabel7.Size = new System.Drawing.Size(121, 17);
   this.pLabel7.TabIndex = 151;
   this.pLabel7.Text = "Filter Kód skladu:";
   this.pLabel7.UseCompatibleTextRendering = true;
   // 
   // pCheckBox3
   // 
   this.pCheckBox3.AutoSize = true;
   this.pCheckBox3.Location = new System.Drawing.Point(7, 139);
   this.pCheckBox3.Name = "pCheckBox3";
   this.pCheckBox3.Size = new System.Drawing.Size(176, 19);
   this.pCheckBox3.TabIndex = 154;
   this.pCheckBox3.Text = "Ič nový tovar na doklade";
   this.pCheckBox3.UseVisualStyleBackColor = true;
   // 
   // chkbRVkl
   // 
   this.chkbRVkl.AutoSize = true;
   this.chkbRVkl.Location = new System.Drawing.Point(656, 52);
   this.chkbRVkl.Name = "chkbRVkl";
   this.chkbRVkl.Size = new System.Drawing.Size(293, 19);
   this.chkbRVkl.TabIndex = 150;
   this.chkbRVkl.Text = "Zobraziť aj položky s nulovým prísl.";
   this.chkbRVkl.UseVisualStyleBackColor = true;
   // 
   // chkbShowAllItems
   // 
   this.chkbShowAllItems.AutoSize = true;
   this.chkbShowAllItems.Location = new System.Drawing.Point(656, 33);
   this.chkbShowAllItems.Name = "chkbShowAllItems";
   this.chkbShowAllItems.Size = new System.Drawing.Size(190, 19);
   this.chkbShowAllItems.TabIndex = 149;
   this.chkbShowAllItems.Text = "";
   this.chkbShowAllItems.UseVisualStyleBackColor = true;
   // 
   // chkbShowClosedWH
   // 
   this.chkbShowClosedWH.AutoSize = true;
   this.chkbShowClosedWH.Location = new System.Drawing.Point(656, 91);
   this.chkbShowClosedWH.Name = "chkbShowClosedWH";
   this.chkbShowClosedWH.Size = new System.Drawing.Size(169, 19);
   this.chkbShowClosedWH.TabIndex = 148;
   this.chkbShowClosedWH.Text = "Zobraziť nezavrené skladové karty";
   this.chkbShowClosedWH.UseVisualStyleBackColor = true;
   this.chkbShowClosedWH.CheckedChanged += new System.EventHandler(this.chkbShowWH_CheckedChanged);
   // 
   // btn_ChangeWH
   // 
   this.btn_ChangeWH.BackColor = System.Drawing.Color.Transparent;
   this.btn_ChangeWH.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
   this.btn_ChangeWH.Checked = false;
   this.btn_ChangeWH.Down = false;
   this.btn_ChangeWH.FlatAppearance.BorderSize = 0;
   this.btn_ChangeWH.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
   this.btn_ChangeWH.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
   this.btn_ChangeWH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
   this.btn_ChangeWH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
   this.btn_ChangeWH.FormNameToStart = "";
   this.btn_ChangeWH.Image = global::ima.Properties.Resources.doc_view_30;
   this.btn_ChangeWH.Location = new System.Drawing.Point(579, 94);
   this.btn_ChangeWH.Name = "btn_ChangeWH";
   this.btn_ChangeWH.RightName = "";
   this.btn_ChangeWH.Size = new System.Drawing.Size(32, 32);
   this.btn_ChangeWH.TabIndex = 147;
   this.btn_ChangeWH.UseVisualStyleBackColor = false;
   this.btn_ChangeWH.Click += new System.EventHandler(this.btn_ChangeWH_Click);
   // 
   // chkbShowFoundWH
   // 
   this.chkbShowFoundWH.AutoSize = true;
   this.chkbShowFoundWH.Location = new System.Drawing.Point(656, 72);
   this.chkbShowFoundWH.Name = "chkbShowFoundWH";
   this.chkbShowFoundWH.Size = new System.Drawing.Size(153, 19);
   this.chkbShowFoundWH.TabIndex = 146;
   this.chkbShowFoundWH.Text = "Ič nájdené";
   this.chkbShowFoundWH.UseVisualStyleBackColor = true;
   this.chkbShowFoundWH.CheckedChanged += new System.EventHandler(this.chkbShowWH_CheckedChanged);
   // 
   // pLabel49
   // 
   this.pLabel49.Int1 = 0;
   this.pLabel49.Location = new System.Drawing.Point(371, 83);
   this.pLabel49.Name = "pLabel49";
   this.pLabel49.pText1 = "";
   this.pLabel49.pText2 = "";
   this.pLabel49.pText3 = "";
   this.pLabel49.Size = new System.Drawing.Size(90, 17);
   this.pLabel49.TabIndex = 145;
   this.pLabel49.Text = "Sklad:";
   this.pLabel49.UseCompatibleTextRendering = true;
   // 
   // cbxWarehouse
   // 
   this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
   this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
   this.cbxWarehouse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
   this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cbxWarehouse.FormattingEnabled = true;
   this.cbxWarehouse.Location = new System.Drawing.Point(371, 102);
   this.cbxWarehouse.Name = "cbxWarehouse";
   this.cbxWarehouse.SearchValueResetInterval = 2000D;
   this.cbxWarehouse.Size = new System.Drawing.Size(202, 22);
   this.cbxWarehouse.TabIndex = 144;
   this.cbxWarehouse.TranslateIt = true;
   // 
   // edtFromSymConst
   // 
   this.edtFromSymConst.Location = new System.Drawing.Point(190, 103);
   this.edtFromSymConst.Name = "edtFromSymConst";
   this.edtFromSymConst.Size = new System.Drawing.Size(175, 21);
   this.edtFromSymConst.TabIndex = 141;
   // 
   // pLabel308
   // 
   this.pLabel308.Int1 = 0;
   this.pLabel308.Location = new System.Drawing.Point(190, 84);
   this.pLabel308.Name = "pLabel308";
   this.pLabel308.pText1 = "";
   this.pLabel308.pText2 = "";
   this.pLabel308.pText3 = "";
   this.pLabel308.Size = new System.Drawing.Size(121, 17);
   this.pLabel308.TabIndex = 140;
   this.pLabel308.Text = "Filter Symbol konštanty od:";
   this.pLabel308.UseCompatibleTextRendering = true;
   // 
   // edtToSymConst
   // 
   this.edtToSymConst.Location = new System.Drawing.Point(270, 52);
   this.edtToSymConst.Name = "edtToSymConst";
   this.edtToSymConst.Size = new System.Drawing.Size(169, 21);
   this.edtToSymConst.TabIndex = 143;
   // 
   // pLabel50
   // 
   this.pLabel50.Int1 = 0;
   this.pLabel50.Location = new System.Drawing.Point(270, 33);
   this.pLabel50.Name = "pLabel50";
   this.pLabel50.pText1 = "";
   this.pLabel50.pText2 = "";
   this.pLabel50.pText3 = "";
   this.pLabel50.Size = new System.Drawing.Size(121, 17);
   this.pLabel50.TabIndex = 142;
   this.pLabel50.Text = "Filter Symbol konštanty do:";
   this.pLabel50.UseCompatibleTextRendering = true;
   // 
   // edtEAN
   // 
   this.edtEAN.Location = new System.Drawing.Point(7, 103);
   this.edtEAN.Name = "edtEAN";
   this.edtEAN.Size = new System.Drawing.Size(175, 21);
   this.edtEAN.TabIndex = 139;
   // 
   // pLabel31
   // 
   this.pLabel31.Int1 = 0;
   this.pLabel31.Location = new System.Drawing.Point(7, 84);
   this.pLabel31.Name = "pLabel31";
   this.pLabel31.pText1 = "";
   this.pLabel31.pText2 = "";
   this.pLabel31.pText3 = "";
   this.pLabel31.Size = new System.Drawing.Size(121, 17);
   this.pLabel31.TabIndex = 138;
   this.pLabel31.Text = "Filter EAN:";
   this.pLabel31.UseCompatibleTextRendering = true;
   // 
   // dtpToTransDate
   // 
   this.dtpToTransDate.EditorBackColor = System.Drawing.SystemColors.Window;
   this.dtpToTransDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
   this.dtpToTransDate.Location = new System.Drawing.Point(134, 52);
   this.dtpToTransDate.Name = "dtpToTransDate";
   this.dtpToTransDate.Size = new System.Drawing.Size(121, 22);
   this.dtpToTransDate.TabIndex = 137;
   this.dtpToTransDate.UseShortTimeFormat = false;
   this.dtpToTransDate.Value = -1;
   // 
   // dtpFromTransDate
   // 
   this.dtpFromTransDate.EditorBackColor = System.Drawing.SystemColors.Window;
   this.dtpFromTransDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
   this.dtpFromTransDate.Location = new System.Drawing.Point(7, 52);
   this.dtpFromTransDate.Name = "dtpFromTransDate";
   this.dtpFromTransDate.Size = new System.Drawing.Size(121, 22);
   this.dtpFromTransDate.TabIndex = 136;
   this.dtpFromTransDate.UseShortTimeFormat = false;
   this.dtpFromTransDate.Value = -1;
   // 
   // pLabel14
   // 
   this.pLabel14.Int1 = 0;
   this.pLabel14.Location = new System.Drawing.Point(7, 33);
   this.pLabel14.Name = "pLabel14";
   this.pLabel14.pText1 = "";
   this.pLabel14.pText2 = "";
   this.pLabel14.pText3 = "";
   this.pLabel14.Size = new System.Drawing.Size(121, 17);
   this.pLabel14.TabIndex = 135;
   this.pLabel14.Text = "Dátum od-do:";
   this.pLabel14.UseCompatibleTextRendering = true;
   // 
   // chkbLowBalances
   // 
   this.chkbLowBalances.AutoSize = true;
   this.chkbLowBalances.Location = new System.Drawing.Point(656, 113);
   this.chkbLowBalances.Name = "chkbLowBalances";
   this.chkbLowBalances.Size = new System.Drawing.Size(183, 19);
   this.chkbLowBalances.TabIndex = 153;
   this.chkbLowBalances.Text = "Zobraziť aj položky s nulovým prísl.";
   this.chkbLowBalances.UseVisualStyleBackColor = true;
   // 
   // frmOutgoingItemsList
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize = new System.Drawing.Size(1114, 658);
   this.Controls.Add(this.pPanel1);
   this.Controls.Add(this.toolStrip1);
   this.Name = "frmOutgoingItemsList";
   this.Text = "Zoznam položiek - výdajky z predajne";
   this.Load += new System.EventHandler(this.openform);
   this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOutgoingItemsList_KeyDown);
   this.toolStrip1.ResumeLayout(false);
   this.toolStrip1.PerformLayout();
   this.pPanel1.ResumeLayout(false);
   this.pPanel2.ResumeLayout(false);
   this.pTableLayoutPanel1.ResumeLayout(false);
   this.pTableLayoutPanel1.PerformLayout();
   this.pPanel3.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial_Ima1)).EndInit();
   this.pPanel5.ResumeLayout(false);
   this.pTableLayoutPanel4.ResumeLayout(false);
   this.pTableLayoutPanel4.PerformLayout();
   this.pCollapsePanel1.ResumeLayout(false);
   this.pCollapsePanel1.PerformLayout();
   this.ResumeLayout(false);
   this.PerformLayout();

  }
  #endregion
 }
}
