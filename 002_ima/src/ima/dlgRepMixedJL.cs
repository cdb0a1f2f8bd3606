/*
 * A report dialog: the user picks a date range, a partner and some flags, and the matching header
 * and item rows are shown through a FastReport template in the preview control inherited from the
 * base dialog. Call Setup before the dialog is used. It restores the last date range from GV.gv
 * (or sets defaults) and fills the partner combo. The Preview click checks both dates, saves them
 * back to GV.gv, and loads data through GetReportData. It then binds that data to repMixedJL.frx
 * with the checkbox parameters, and either shows the report or opens the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using FastReport;
using Utils;
using pComponents;


namespace ima
{
    public class dlgRepMixedJL : Repository.dlgRepPreview
    {
        #region Variables
        #endregion

        #region Constructors
        public dlgRepMixedJL()
        {
            InitializeComponent();
        }
        #endregion


        #region Setup
        public void Setup()
        {
            // These values are written back by btnPreview_Click, so the dialog reopens with the
            // last range used.
            this.dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            this.dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            // A value of -1 means nothing is stored. The defaults run from 1 January of the server
            // date's year up to the server date itself.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            if (dtpEnd.Value == -1) this.dtpEnd.Value = GV.gv.ServerDate.date_int;

            Functions.FillCombo(this.cbxPartner, "prt_PartnerID", "prt_Name", Functions.GetPartnerList(true, true).dataSet, true);

            // GetReportData reads index 0 as no partner filter, so the dialog starts unfiltered by
            // partner.
            cbxPartner.SelectedIndex = 0;
        }

        private Definitions.TDataSetStruct GetReportData()
        {
            string SifarnikKomintentID2 = "";
            // Any index above 0 adds an equality filter on PartnerID2, using the value of the
            // selected item.
            if (cbxPartner.SelectedIndex > 0)
                SifarnikKomintentID2 = " AND PartnerID2 = " + Functions.ComboSelValue(cbxPartner).ToString() + " ";

            string isNotAccounted = "";
            // When the box is unchecked, rows are limited to GrupaID 3. When it is checked, all
            // groups are included.
            if (!chbShowNotAccounted.Checked)
                isNotAccounted = " and GrupaID=3 ";

            // Both dates are the pickers' integer values inserted as they are, and the range
            // includes both ends of DatFakt. The partner filter comes before the group filter, and
            // both are joined with AND.
            string cmd = string.Format(@"
            SELECT nagArtikliID__,nagArtikli.nagArtikliCatID,nagArtikliCat,Ordinal,nagArtikliNazivArt,nagArtikliID_,nagArtikli.BrFakt,nagArtikli.BrPolog,nagArtikli.DatPrevoz,nagArtikli.DatFakt,nagArtikli.VID,artsiteV.TabelaArtikliID,artsiteV.GrupaID,artsiteV.ArtikliID,artsiteV.Rb,artsiteV.Barkod,artsiteV.Cena,artsiteV.Kolicina,artsiteV.IznosKDanok,artsiteV.GrupaID,artsiteV.Rabat3,nagArtikli.BrDost,nagArtikli.DatDost,nagArtikli.DatDok,artsiteV.GrupaNaziv, artsiteV.ArtikliID,artsiteV.ArtikliNaziv,nagArtikli.BrPon,nagArtikli.DatPon,nagArtikli.ProdaznoMestoID,nagArtikli.ObjektID,nagArtikli.PodObjektID,artsiteV.Barkod,nagArtikli.VrstaResenie
                FROM 
                nagArtikli
                INNER JOIN nagArtikliCat ON nagArtikli.nagArtikliCatID = nagArtikliCat.nagArtikliCatID
                INNER JOIN artsiteV ON artsiteV.TabelaArtikliID = nagArtikli.nagArtikliID_
            WHERE
                (DatFakt >= {0}) and (DatFakt <= {1}){2}{3}", dtpBegin.Value, dtpEnd.Value, SifarnikKomintentID2, isNotAccounted);

            // A SpendPlaceID of -1 means no restriction. Any other value keeps only rows from that
            // sale point.
            if (GV.gv.UserData.SpendPlaceID != -1)
            {
                cmd += " AND nagArtikli.ProdaznoMestoID=" + GV.gv.UserData.SpendPlaceID;
            }

            return DBUtils.GetDataSet(cmd);
        }
        #endregion

        #region Preview
        public void btnPreview_Click(object sender, EventArgs e)
        {
            // The report is blocked if either date is still -1, the "not entered" value.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult dlgRes = gf.pMessage("Не сте ги внеле двата датума од и до.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpBegin.Focus();
            }
            else
            {
                dlgLoadDataMsg msg = new dlgLoadDataMsg();
                try
                {
                    msg.Show();
                    msg.Refresh();

                    // The range is saved before the query runs, so Setup restores it even if
                    // loading fails.
                    GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                    GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                    Definitions.TDataSetStruct rep = GetReportData();
                    // A nonzero Result means the load failed. The log message is written, the user
                    // is warned, and the method returns. The finally block still disposes the
                    // loading message.
                    if (rep.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("Error load data: " + rep.BasePackage.LogMessage);
                        DialogResult dlgRes = gf.pMessage("преглед на извештајот. Обидете се повторно.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Report report = new Report();
                    // Points the report at the inherited reppreview control, so Show renders
                    // inside this dialog.
                    report.Preview = reppreview;
                    report.Load(Functions.ReportPath() + "repMixedJL.frx");
                    report.RegisterData(rep.dataSet);
                    report.SetParameterValue("ShowPrintedAtFromRepository", chbShowPrintedAtFromRepository.Checked);
                    report.SetParameterValue("CurrencyRateExchange", chbCurrencyRateExchange.Checked);

                    // The template may not have a txtFromTo object. In that case the null check
                    // skips the range caption.
                    TextObject mObj = report.FindObject("txtFromTo") as TextObject;
                    if (mObj != null) mObj.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                    msg.Close();


                    // If Ctrl is held during the click, the designer opens, but only after the
                    // password dialog returns OK.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        dlgReportPassword pass = new dlgReportPassword();
                        pass.ShowDialog();
                        if (pass.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            report.Design();
                        }
                    }
                    else
                    {
                        report.Show();
                    }
                }
                finally
                {
                    // Runs on every path out of the try, including the early return and any
                    // exception.
                    msg.Dispose();
                }
            }

        }
        #endregion


        #region From Base
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component designer        

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepMixedJL));
            this.pnlDates = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.lblDateFrom = new pComponents.pLabel();
            this.lblDateTo = new pComponents.pLabel();
            this.btnPreview = new pComponents.pButton();
            this.lblPartner = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.chbShowNotAccounted = new pComponents.pCheckBox();
            this.chbCurrencyRateExchange = new pComponents.pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlDates.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(689, 631);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.chbCurrencyRateExchange);
            this.pnlLeftMenu.Controls.Add(this.chbShowNotAccounted);
            this.pnlLeftMenu.Controls.Add(this.lblPartner);
            this.pnlLeftMenu.Controls.Add(this.cbxPartner);
            this.pnlLeftMenu.Controls.Add(this.btnPreview);
            this.pnlLeftMenu.Controls.Add(this.pnlDates);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlDates, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnPreview, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowNotAccounted, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbCurrencyRateExchange, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 403);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1025, 631);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1002, 0);
            this.as1.Size = new System.Drawing.Size(23, 631);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(378, 5);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(12, 215);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 631);
            this.pPanel1.Size = new System.Drawing.Size(1025, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(399, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "copy1.ICO");
            this.imlGridMenu.Images.SetKeyName(1, "imp1.ICO");
            this.imlGridMenu.Images.SetKeyName(2, "exp.ICO");
            this.imlGridMenu.Images.SetKeyName(3, "ins1.ICO");
            this.imlGridMenu.Images.SetKeyName(4, "del.ICO");
            // 
            // pnlDates
            // 
            this.pnlDates.Controls.Add(this.dtpBegin);
            this.pnlDates.Controls.Add(this.dtpEnd);
            this.pnlDates.Controls.Add(this.lblDateFrom);
            this.pnlDates.Controls.Add(this.lblDateTo);
            this.pnlDates.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlDates.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlDates.Location = new System.Drawing.Point(3, 12);
            this.pnlDates.Name = "pnlDates";
            this.pnlDates.Size = new System.Drawing.Size(296, 69);
            this.pnlDates.TabIndex = 8;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(9, 32);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(102, 26);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDateFrom.Int1 = 0;
            this.lblDateFrom.Location = new System.Drawing.Point(5, 9);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.pText1 = "";
            this.lblDateFrom.pText2 = "";
            this.lblDateFrom.pText3 = "";
            this.lblDateFrom.Size = new System.Drawing.Size(122, 17);
            this.lblDateFrom.TabIndex = 3;
            this.lblDateFrom.Text = "Датум од";
            this.lblDateFrom.UseCompatibleTextRendering = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblDateTo.Int1 = 0;
            this.lblDateTo.Location = new System.Drawing.Point(137, 9);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.pText1 = "";
            this.lblDateTo.pText2 = "";
            this.lblDateTo.pText3 = "";
            this.lblDateTo.Size = new System.Drawing.Size(122, 17);
            this.lblDateTo.TabIndex = 6;
            this.lblDateTo.Text = "Датум до";
            this.lblDateTo.UseCompatibleTextRendering = true;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreview.Location = new System.Drawing.Point(199, 210);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(100, 27);
            this.btnPreview.TabIndex = 12;
            this.btnPreview.Text = "Генерирај";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblPartner.Int1 = 0;
            this.lblPartner.Location = new System.Drawing.Point(12, 90);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.pText1 = "";
            this.lblPartner.pText2 = "";
            this.lblPartner.pText3 = "";
            this.lblPartner.Size = new System.Drawing.Size(122, 17);
            this.lblPartner.TabIndex = 52;
            this.lblPartner.Text = "Комитент";
            this.lblPartner.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(12, 110);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000;
            this.cbxPartner.Size = new System.Drawing.Size(278, 22);
            this.cbxPartner.TabIndex = 51;
            this.cbxPartner.TranslateIt = false;
            // 
            // chbShowNotAccounted
            // 
            this.chbShowNotAccounted.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chbShowNotAccounted.Location = new System.Drawing.Point(12, 138);
            this.chbShowNotAccounted.Name = "chbShowNotAccounted";
            this.chbShowNotAccounted.Size = new System.Drawing.Size(277, 24);
            this.chbShowNotAccounted.TabIndex = 53;
            this.chbShowNotAccounted.Text = "Прикажи и неевидентиани";
            this.chbShowNotAccounted.UseVisualStyleBackColor = true;
            // 
            // chbCurrencyRateExchange
            // 
            this.chbCurrencyRateExchange.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbCurrencyRateExchange.Location = new System.Drawing.Point(12, 163);
            this.chbCurrencyRateExchange.Name = "chbCurrencyRateExchange";
            this.chbCurrencyRateExchange.Size = new System.Drawing.Size(230, 24);
            this.chbCurrencyRateExchange.TabIndex = 113;
            this.chbCurrencyRateExchange.Text = "Колони за курс";
            this.chbCurrencyRateExchange.UseVisualStyleBackColor = true;
            // 
            // dlgRepMixedJL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 667);
            this.Name = "dlgRepMixedJL";
            this.Text = "Аналитика";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlDates.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Private Variables
        private pComponents.pPanel pnlDates;
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel lblDateFrom;
        private pComponents.pLabel lblDateTo;
        private System.ComponentModel.IContainer components = null;
        private pButton btnPreview;
        private pLabel lblPartner;
        public pComboBox cbxPartner;
        public pCheckBox chbShowNotAccounted;
        public pCheckBox chbCurrencyRateExchange;
        #endregion
    }
}
