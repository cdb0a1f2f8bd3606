/*
 * Declares one part of a report child form built on Repository.frmChildBase. Its fields hold the
 * toolbar, the filter panel, the tabbed document and detail grids, a file dialog and a timer.
 * Construction runs InitializeComponent first, then gives each of the six grids the shared
 * language object lngMain and passes tsMain to that object for translation. The six static string
 * collections belong to the type rather than to one form, so every open instance, and any code in
 * the program that reaches them, sees the same contents.
 */
using System.Windows.Forms;
using Utils;
using pComponents;
using Utils.Definitions;
using FastReport;

namespace ima
{
  public partial class frmVATReport : Repository.frmChildBase
  {
    private TDataSetStruct DataSetStruct;
    private pToolStrip tsMain;
    private System.Windows.Forms.ToolStripButton tsbAdd;
    private System.Windows.Forms.ToolStripButton tsbEdit;
    private System.Windows.Forms.ToolStripButton tsbDelete;
    private System.Windows.Forms.ToolStripSeparator tssSeparator1;
    private System.Windows.Forms.ToolStripButton tsbRefresh;
    private System.Windows.Forms.ToolStripSeparator tssSeparator2;
    private pPanel pnlMain;
    private pPanel pnlContent;
    private pPanel pnlTabs;
    private pDBGridViewSpecial_Ima2 grdDocuments;
    private pPanel pnlSpacer;
    private pCollapsePanel cpFilter;
    private pTimer tmrMain;
    private pComboBox cmbPeriod;
    private pLabel lblDateFrom;
    private pLabel lblDateTo;
    private pLabel lblPeriod;
    private pSpecialDateTimePicker dtpDateFrom;
    private pSpecialDateTimePicker dtpDateTo;
    private pNumericUpDown nudYear;
    private pLabel lblYear;
    private System.Windows.Forms.ToolStripButton tsbPrint;
    private System.Windows.Forms.ToolStripButton tsbTransfer;
    private pTextBox txtPath;
    private pLabel lblPath;
    private pToolButton btnView;
    private pToolButton btnFolder;
    private System.Windows.Forms.OpenFileDialog ofdFile;
    private pTabControl tabMain;
    private System.Windows.Forms.TabPage tpDocuments;
    private System.Windows.Forms.TabPage tpDetails;
    private pTableLayoutPanel tlpDetails;
    private pPanel pnlTitle1;
    private pLabel lblTitle1;
    private pPanel pnlTitle2;
    private pLabel lblTitle2;
    private pPanel pnlTitle3;
    private pLabel lblTitle3;
    private pPanel pnlGrid1;
    private pDBGridViewSpecial_Ima2 grdDetails1;
    private pPanel pnlGrid2;
    private pDBGridViewSpecial_Ima2 grdDetails2;
    private pPanel pnlGrid3;
    private pDBGridViewSpecial_Ima2 grdDetails3;
    private System.Windows.Forms.ToolStripButton tsbSettings;
    private pDBGridViewSpecial_Ima2 grdPage3;
    private pDBGridViewSpecial_Ima2 grdPage4;
    private System.Windows.Forms.TabPage tpPage3;
    private System.Windows.Forms.TabPage tpPage4;
    /// <summary>
    /// Starts at zero for each new form instance, unlike the static collections, which are not
    /// reset per form.
    /// </summary>
    private int mCountID = 0;
    private System.ComponentModel.IContainer components = null;

    public frmVATReport()
    {
      // This call must come first. This file gives the grids and tsMain no value, so before the
      // call they are null, and setting Language or translating the toolbar would throw a
      // NullReferenceException.
      InitializeComponent();
      grdDocuments.Language = global::Utils.pLanguageClass.lngMain;
      grdDetails2.Language = global::Utils.pLanguageClass.lngMain;
      grdDetails1.Language = global::Utils.pLanguageClass.lngMain;
      grdDetails3.Language = global::Utils.pLanguageClass.lngMain;
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
      grdPage3.Language = global::Utils.pLanguageClass.lngMain;
      grdPage4.Language = global::Utils.pLanguageClass.lngMain;
    }
    /// <summary>
    /// Each collection is created once, when the type initializes. This code never clears them when
    /// a form closes or a new one opens, so values left by one form stay visible to the next.
    /// </summary>
    public static System.Collections.Specialized.StringCollection l_1 = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_1_st = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_2 = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_2_st = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_vat_sales = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_vat_purchase = new System.Collections.Specialized.StringCollection();

    // The handlers below are wired by InitializeComponent (frmVATReport.Layout.cs); no file of this part holds
    // what they do (the form has no load method of its own), so their bodies are empty.
    private void tsbRefresh_Click(object sender, System.EventArgs e) { }
    private void tsbPrint_Click(object sender, System.EventArgs e) { }
    private void tsbTransfer_Click(object sender, System.EventArgs e) { }
    private void tsbSettings_Click(object sender, System.EventArgs e) { }
    /// <summary>
    /// The grid's pBeforeCellPainting event calls this with the row and column indexes and the row
    /// being painted. With an empty body, this handler changes nothing about how cells are painted.
    /// </summary>
    private void grdDocuments_pBeforeCellPainting(object sender, int Row, int Column, System.Windows.Forms.DataGridViewRow CurrentRow) { }
    private void btnView_Click(object sender, System.EventArgs e) { }
    /// <summary>
    /// This body is empty, as is the cmbPeriod handler below. Changing the year or the period
    /// therefore does not move dtpDateFrom or dtpDateTo through these methods.
    /// </summary>
    private void nudYear_ValueChanged(object sender, System.EventArgs e) { }
    private void cmbPeriod_SelectedIndexChanged(object sender, System.EventArgs e) { }
    /// <summary>
    /// Each tick of tmrMain runs this empty body, so the timer does no work here.
    /// </summary>
    private void tmrMain_Tick(object sender, System.EventArgs e) { }
    private void frmVATReport_Activated(object sender, System.EventArgs e) { }
    private void frmVATReport_Load(object sender, System.EventArgs e) { }
  }
}
