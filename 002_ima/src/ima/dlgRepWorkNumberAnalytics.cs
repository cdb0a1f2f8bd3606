/*
 * Builds a report from a date range and filters for partner, number text, document type, status
 * and a manual-transfer flag, and shows it in the form's embedded FastReport preview. The report
 * designer opens instead when Ctrl is held and a password dialog returns OK. Setup must run after
 * construction: it seeds the pickers from the dates kept in GV.gv and fills the partner list. The
 * click handler writes the chosen dates back to GV.gv, so the next Setup restores them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data.OleDb;
using Utils;
using Utils.Definitions;
using FastReport;
using FastReport.Preview;
using pComponents;
using System.Linq;

namespace ima
{
    /// <summary>
    /// Extends a preview form; reppreview, pnlLeftMenu and chbShowPrintedAtFromRepository come from
    /// that base form, and the filter controls below are added to its left panel.
    /// </summary>
    public class dlgRepWorkNumberAnalytics : Repository.dlgRepPreview
    {
        #region Members

        private pComponents.pPanel pPanel5;
        /// <summary>
        /// Dates are held as ints, with -1 for empty, and converted through gf.DateToInt and
        /// gf.IntToDate.
        /// </summary>
        public pComponents.pSpecialDateTimePicker dtpBegin;
        public pComponents.pSpecialDateTimePicker dtpEnd;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        private pLabel pLabel7;
        private pButton button2;
        public pComboBox cbxAccounted;
        /// <summary>
        /// Its value is a ref_book_element_id from the Setup query, so 0 is the "Виберіть..."
        /// placeholder row.
        /// </summary>
        public pComboBox cbxPartner;
        public pComboBox cbxInvoiceType;
        private pCheckBox chbTransferredManually;
        /// <summary>
        /// Its text goes to the query unchanged, and an empty string is passed as it is.
        /// </summary>
        public pTextBox tbWN;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        public dlgRepWorkNumberAnalytics()
        {
            // Must come first, because the combos only exist once InitializeComponent has created
            // them.
            InitializeComponent();
            cbxInvoiceType.SelectedIndex = 0;
            cbxAccounted.SelectedIndex = 0;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The constructor loads no dates or partners, so the pickers stay empty and the partner
        /// list has no items until this runs.
        /// </summary>
        public void Setup()
        {
            dtpBegin.Value = GV.gv.EntryAmountReportStartDate;
            dtpEnd.Value = GV.gv.EntryAmountReportEndDate;

            // -1 is the pickers' empty value, set in the designer; an unset stored start falls
            // back to 1 January of the server's current year.
            if (dtpBegin.Value == -1) dtpBegin.Value = gf.DateToInt(new DateTime(GV.gv.ServerDate.date.Year, 1, 1));
            // An unset stored end falls back to the server's current date, so the default range
            // runs from the start of the year to today.
            if (dtpEnd.Value == -1) dtpEnd.Value = GV.gv.ServerDate.date_int;

            // Row 0 with id 0 is the "Виберіть..." placeholder, and "order by 1" keeps it first
            // because real element ids sort after it.
            Functions.FillCombo(cbxPartner, "ref_book_element_id", "element_name", "select 0 as ref_book_element_id, 'Виберіть...' as element_name UNION \r\nselect rb.ref_book_element_id, rbe.element_name from ref_book rb inner join ref_book_element rbe using(ref_book_element_id) where rb.ref_book_id = 1 order by 1", true, false);
        }
        #endregion


        /// <summary>
        /// Wired to button2's Click in InitializeComponent, despite the handler's name.
        /// </summary>
        private void button1_Click(object o, EventArgs e)
        {
            // Either empty date blocks the load and moves focus back to the start picker.
            if (dtpBegin.Value == -1 || dtpEnd.Value == -1)
            {
                DialogResult res = gf.pMessage("Вкажіть період перевірки!",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Warning, "");

                dtpBegin.Focus();
            }
            else
            {
                // Created outside the try block so that finally can dispose it on every path,
                // including the early return and any exception.
                dlgLoadDataMsg dlgLoadDataMsg = new dlgLoadDataMsg();
                try
                {
                    // Refresh paints the dialog at once, so it is visible while the query below
                    // blocks the UI thread.
                    dlgLoadDataMsg.Show();
                    dlgLoadDataMsg.Refresh();

                    //Запамятовуємо останні дати
                    GV.gv.EntryAmountReportStartDate = dtpBegin.Value;
                    GV.gv.EntryAmountReportEndDate = dtpEnd.Value;

                    // The type and status filters pass SelectedIndex, not text, so reordering the
                    // items in either combo changes what the query receives; index 0 is "Всі" in
                    // both.
                    TDataSetStruct packageResult = DSetRepWorkNumberAnalytics.GetReport(dtpBegin.Value, dtpEnd.Value, Functions.ComboSelValue(cbxPartner), tbWN.Text, cbxAccounted.SelectedIndex, cbxInvoiceType.SelectedIndex, chbTransferredManually.Checked);
                    // A nonzero Result means the load failed; the log line is written before the
                    // message box and the method returns before any report is built, while finally
                    // still disposes the loading dialog.
                    if (packageResult.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA("RepEnrolledTransferred:" + packageResult.BasePackage.LogMessage);
                        gf.pMessage("Не вдалося завантажити дані!",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Exclamation, "");

                        return;
                    }

                    // A new Report is built on every click, and assigning Preview makes Show
                    // render into this form's preview control.
                    Report FrxReport = new Report();
                    FrxReport.Preview = reppreview;
                    // The template is loaded from the application's report folder, and the loaded
                    // data set is then registered under its own table names.
                    FrxReport.Load(Functions.ReportPath() + "\\rithardnumberanalytics.frx");
                    FrxReport.RegisterData(packageResult.dataSet);
                    // The value comes from the checkbox on the base form and goes into the
                    // template's ShowPrintedAt parameter.
                    FrxReport.SetParameterValue("ShowPrintedAt", chbShowPrintedAtFromRepository.Checked);
                    
                    // The period label is filled only if the template contains an object named
                    // t11.
                    TextObject to1 = (TextObject)FrxReport.FindObject("t11");
                    if (to1 != null) to1.Text = gf.IntToDate(dtpBegin.Value).ToShortDateString() + " - " + gf.IntToDate(dtpEnd.Value).ToShortDateString();

                    // The loading dialog is closed before the designer or preview opens, so it
                    // does not stay on screen while either is in use.
                    dlgLoadDataMsg.Close();

                    // Ctrl is read when the data has loaded, not when the button was clicked, so
                    // it must still be held at that moment.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        // Only the designer path asks for a password; the plain preview opens
                        // without one.
                        dlgReportPassword dialogForPassword = new dlgReportPassword();
                        DialogResult resSec = dialogForPassword.ShowDialog();
                        // The designer opens only after the password dialog returns OK; any other
                        // result shows nothing.
                        if (dialogForPassword.DialogResult == DialogResult.OK)
                        {
                            // Opens the template in the FastReport designer with the loaded data
                            // already registered.
                            FrxReport.Design();
                        }
                    }
                    else
                        FrxReport.Show();

                }
                finally
                {
                    // On success, Close has already run, and this only releases the dialog; on
                    // failure paths, it is the only cleanup.
                    dlgLoadDataMsg.Dispose();
                }
            }
        }
        /// <summary>
        /// Освобождает все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Значение true, если управляемый ресурс должен быть удален; в противном случае — значение false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only releases components during explicit disposal; base.Dispose then releases the
            // inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRepWorkNumberAnalytics));
            this.pPanel5 = new pComponents.pPanel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.cbxInvoiceType = new pComponents.pComboBox();
            this.pLabel3 = new pComponents.pLabel();
            this.cbxAccounted = new pComponents.pComboBox();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.cbxPartner = new pComponents.pComboBox();
            this.button2 = new pComponents.pButton();
            this.chbTransferredManually = new pComponents.pCheckBox();
            this.tbWN = new pComponents.pTextBox();
            this.pnlLeftMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new System.Drawing.Point(313, 0);
            this.reppreview.Size = new System.Drawing.Size(781, 628);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.tbWN);
            this.pnlLeftMenu.Controls.Add(this.chbTransferredManually);
            this.pnlLeftMenu.Controls.Add(this.button2);
            this.pnlLeftMenu.Controls.Add(this.pLabel7);
            this.pnlLeftMenu.Controls.Add(this.cbxPartner);
            this.pnlLeftMenu.Controls.Add(this.pLabel4);
            this.pnlLeftMenu.Controls.Add(this.pLabel3);
            this.pnlLeftMenu.Controls.Add(this.cbxAccounted);
            this.pnlLeftMenu.Controls.Add(this.pLabel2);
            this.pnlLeftMenu.Controls.Add(this.cbxInvoiceType);
            this.pnlLeftMenu.Controls.Add(this.pPanel5);
            this.pnlLeftMenu.Size = new System.Drawing.Size(305, 628);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pPanel5, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxInvoiceType, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxAccounted, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel3, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel4, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.cbxPartner, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pLabel7, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.button2, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbTransferredManually, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.tbWN, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new System.Drawing.Point(0, 400);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new System.Drawing.Size(1117, 628);
            // 
            // as1
            // 
            this.as1.Location = new System.Drawing.Point(1094, 0);
            this.as1.Size = new System.Drawing.Size(23, 628);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new System.Drawing.Point(15, 329);
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 628);
            this.pPanel1.Size = new System.Drawing.Size(1117, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(491, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "inadmw20.ico__006014777700000001.ico");
            this.imlGridMenu.Images.SetKeyName(1, "inadmw16.ico_0029643800000001.ico");
            this.imlGridMenu.Images.SetKeyName(2, "inadmw16.ico_0029643800000002.ico");
            this.imlGridMenu.Images.SetKeyName(3, "inadmw16.ico_0029643800000003.ico");
            this.imlGridMenu.Images.SetKeyName(4, "inadmw16.ico_0029643800000004.ico");
            // 
            // pPanel5
            // 
            this.pPanel5.Controls.Add(this.dtpBegin);
            this.pPanel5.Controls.Add(this.dtpEnd);
            this.pPanel5.Controls.Add(this.pLabel1);
            this.pPanel5.Controls.Add(this.pLabel8);
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(6, 12);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(296, 69);
            this.pPanel5.TabIndex = 9;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pSpecialDateTimePicker.TKind.pDate;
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
            this.dtpEnd.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(137, 32);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(102, 28);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(5, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(122, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Вхідна дата з";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.ForeColor = System.Drawing.Color.Gainsboro;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(137, 9);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(122, 17);
            this.pLabel8.TabIndex = 6;
            this.pLabel8.Text = "Вхідна дата по";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(15, 87);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(172, 17);
            this.pLabel2.TabIndex = 112;
            this.pLabel2.Text = "Тип вхідного документа:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // cbxInvoiceType
            // 
            this.cbxInvoiceType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxInvoiceType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxInvoiceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxInvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInvoiceType.FormattingEnabled = true;
            this.cbxInvoiceType.Items.AddRange(new object[] {
            "Всі",
            "Дружні організації",
            "Юрособи",
            "Фізособи",
            "Інше"});
            this.cbxInvoiceType.Location = new System.Drawing.Point(15, 107);
            this.cbxInvoiceType.Name = "cbInvoiceType";
            this.cbxInvoiceType.SearchValueResetInterval = 2000D;
            this.cbxInvoiceType.Size = new System.Drawing.Size(192, 23);
            this.cbxInvoiceType.TabIndex = 111;
            this.cbxInvoiceType.TranslateIt = true;
            // 
            // pLabel3
            // 
            this.pLabel3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(15, 137);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(172, 17);
            this.pLabel3.TabIndex = 114;
            this.pLabel3.Text = "Вхідний документ:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // cbxAccounted
            // 
            this.cbxAccounted.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxAccounted.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxAccounted.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxAccounted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccounted.FormattingEnabled = true;
            this.cbxAccounted.Items.AddRange(new object[] {
            "Всі",
            "Зареєстровані",
            "Прострочені"});
            this.cbxAccounted.Location = new System.Drawing.Point(15, 157);
            this.cbxAccounted.Name = "cbAccounted";
            this.cbxAccounted.SearchValueResetInterval = 2000D;
            this.cbxAccounted.Size = new System.Drawing.Size(222, 23);
            this.cbxAccounted.TabIndex = 113;
            this.cbxAccounted.TranslateIt = true;
            // 
            // pLabel4
            // 
            this.pLabel4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(15, 189);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(156, 15);
            this.pLabel4.TabIndex = 115;
            this.pLabel4.Text = "Розподіл по номеру:";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(15, 238);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(174, 16);
            this.pLabel7.TabIndex = 118;
            this.pLabel7.Text = "Партнер (для вхідних):";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // cbxPartner
            // 
            this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxPartner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPartner.FormattingEnabled = true;
            this.cbxPartner.Location = new System.Drawing.Point(15, 257);
            this.cbxPartner.Name = "cbxPartner";
            this.cbxPartner.SearchValueResetInterval = 2000D;
            this.cbxPartner.Size = new System.Drawing.Size(281, 23);
            this.cbxPartner.TabIndex = 117;
            this.cbxPartner.TranslateIt = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(196, 357);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 27);
            this.button2.TabIndex = 119;
            this.button2.Text = "Сформувати";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.chbTransferredManually.ForeColor = System.Drawing.Color.Gainsboro;
            this.chbTransferredManually.Location = new System.Drawing.Point(15, 299);
            this.chbTransferredManually.Name = "checkBox1";
            this.chbTransferredManually.Size = new System.Drawing.Size(267, 24);
            this.chbTransferredManually.TabIndex = 120;
            this.chbTransferredManually.Text = "Перенесені до обробки вручну";
            this.chbTransferredManually.UseVisualStyleBackColor = true;
            // 
            // tbWN
            // 
            this.tbWN.DefaultValue = double.NaN;
            this.tbWN.Font = new System.Drawing.Font("Verdana", 9F);
            this.tbWN.Location = new System.Drawing.Point(15, 207);
            this.tbWN.Name = "tbWN";
            this.tbWN.pColor = System.Drawing.Color.White;
            this.tbWN.pFont = new System.Drawing.Font("Verdana", 9F);
            this.tbWN.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWN.pNegativeFont = new System.Drawing.Font("Verdana", 9F);
            this.tbWN.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWN.pReadOnlyFont = new System.Drawing.Font("Verdana", 9F);
            this.tbWN.pText1 = "";
            this.tbWN.pText2 = "";
            this.tbWN.pText3 = "";
            this.tbWN.pType = TEditType.etText;
            this.tbWN.Size = new System.Drawing.Size(281, 22);
            this.tbWN.TabIndex = 121;
            this.tbWN.Value = "";            
            // 
            // dlgRepWorkNumberAnalytics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 664);
            this.Name = "dlgRepWorkNumberAnalytics";
            this.Text = "Аналітика по ВН";
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgRepPrevBottom)).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
