/*
 * Builds a fixed-asset value-change report for a chosen date range and shows it in the inherited
 * report preview. A year box and a period combo fill the begin and end date pickers. The Show
 * button, or a one-shot timer started on load, passes those dates, the radio-button choice and the
 * caller-supplied asset id list to the repository call. The returned data set is bound to a
 * FastReport template and shown in the preview, or opened in the report designer when Ctrl is held
 * and the password dialog returns OK. The period combo's item order must match the index cases in
 * cbPeriod_SelectedIndexChanged.
 */
namespace ima {
using pCommon;
using Repository;


//Standart
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Utils;


using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using pComponents;

/// <summary>
/// Only the controls declared here are new; reppreview, pnlLeftMenu,
/// chbShowPrintedAtFromRepository, imgRepPrevBottom and the other panels are inherited from
/// dlgRepPreview.
/// </summary>
public class dlgRepFAValueChange : dlgRepPreview {

    /// <summary>
    /// This and rbValueChange share the left menu as a pair, so only the Checked state of
    /// rbValueChange is read; it is true by default.
    /// </summary>
    private pRadioButton rbEachClosedPeriod;
    private pRadioButton rbValueChange;
    private pButton btnShow;
    /// <summary>
    /// Holds the year that the period cases use to build dates and that is printed after the report
    /// title; changing it re-runs the period calculation.
    /// </summary>
    private pNumericUpDown nudYear;
    private pLabel lblFiscalPeriods;
    /// <summary>
    /// Fires once after Load, so the report is built automatically from a later tick rather than
    /// inside the Load handler.
    /// </summary>
    private pTimer tmrAutoShow;
    /// <summary>
    /// Selected index picks the range: 0 to 11 are single months, 12 to 15 quarters, 16 and 17 half
    /// years, 18 the whole year.
    /// </summary>
    private pComboBox cbPeriod;
    private pLabel lblPeriod;
    /// <summary>
    /// Value is an int date code converted with gf.DateToInt and gf.IntToDate; both pickers start
    /// at -1 until a period is chosen.
    /// </summary>
    public pSpecialDateTimePicker dtpBegin;
    public pSpecialDateTimePicker dtpEnd;
    private pLabel lblFromDate;
    private pLabel lblToDate;
        /// <summary>
        /// Comma-free meaning is not assumed here; the string is passed unchanged to the repository
        /// call, so callers set it before the report is built, and it stays empty if they don't.
        /// </summary>
        public string fa_id_list="";
        /// <summary>
        /// Owns tmrAutoShow, which is created with this container so that Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    public dlgRepFAValueChange () {
        InitializeComponent();
    }
        
        /// <summary>
        /// Sets the year box to the server's current year; the Load handler does the same, so
        /// calling this is optional.
        /// </summary>
        public void Setup() {
            nudYear.Value = GV.gv.ServerDate.date.Year;
        }
        
    /// <summary>
    /// Builds and displays the report; also invoked directly by tmrAutoShow_Tick with null
    /// arguments, which are never read.
    /// </summary>
    void btnShow_Click(object sender, System.EventArgs e) {
            // Shown and refreshed before the possibly slow data call so it paints at once; it is
            // closed only on the success path, and disposed in every case by the finally block.
            dlgLoadDataMsg lDlgLoadDataMsg = new dlgLoadDataMsg();
            try {
                lDlgLoadDataMsg.Show();
                lDlgLoadDataMsg.Refresh();
                
                // The first argument tells the repository which report variant to build; the dates
                // come from the pickers, not from nudYear, so a manually edited range is
                // respected.
                TDataSetStruct lRep = FixedAssets.GetFixedAssetValueEachFiscalPeriodReport4All(rbValueChange.Checked, gf.IntToDate(dtpBegin.Value), gf.IntToDate(dtpEnd.Value), fa_id_list);
                // Any non-zero Result means failure: the log message is written to the IMA log,
                // the user gets a generic message, and no report is created.
                if (lRep.BasePackage.Result!=0) {
                    FileUtils.WriteInLogIMA("Rep>FixedAssetValueEachFiscalPeriodReport4All>"+lRep.BasePackage.LogMessage);
                gf.pMessage(A.Strings.Get("CannotCreateRepResult"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                Report lReport = new Report();
                // Routes output into the inherited preview control instead of a separate window.
                lReport.Preview=reppreview;
                // Template path is relative to Functions.ReportPath(), which is expected to end
                // with a path separator because the strings are concatenated directly.
                lReport.Load(Functions.ReportPath()+"FixedAssets\\FixedAssetValueEachFiscalPeriod4All.frx");
                lReport.RegisterData(lRep.dataSet);
                // paShowPrinted must exist as a parameter in the template; its value mirrors the
                // inherited checkbox at the moment of the click.
                lReport.SetParameterValue("paShowPrinted",chbShowPrintedAtFromRepository.Checked);
                string defreptitle="FixedAssetValueChange";
                if(!rbValueChange.Checked) defreptitle="FixedAssetValueChange";
                // Title object is looked up by its name in the template; if it is missing the
                // report still shows with the template's own title.
                TextObject lT=(TextObject)lReport.FindObject("Text118");
                // Title is the translated text plus the year from nudYear, e.g. the translation of
                // the key followed by " 2024"; GetObjValInt falls back to 0.
                if (lT!=null) lT.Text=pLanguageClass.lngReps.TranslateOneValue(defreptitle)+" "+FinFunc.GetObjValInt(nudYear.Value, 0).ToString();
                // Closed before Design or Show so the progress message does not stay over the
                // preview or the designer.
                lDlgLoadDataMsg.Close();
                // Modifier state is read when this line runs, so holding Ctrl during a
                // timer-triggered build also leads to the designer path.
                if (Control.ModifierKeys == Keys.Control) {
                    dlgReportPassword lDrp=new dlgReportPassword();
                    DialogResult lDr = lDrp.ShowDialog();
                    // Designer opens only after the password dialog returns OK; otherwise nothing
                    // is shown for this run.
                    if (lDrp.DialogResult==DialogResult.OK) {
                        lReport.Design();
                    }
                }
                else lReport.Show();
            } finally {
                    // Runs on the early return as well, so the progress window is released even
                    // when report creation fails or throws.
                    lDlgLoadDataMsg.Dispose();
                }
        }

    void tmrAutoShow_Tick(object sender, System.EventArgs e) {

            // Disabled before the build so the timer fires only once, even if the report takes
            // longer than the interval.
            tmrAutoShow.Enabled=false;
            btnShow_Click(null,null);
            

    }

    /// <summary>
    /// Order matters: the year is set first, then the period index, so the dates are computed for
    /// the server year before the timer builds the report.
    /// </summary>
    void dlgRepFAValueChange_Load(object sender, System.EventArgs e) {
			nudYear.Value=GV.gv.ServerDate.date.Year;
            // Index 16 is the first half year; setting it raises SelectedIndexChanged, which fills
            // the pickers with 1 January to 30 June.
            this.cbPeriod.SelectedIndex=16;
            // Starting the timer last ensures the date pickers already hold the range when the
            // first tick calls btnShow_Click.
            tmrAutoShow.Enabled=true;
    }

    /// <summary>
    /// Recomputes dtpBegin and dtpEnd from nudYear and the selected index; called by the combo
    /// event and by nudYear_ValueChanged.
    /// </summary>
    void cbPeriod_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Server year is the fallback if the year box cannot be converted.
        int year=GV.gv.ServerDate.date.Year;
        try {
            year=Convert.ToInt32(nudYear.Value);
        }catch {}
        // With no selection (index -1, as during Load before the index is set) no case matches and
        // the pickers keep their values.
        switch(cbPeriod.SelectedIndex) {
            case 0:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,1,1));
            // Each month ends on the day before the next month's first day, which handles leap
            // years, e.g. year 2024 gives 1 February to 29 February.
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,2,1).AddDays(-1));
            break;
            case 1:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,2,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,3,1).AddDays(-1));
            break;
            case 2:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,3,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,4,1).AddDays(-1));
            break;
            case 3:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,4,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,5,1).AddDays(-1));
            break;
            case 4:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,5,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,6,1).AddDays(-1));
            break;
            case 5:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,6,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,7,1).AddDays(-1));
            break;
            case 6:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,7,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,8,1).AddDays(-1));
            break;
            case 7:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,8,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,9,1).AddDays(-1));
            break;
            case 8:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,9,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,10,1).AddDays(-1));
            break;
            case 9:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,10,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,11,1).AddDays(-1));
            break;
            case 10:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,11,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,12,1).AddDays(-1));
            break;
            case 11:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,12,1));
            // December rolls into the next year: 1 January of year+1 minus one day gives 31
            // December.
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year+1,1,1).AddDays(-1));
            break;
            // Cases 12 to 15 are quarters, built the same way from the first day of the following
            // quarter; case 15 again crosses into year+1.
            case 12:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,1,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,4,1).AddDays(-1));
            break;
            case 13:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,4,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,7,1).AddDays(-1));
            break;
            case 14:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,7,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,10,1).AddDays(-1));
            break;
            case 15:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,10,1));
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year+1,1,1).AddDays(-1));
            break;
            case 16:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,1,1));
            // Half years use AddMonths(6): 1 January plus six months is 1 July, minus a day gives
            // 30 June.
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,1,1).AddMonths(6).AddDays(-1));
            break;
            case 17:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,7,1));
            // From 1 July, six months reaches 1 January of the next year, so the end is 31
            // December of the same year.
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year,7,1).AddMonths(6).AddDays(-1));
            break;
            case 18:
            this.dtpBegin.Value=gf.DateToInt(new DateTime(year,1,1));
            // Whole year: 1 January to 31 December of the selected year.
            this.dtpEnd.Value=gf.DateToInt(new DateTime(year+1,1,1).AddDays(-1));
            break;
        }
    }

    /// <summary>
    /// Changing the year reapplies the current period so the pickers follow the new year; it does
    /// not rebuild the report.
    /// </summary>
    void nudYear_ValueChanged(object sender, System.EventArgs e) {
        cbPeriod_SelectedIndexChanged(null,null);
        
    }
    
        /// <summary>
        /// Disposes the component container, and with it the timer, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing) && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer-style setup of the new controls and of the inherited panels; events are wired
        /// here, so handlers run only after this method has attached them.
        /// </summary>
        void InitializeComponent () {
                    this.components = new System.ComponentModel.Container();
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepFAValueChange));
                    this.rbEachClosedPeriod = new pRadioButton();
                    this.rbValueChange = new pRadioButton();
                    this.btnShow = new pButton();
                    this.lblFiscalPeriods = new pLabel();
                    this.nudYear = new pNumericUpDown();
                    this.tmrAutoShow = new pTimer(this.components);
                    this.cbPeriod = new pComboBox();
                    this.lblPeriod = new pLabel();
                    this.dtpBegin = new pSpecialDateTimePicker();
                    this.dtpEnd = new pSpecialDateTimePicker();
                    this.lblFromDate = new pLabel();
                    this.lblToDate = new pLabel();
                    // Layout and initialization of the inherited panels and of nudYear are
                    // suspended here and resumed at the end, so the property changes are applied
                    // in one pass.
                    this.pnlLeftMenu.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
                    this.pnlRepPrevMain.SuspendLayout();
                    this.pPanel1.SuspendLayout();
                    this.pPanel3.SuspendLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
                    this.SuspendLayout();
                    // 
                    // reppreview
                    // 
                    this.reppreview.Location = new System.Drawing.Point(313, 0);
                    this.reppreview.Size = new System.Drawing.Size(597, 594);
                    // 
                    // pnlLeftMenu
                    // 
                    this.pnlLeftMenu.Controls.Add(this.cbPeriod);
                    this.pnlLeftMenu.Controls.Add(this.lblPeriod);
                    this.pnlLeftMenu.Controls.Add(this.dtpBegin);
                    this.pnlLeftMenu.Controls.Add(this.dtpEnd);
                    this.pnlLeftMenu.Controls.Add(this.lblFromDate);
                    this.pnlLeftMenu.Controls.Add(this.lblToDate);
                    this.pnlLeftMenu.Controls.Add(this.nudYear);
                    this.pnlLeftMenu.Controls.Add(this.lblFiscalPeriods);
                    this.pnlLeftMenu.Controls.Add(this.btnShow);
                    this.pnlLeftMenu.Controls.Add(this.rbEachClosedPeriod);
                    this.pnlLeftMenu.Controls.Add(this.rbValueChange);
                    this.pnlLeftMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
                    // Each SetChildIndex(..., 0) moves that control to the front of the z-order,
                    // so the last call, for cbPeriod, leaves it topmost.
                    this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.rbValueChange, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.rbEachClosedPeriod, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.btnShow, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.lblFiscalPeriods, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.nudYear, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.lblToDate, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.lblFromDate, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.dtpEnd, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.dtpBegin, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.lblPeriod, 0);
                    this.pnlLeftMenu.Controls.SetChildIndex(this.cbPeriod, 0);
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
                    this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 210);
                    this.chbShowPrintedAtFromRepository.TabIndex = 4;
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
                    this.imlGridMenu.Images.SetKeyName(0, "logo.gif");
                    this.imlGridMenu.Images.SetKeyName(1, "ind_eur_flag.gif");
                    this.imlGridMenu.Images.SetKeyName(2, "ind_gbp_flag.gif");
                    this.imlGridMenu.Images.SetKeyName(3, "ind_usd_flag.gif");
                    this.imlGridMenu.Images.SetKeyName(4, "_xfer.gif");
                    // 
                    // rbEachClosedPeriod
                    // 
                    this.rbEachClosedPeriod.ForeColor = System.Drawing.Color.Gainsboro;
                    this.rbEachClosedPeriod.Location = new System.Drawing.Point(12, 155);
                    this.rbEachClosedPeriod.Name = "rbEachClosedPeriod";
                    this.rbEachClosedPeriod.Size = new System.Drawing.Size(214, 20);
                    this.rbEachClosedPeriod.TabIndex = 3;
                    this.rbEachClosedPeriod.Text = "FixedAssetValueChangeForEachClosedPeriod";
                    this.rbEachClosedPeriod.UseVisualStyleBackColor = true;
                    // 
                    // rbValueChange
                    // 
                    this.rbValueChange.Checked = true;
                    this.rbValueChange.ForeColor = System.Drawing.Color.Gainsboro;
                    this.rbValueChange.Location = new System.Drawing.Point(12, 129);
                    this.rbValueChange.Name = "rbValueChange";
                    this.rbValueChange.Size = new System.Drawing.Size(214, 20);
                    this.rbValueChange.TabIndex = 2;
                    this.rbValueChange.TabStop = true;
                    this.rbValueChange.Text = "FixedAssetValueChange";
                    this.rbValueChange.UseVisualStyleBackColor = true;
                    // 
                    // btnShow
                    // 
                    this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                    this.btnShow.Location = new System.Drawing.Point(198, 247);
                    this.btnShow.Name = "btnShow";
                    this.btnShow.Size = new System.Drawing.Size(100, 27);
                    this.btnShow.TabIndex = 5;
                    this.btnShow.Text = "Show";
                    this.btnShow.UseVisualStyleBackColor = true;
                    this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
                    // 
                    // lblFiscalPeriods
                    // 
                    this.lblFiscalPeriods.ForeColor = System.Drawing.Color.Gainsboro;
                    this.lblFiscalPeriods.Int1 = 0;
                    this.lblFiscalPeriods.Location = new System.Drawing.Point(12, 9);
                    this.lblFiscalPeriods.Name = "lblFiscalPeriods";
                    this.lblFiscalPeriods.pText1 = "";
                    this.lblFiscalPeriods.pText2 = "";
                    this.lblFiscalPeriods.pText3 = "";
                    this.lblFiscalPeriods.Size = new System.Drawing.Size(286, 29);
                    this.lblFiscalPeriods.TabIndex = 31;
                    this.lblFiscalPeriods.Text = "FiscalPeriods";
                    this.lblFiscalPeriods.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                    this.lblFiscalPeriods.UseCompatibleTextRendering = true;
                    // 
                    // nudYear
                    // 
                    this.nudYear.Location = new System.Drawing.Point(12, 41);
                    // Upper limit of the year box; the lower limit is left at the control's
                    // default.
                    this.nudYear.Maximum = new decimal(new int[] {
                                    9999,
                                    0,
                                    0,
                                    0});
                    this.nudYear.Name = "nudYear";
                    this.nudYear.Size = new System.Drawing.Size(82, 22);
                    this.nudYear.TabIndex = 0;
                    this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    // Wired after the initial value is set here; later changes, including the one
                    // in the Load handler, trigger the period recalculation.
                    this.nudYear.ValueChanged += new System.EventHandler(this.nudYear_ValueChanged);
                    // 
                    // tmrAutoShow
                    // 
                    this.tmrAutoShow.Tick += new System.EventHandler(this.tmrAutoShow_Tick);
                    // 
                    // cbPeriod
                    // 
                    this.cbPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
                    this.cbPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                    this.cbPeriod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
                    this.cbPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    this.cbPeriod.FormattingEnabled = true;
                    // Item positions are the indices handled in cbPeriod_SelectedIndexChanged;
                    // inserting or reordering items changes which date range each entry produces.
                    this.cbPeriod.Items.AddRange(new object[] {
                                    "Január",
                                    "Február",
                                    "Március",
                                    "Április",
                                    "Május",
                                    "Június",
                                    "Július",
                                    "Augusztus",
                                    "Szeptember",
                                    "Október",
                                    "November",
                                    "December",
                                    "I. Negyedév",
                                    "II. Negyedév",
                                    "III. Negyedév",
                                    "IV. Negyedév",
                                    "I. Félév",
                                    "II. Félév",
                                    "A Teljes év"});
                    this.cbPeriod.Location = new System.Drawing.Point(112, 41);
                    this.cbPeriod.Name = "cbPeriod";
                    this.cbPeriod.SearchValueResetInterval = 2000D;
                    this.cbPeriod.Size = new System.Drawing.Size(121, 23);
                    this.cbPeriod.TabIndex = 37;
                    this.cbPeriod.TranslateIt = true;
                    // Wired after the items are added, so filling the list does not run the period
                    // calculation.
                    this.cbPeriod.SelectedIndexChanged += new System.EventHandler(this.cbPeriod_SelectedIndexChanged);
                    // 
                    // lblPeriod
                    // 
                    this.lblPeriod.AutoSize = true;
                    this.lblPeriod.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.lblPeriod.Int1 = 0;
                    this.lblPeriod.Location = new System.Drawing.Point(112, 23);
                    this.lblPeriod.Name = "lblPeriod";
                    this.lblPeriod.pText1 = "";
                    this.lblPeriod.pText2 = "";
                    this.lblPeriod.pText3 = "";
                    this.lblPeriod.Size = new System.Drawing.Size(47, 19);
                    this.lblPeriod.TabIndex = 36;
                    this.lblPeriod.Text = "Period";
                    this.lblPeriod.UseCompatibleTextRendering = true;
                    // 
                    // dtpBegin
                    // 
                    this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
                    this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
                    this.dtpBegin.Location = new System.Drawing.Point(12, 86);
                    this.dtpBegin.Name = "dtpBegin";
                    this.dtpBegin.Size = new System.Drawing.Size(115, 22);
                    this.dtpBegin.TabIndex = 32;
                    this.dtpBegin.UseShortTimeFormat = false;
                    // -1 is the starting value until the Load handler selects a period and writes
                    // real date codes.
                    this.dtpBegin.Value = ((int)(-1));
                    // 
                    // dtpEnd
                    // 
                    this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
                    this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
                    this.dtpEnd.Location = new System.Drawing.Point(157, 87);
                    this.dtpEnd.Name = "dtpEnd";
                    this.dtpEnd.Size = new System.Drawing.Size(115, 24);
                    this.dtpEnd.TabIndex = 33;
                    this.dtpEnd.UseShortTimeFormat = false;
                    this.dtpEnd.Value = ((int)(-1));
                    // 
                    // lblFromDate
                    // 
                    this.lblFromDate.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.lblFromDate.Int1 = 0;
                    this.lblFromDate.Location = new System.Drawing.Point(12, 69);
                    this.lblFromDate.Name = "lblFromDate";
                    this.lblFromDate.pText1 = "";
                    this.lblFromDate.pText2 = "";
                    this.lblFromDate.pText3 = "";
                    this.lblFromDate.Size = new System.Drawing.Size(122, 17);
                    this.lblFromDate.TabIndex = 34;
                    this.lblFromDate.Text = "FacFromDatePeriod";
                    this.lblFromDate.UseCompatibleTextRendering = true;
                    // 
                    // lblToDate
                    // 
                    this.lblToDate.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.lblToDate.Int1 = 0;
                    this.lblToDate.Location = new System.Drawing.Point(157, 69);
                    this.lblToDate.Name = "lblToDate";
                    this.lblToDate.pText1 = "";
                    this.lblToDate.pText2 = "";
                    this.lblToDate.pText3 = "";
                    this.lblToDate.Size = new System.Drawing.Size(122, 17);
                    this.lblToDate.TabIndex = 35;
                    this.lblToDate.Text = "FacToDatePeriod";
                    this.lblToDate.UseCompatibleTextRendering = true;
                    // 
                    // dlgRepFAValueChange
                    // 
                    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
                    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                    this.ClientSize = new System.Drawing.Size(933, 630);
                    this.Name = "dlgRepFAValueChange";
                    this.Text = "dlgRepFAValueChange";
                    // Load runs once the form is created, setting the year and period and starting
                    // the auto-show timer.
                    this.Load += new System.EventHandler(this.dlgRepFAValueChange_Load);
                    // Pairs with the SuspendLayout and BeginInit calls above; each suspended panel
                    // is resumed before the form itself.
                    this.pnlLeftMenu.ResumeLayout(false);
                    this.pnlLeftMenu.PerformLayout();
                    ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
                    this.pnlRepPrevMain.ResumeLayout(false);
                    this.pnlRepPrevMain.PerformLayout();
                    this.pPanel1.ResumeLayout(false);
                    this.pPanel3.ResumeLayout(false);
                    ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
                    this.ResumeLayout(false);
        }
}
}
