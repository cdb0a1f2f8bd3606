/*
 * Loads purchase-side documents from a database table function into a read-only grid, totals their
 * values without and with tax, and opens dialogs to create, offset or inspect documents. A caller
 * builds the form and calls Setup, which stores the date-field choice and partner id and fills the
 * filter controls; FillDGV then asks qryStr for SQL built from those fields and controls. FillDGV
 * rewrites some row values, binds the data, and restores the user's grid layout. The two painting
 * handlers tint rows and draw header icons from the FMTable, AlivedSumOnBalance and link-id
 * columns. Each toolbar or double-click action ends by calling FillDGV again, so the grid and the
 * totals match the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using ima.Properties;

namespace ima
{
    /// <summary>
    /// Derives from Repository.dlgBase. The OK/Cancel panel, the grid settings, the image list and
    /// SyncGrid used below are inherited from it, because this class is not partial and does not
    /// declare them.
    /// </summary>
    public class dlgPurchaseInvoices : Repository.dlgBase
    {
        /// <summary>
        /// Partner id inserted as-is into the SQL as "pp.p2_uid = {value}". An empty string adds no
        /// partner condition.
        /// </summary>
        string StringUid = "";
        /// <summary>
        /// Chooses the date column that qryStr compares with the date range: 0 UploadDate, 1
        /// SourceDate, 2 SourceEditDate, 3 PaymentDate.
        /// </summary>
        int FilterDateType = 0;
#region Components
        private System.Windows.Forms.ToolStripDropDownButton bnExport;
        private System.Windows.Forms.ToolStripMenuItem bnExcelMenu;
        private System.Windows.Forms.ToolStripMenuItem bnExcelMenu2;
        private System.Windows.Forms.ToolStripMenuItem bnInsert;
        private System.Windows.Forms.ToolStripMenuItem bnDelete;
        private System.Windows.Forms.ToolStripMenuItem bnViewDoc;
        private System.Windows.Forms.ToolStripMenuItem bnCorrective;
        private pComponents.pPanel pPanel4;
        private pComponents.pPanel pPanel5;
        private pComponents.pPanel pPanel6;
        private pComponents.pToolStrip pToolStrip1;
        private System.Windows.Forms.ToolStripButton bnExpand;
        private System.Windows.Forms.ToolStripButton bnInsert2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bnCopy2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bnInsert2_equal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator bnSeparator13;
        private System.Windows.Forms.ToolStripButton bnPrint;
        private pComponents.pPanel pnlForData;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel8;
        /// <summary>
        /// Main grid; FillDGV binds it with "SourceID" as the key, and CurrentID returns -1 when no
        /// row is current.
        /// </summary>
        private pComponents.pDBGridViewSpecial_Ima2 DGV;
        /// <summary>
        /// Advanced search panel; a non-empty filter string from it replaces the whole standard
        /// WHERE clause in qryStr.
        /// </summary>
        private ucAdvancedSearch AdvSearch;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pComboBox cmbRekNarac;
        private pComponents.pCheckBox chkSearchNum;
        /// <summary>
        /// Start and end of the date range; their integer Value goes straight into the BETWEEN
        /// clause in qryStr.
        /// </summary>
        private pComponents.pSpecialDateTimePicker dtpFindProdRep2;
        private pComponents.pSpecialDateTimePicker dtpFindProdRep1;
        private pComponents.pLabel pLabel37;
        private pComponents.pLabel pLabel81;
        private pComponents.pLabel pLabel73;
        private pComponents.pTextBox txtFindDoc;
        /// <summary>
        /// Document-type index: 1, 2 and 3 each restrict FMTable to one table, and 0 or no
        /// selection adds no restriction.
        /// </summary>
        private pComponents.pComboBox cmbFilterType;
        private pComponents.pPanel pPanel7;
        /// <summary>
        /// The three radio buttons share one CheckedChanged handler that reloads the grid; only
        /// rbtFilter2_1 and rbtFilter2_2 add SQL conditions.
        /// </summary>
        private pComponents.pRadioButton rbtFilterStandart;
        private pComponents.pRadioButton rbtFilter2_1;
        private pComponents.pRadioButton rbtFilter2_2;
        private pComponents.pCollapsePanel pCollapsePanel2;
        private pComponents.pTableLayoutPanel pTableLayoutPanel1;
        private pComponents.pPanel pPanel9;
        private pComponents.pPanel pPanel10;
        private pComponents.pLabel pLabel3;
        private pComponents.pPanel pPanel11;
        private pComponents.pLabel pLabel4;
        private pComponents.pPanel pPanel13;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel7;
        private pComponents.pPanel pPanel14;
        private pComponents.pTableLayoutPanel pTableLayoutPanel3;
        private pComponents.pLabel pLabel16;
        private pComponents.pLabel pLabel17;
        private pComponents.pLabel pLabel18;
        private pComponents.pPictureBox pictureBox1;
        private pComponents.pPictureBox pictureBox2;
        private pComponents.pPictureBox pictureBox3;
        private pComponents.pLabel pLabel24;
        private pComponents.pPictureBox pictureBox5;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pLabel pLabel29;
        private pComponents.pLabel pLabel30;
        private pComponents.pLabel pLabel31;
        /// <summary>
        /// lblSum and lblSum2 show totals over all loaded rows, and lblSum4 and lblSum5 show totals
        /// over the selected rows only.
        /// </summary>
        private pComponents.pLabel lblSum;
        private pComponents.pLabel lblSum2;
        private pComponents.pLabel pLabel34;
        private pComponents.pLabel pLabel35;
        private pComponents.pLabel pLabel36;
        private pComponents.pLabel lblSum4;
        private pComponents.pLabel lblSum5;
        private pComponents.pLabel lblMainCurrency;
        private pComponents.pLabel lblMainCurrency2;
        private pComponents.pLabel lblMainCurrency4;
        private pComponents.pLabel lblMainCurrency5;
        private IContainer components = null;
#endregion
        public dlgPurchaseInvoices()
            : base()
        {
            InitializeComponent();
            
            // Runs after InitializeComponent because the designer code sets DGV.Language to null.
            DGV.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(pToolStrip1);
        }
        /// <summary>
        /// dBegin and dEnd go to the date pickers, InvType becomes the cmbFilterType index (0 to
        /// 3), and filterDateType picks the date column. The method finishes by loading the grid
        /// with no row to relocate.
        /// </summary>
        public void Setup(int dBegin, int dEnd, string SelectedPartners, int InvType, int filterDateType)
        {
            FilterDateType = filterDateType;
            StringUid = SelectedPartners;

            this.dtpFindProdRep1.Value = dBegin;
            this.dtpFindProdRep2.Value = dEnd;
            this.cmbFilterType.SelectedIndex = InvType;

            FillDGV(-1);
        }
        /// <summary>
        /// RecToLocate is the SourceID to select after reloading; -1 keeps the default position. If
        /// the query fails, only a log line is written, and the grid and total labels keep their
        /// previous contents.
        /// </summary>
        private void FillDGV(int RecToLocate)
        {
            Utils.Definitions.TDataSetStruct rds = DBUtils.GetDataSet(qryStr());
            // A result of 0 means success; any other value skips binding and goes to the log
            // branch.
            if (rds.BasePackage.Result == 0)
            {
                double sum = 0;
                double sum2 = 0;
                // The totals are summed in the same pass that rewrites display values, so each row
                // is read only once before binding.
                foreach (DataRow el in rds.dataSet.Tables[0].Rows)
                {
                    // GetObjValDouble is given 0 as its fallback for these cells.
                    sum += FinFunc.GetObjValDouble(el["ValueWithoutTax"], 0);
                    sum2 += FinFunc.GetObjValDouble(el["ValueWithtax"], 0);

                    el["SourcePName"] = pLanguageClass.lngMain.TranslateOneValue( el["SourcePName"].ToString());
                    // Builds the display text "formatted quantity | buyer name" in
                    // TransponderTable, clears it when the buyer name is empty, and leaves it
                    // unchanged when QtyPerch is null. For example, QtyPerch 5 with buyer "B"
                    // gives MakeDoubleForGrid(5) + " | B".
                    if (el["QtyPerch"] != System.DBNull.Value)
                    {
                        if (el["BuyersName"].ToString() == "")
                            el["TransponderTable"] = "";
                            else
                        el["TransponderTable"] = Functions.MakeDoubleForGrid(System.Convert.ToDouble(el["QtyPerch"])) + " | " + el["BuyersName"].ToString();
                    }
                    // Same rule as above, using QtyPerchBuy and TransponderTableBuy.
                    if (el["QtyPerchBuy"] != System.DBNull.Value)
                    {
                        if (el["BuyersName"].ToString() == "")
                            el["TransponderTableBuy"] = "";
                        else
                            el["TransponderTableBuy"] = Functions.MakeDoubleForGrid(System.Convert.ToDouble(el["QtyPerchBuy"])) + " | " + el["BuyersName"].ToString();

                    }
                    // Each fixed phrase inside DocNu is replaced by its translation for the
                    // current language. One phrase in this list is removed entirely instead of
                    // translated.
                    el["DocNu"] = el["DocNu"].ToString().Replace("Чернова", pLanguageClass.lngMain.TranslateOneValue("Чернова"));
                    el["DocNu"] = el["DocNu"].ToString().Replace("Повернення переплати", pLanguageClass.lngMain.TranslateOneValue("Повернення переплати"));
                    el["DocNu"] = el["DocNu"].ToString().Replace("Повернення постачальнику", pLanguageClass.lngMain.TranslateOneValue("Повернення постачальнику"));
                    el["DocNu"] = el["DocNu"].ToString().Replace("Грошове списання", pLanguageClass.lngMain.TranslateOneValue("Грошове списання"));
                    el["DocNu"] = el["DocNu"].ToString().Replace("Повернення з перерахунком", "");
                    el["DocNu"] = el["DocNu"].ToString().Replace("Повернення з комісії", pLanguageClass.lngMain.TranslateOneValue("Повернення з комісії"));
                }
                lblSum.Text = Functions.MakeDouble(sum);
                lblSum2.Text = Functions.MakeDouble(sum2);

                // Saved column settings are loaded before DGV.Setup binds the data, and both calls
                // use the form's Name as the key. Closing saves them under the same key.
                GridFunctions.GetGridProperties(DGV, this.Name);
                DGV.Setup(rds.dataSet, "SourceID", GV.gv.UserData.HeadersMultiline);
                // Assumes the query result contains both composite columns. Their right alignment
                // matches the numeric part at the start of the text.
                DGV.Columns["TransponderTable"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                DGV.Columns["TransponderTableBuy"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                GridFunctions.PopulateFilterCombo(DGV, cmbRekNarac);

                // Runs after binding, so the located row comes from the new data set.
                if (RecToLocate != -1)
                    DGV.Locate("SourceID", RecToLocate);

            }
            else
            {
                FileUtils.WriteInLogIMA("Помилка отримання даних для звіту: " + rds.BasePackage.LogMessage);
            }
            bool qw = DGV.Focus();
        }

        /// <summary>
        /// Result example: FilterDateType 1, index 1, no partner, no advanced filter and the
        /// standard radio give "select * from DB.GetPurchaseInvoicesForSaleInvoice(lang) where (
        /// (SourceDate between 'b' and 'e') ) and FMTable = 'Doc_PurchaseInvoice' and gg.typename =
        /// 10 order by SourceDate".
        /// </summary>
        private string qryStr()
        {
            string QryString = string.Format("select * from {0}.GetPurchaseInvoicesForSaleInvoice({1}) ",
                GV.gv.IMA_MainDBName,
                GV.gv.UserData.LanguageID);

            string prefixWhere = AdvSearch.GetFilterString();

            // The date range, partner, type and radio conditions apply only when the advanced
            // search returns an empty string. Otherwise its text is used together with the
            // typename condition alone.
            if (prefixWhere == "")
            {
                string fd = "";
                // A value outside 0 to 3 leaves fd empty, so the BETWEEN clause has no column in
                // front of it.
                switch (FilterDateType)
                {
                    case 0:
                        fd = "UploadDate";
                        break;
                    case 1:
                        fd = "SourceDate";
                        break;
                    case 2:
                        fd = "SourceEditDate";
                        break;
                    case 3:
                        fd = "PaymentDate";
                        break;
                }
                string SelectedPartners = "";
                if (StringUid != "")
                    SelectedPartners = string.Format(" and (pp.p2_uid = {0}) ", StringUid);
                QryString += string.Format(" where ( ({0} between '{1}' and '{2}') ) {3} ",
                    fd, dtpFindProdRep1.Value, dtpFindProdRep2.Value, SelectedPartners);

                // Index 0 or -1 falls through the switch and adds no FMTable condition.
                switch (cmbFilterType.SelectedIndex)
                {
                    case 1:
                        QryString += " and FMTable = 'Doc_PurchaseInvoice'";
                        break;
                    case 2:
                        QryString += " and FMTable = 'Doc_Makedoc_2'";
                        break;
                    case 3:
                        QryString += " and (FMTable='DocSaleReturns')";
                        break;
                }

                QryString += " and gg.typename = 10 ";
                // rbtFilter2_1 also keeps deleted rows that are referenced by a non-deleted
                // Doc_MakeDoc entry through Doc_MakeDoc2.uid1. rbtFilter2_2 keeps only deleted
                // rows with no such reference. The standard radio adds neither condition.
                if (rbtFilter2_1.Checked)
                    QryString += " and ((isdeleted = 0 or " +
                        " (isdeleted=1 and exists(select id from Doc_MakeDoc mm left join Doc_MakeDoc2 pp on mm.id = pp.id where mm.isdeleted=0 and pp.uid1 = gg.sourceid)))) ";
                if (rbtFilter2_2.Checked)
                    QryString += " and (isdeleted=1 and " +
                        " not exists(select id from Doc_MakeDoc mm left join Doc_MakeDoc2 pp on mm.id = pp.id where mm.isdeleted=0 and pp.uid1 = gg.sourceid)) ";

            }
            else
                QryString = QryString + " where " + prefixWhere + " and gg.typename = 10 ";

            // Every branch sorts by SourceDate, so the grid opens in date order unless saved grid
            // settings reorder it.
            QryString += " order by SourceDate ";
            
            return QryString;
        }
        private void DGV_OnPropChangeClick(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(DGV, this.Name);
        }

        /// <summary>
        /// Paints the row header and the AutoDocText cells. The outer empty catch means a missing
        /// column or a value that cannot be converted simply leaves a cell with default painting.
        /// </summary>
        private void DGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // ColumnIndex -1 is the row header. Icons are drawn there with DrawUserImage from
                // the 16x16 image list, and the last argument differs between the drawing calls.
                if ((e.ColumnIndex == -1) && (e.RowIndex > -1))
                {
                    if (DGV.Rows[e.RowIndex].Cells["FMTable"].Value.ToString() == "Doc_PurchaseInvoice")
                    {
                        Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 25);

                        // Converting a null AlivedSumOnBalance throws, and the outer catch stops
                        // the drawing of any further header icons for that row.
                        if (Convert.ToDouble(DGV.Rows[e.RowIndex].Cells["AlivedSumOnBalance"].Value) == 0d)
                        {
                            Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 40);
                        }
                        else if (DGV.Rows[e.RowIndex].Cells["AlivedSumOnBalance"].Value.ToString() != DGV.Rows[e.RowIndex].Cells["SourceSumma"].Value.ToString())
                            Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 40);
                        else
                            Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 40);
                    }

                    if (FinFunc.GetObjValInt(DGV.Rows[e.RowIndex].Cells["ptmUId"].Value, 0) > 0)
                        Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 60);
                    // The pnmUId, pmdUId and pSaleInvoiceUId checks are tried in that order, and
                    // at most one of them draws an icon, each with the same final argument 80.
                    if (FinFunc.GetObjValInt(DGV.Rows[e.RowIndex].Cells["pnmUId"].Value, 0) > 0)
                        Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 80);
                    else
                    {
                        if (FinFunc.GetObjValInt(DGV.Rows[e.RowIndex].Cells["pmdUId"].Value, 0) > 0)
                            Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 80);
                        else if (FinFunc.GetObjValInt(DGV.Rows[e.RowIndex].Cells["pSaleInvoiceUId"].Value, 0) > 0)
                            Utils.gf.DrawUserImage(12,12, gf.sspImages.il16x16, e, 80);
                    }
                }

                if ((e.ColumnIndex == DGV.Columns["AutoDocText"].Index) && (e.RowIndex > -1))
                {
                    try
                    {
                        // When the value is greater than 0, an image is centred in place of the
                        // number. A null value throws, the inner catch swallows it, and the cell
                        // is painted normally.
                        if (System.Convert.ToInt32(DGV.Rows[e.RowIndex].Cells["AutoDocText"].Value) > 0)
                        {
                            // Centring offset: a cell 80 wide with an image 16 wide gives 80/2 -
                            // 16/2 = 32.
                            int iX = System.Convert.ToInt32(e.CellBounds.Width / 2.0f - Resources.Document_Web_short.Width / 2.0f);
                            int iY = System.Convert.ToInt32(e.CellBounds.Height / 2.0f - Resources.Document_Web_short.Height / 2.0f);
                            e.Graphics.DrawImage(Resources.Document_Web_short,  //Сам малюнок
                                e.CellBounds.X + iX, //Початкова координата Х
                                e.CellBounds.Y + iY, //Початкова координата Y
                                Resources.Document_Web_short.Width, //Ширина зображення
                                Resources.Document_Web_short.Height);  //Висота зображення
                            // Marks the cell as handled so the grid does not paint its default
                            // content over the image.
                            e.Handled = true;
                        }
                    }
                    catch { }
                }
            }
            catch
            { }
        }

        /// <summary>The colour of a purchase invoice whose balance is settled.</summary>
        private static readonly Color AlivedOrder = Color.FromArgb(198, 239, 206);

        /// <summary>
        /// Sets the colour the grid uses for the row about to be painted; the r and c arguments are
        /// not read.
        /// </summary>
        private void DGV_BeforeCellPainting(object sender, int r, int c, System.Windows.Forms.DataGridViewRow row1)
        {
            // Reset first so that rows which do not match below get white and do not keep the
            // previous row's colour.
            DGV.SpecialBackColor = Color.White;
            try
            {
                if (row1.Cells["FMTable"].Value.ToString() == "Doc_PurchaseInvoice")
                {
                    // Zero remaining balance gives AlivedOrder. A balance that differs from
                    // SourceSumma, compared as text, gives Lavender. An equal balance gives a
                    // light blue. An exception during conversion leaves the row white.
                    if (Convert.ToDouble(row1.Cells["AlivedSumOnBalance"].Value) == 0d)
                        DGV.SpecialBackColor = AlivedOrder;
                    else
                        if (row1.Cells["AlivedSumOnBalance"].Value.ToString() != row1.Cells["SourceSumma"].Value.ToString())
                            DGV.SpecialBackColor = Color.Lavender;
                        else
                            DGV.SpecialBackColor = Color.FromArgb(201, 202, 255);
                }
            }
            catch
            { }
        }

        private void dlgPrintInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(DGV, this.Name);
        }

        #region Управління зовнішнім виглядом форми
        /// <summary>
        /// Runs on the form's Load event, applying the user's collapse setting and the base
        /// currency to the form.
        /// </summary>
        private void dlgPurchaseInvoices_Load(object sender, EventArgs e)
        {
            pCollapsePanel2.Collapsed = GV.gv.UserData.CollapsePanels;
            AdvSearch.Collapse();
            // Gives the advanced search a base condition of "1 = 0".
            AdvSearch.Setup("1 = 0");

            lblMainCurrency.Text = GV.gv.MainCurrency;
            lblMainCurrency2.Text = GV.gv.MainCurrency;
            lblMainCurrency4.Text = GV.gv.MainCurrency;
            lblMainCurrency5.Text = GV.gv.MainCurrency;
        }

        /// <summary>
        /// The radio panel is shown only when no advanced filter is active, which matches qryStr
        /// ignoring the radios whenever the advanced filter string is not empty.
        /// </summary>
        private void AdvSearch_FilterChanged(object sender, int oldFilterCount, int filterCount)
        {
            pPanel7.Visible = filterCount == 0;
        }

        /// <summary>
        /// A switch raises CheckedChanged for both the button losing the check and the button
        /// gaining it, so each switch runs this handler for both buttons.
        /// </summary>
        private void rbtFilterStandart_CheckedChanged(object sender, EventArgs e)
        {
            FillDGV(-1);
        }
        #endregion //Управління зовнішнім виглядом форми
        #region Пункти контекстного меню
        /// <summary>
        /// Serves the "create" toolbar button and double-clicks on grid cells. Both pass bnInsert2
        /// as the sender, so the editor is set up from the current row's id.
        /// </summary>
        private void bnInsert_Click(object sender, EventArgs e)
        {
            dlgPurchaseInvoiceSimple dilg = new dlgPurchaseInvoiceSimple();
            try
            {
                // SyncGrid is false while the editor is open, and the finally block always sets it
                // back and disposes the editor.
                SyncGrid = false;
                int ToCopy = -1;
                bool IsPurchInvoice = true;
                if (sender == bnInsert2)
                    ToCopy = DGV.CurrentID;
                int err = dilg.Setup(ToCopy, IsPurchInvoice);
                // Setup returns 0 to continue, -2 when the document date is in a blocked period (a
                // warning is shown), and any other value for a generic insert error.
                if (err == 0)
                {
                    DialogResult dlgres = dilg.ShowDialog();
                    // Reloads after the dialog whatever its result, and tries to select the record
                    // the dialog reports in recID.
                    FillDGV(dilg.recID);
                }
                else if (err == -2)
                {
                    DialogResult dlgres = gf.pMessage("Для даного періоду заблоковані останні 90 днів!\n\nЗмініть дату документа!",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    Functions.ShowInsertError();
            } catch (Exception err)
            {
                // Any exception is shown to the user and written to the log, and then the finally
                // block still runs.
                DialogResult aa = gf.pMessage("Помилка створення документа!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA("Помилка створення документа!" + err.Message);
            }
            finally
            {
                SyncGrid = true;
                dilg.Dispose();
            }
        }

        private void bnEqual_Click(object sender, EventArgs e)
        {
            dlgEqualizatorDocs dilg = new dlgEqualizatorDocs();
            // The current document id is passed with int.MinValue as the second argument. The grid
            // is reloaded only if the dialog reports that data changed.
            dilg.Setup(DGV.CurrentID, int.MinValue);
            DialogResult dlgres = dilg.ShowDialog();

            if (dilg.DataHasChanged)
                FillDGV(DGV.CurrentID);
            dilg.Dispose();

        }

        private void bnViewDoc_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is current.
            if (DGV.CurrentID == -1)
                return;

            dlgUploadedDocs dilg = new dlgUploadedDocs();
            // Opens the attachments dialog for the "pur_invoices" kind, then always reloads and
            // keeps the current row selected.
            dilg.Setup("pur_invoices", DGV.CurrentID);
            DialogResult dlgres = dilg.ShowDialog();
            dilg.Dispose();
            FillDGV(DGV.CurrentID);
        }
        private void DGV_OnRefreshClick(object sender, EventArgs e)
        {
            FillDGV(DGV.CurrentID);
        }
        #endregion Пункти контекстного меню
        /// <summary>
        /// Works only for users with edit rights and on real cells, not headers. The AutoDocText
        /// column opens the attachments in read-only mode; any other column opens the document
        /// editor.
        /// </summary>
        private void DGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (e.ColumnIndex == DGV.Columns["AutoDocText"].Index)
                {
                    if (DGV.CurrentID == -1)
                        return;

                    dlgUploadedDocs dilg = new dlgUploadedDocs();
                    // CanChange is set before Setup, so the dialog opens in read-only mode.
                    dilg.CanChange = false;
                    dilg.Setup("pur_invoices", DGV.CurrentID);
                    dilg.ShowDialog();
                    dilg.Dispose();
                    FillDGV(DGV.CurrentID);
                }
                else
                    bnInsert_Click(bnInsert2, null);
            }
        }

        /// <summary>
        /// Recomputes the selection totals by scanning every grid row. Despite the local names, the
        /// two sums come from ValueWithoutTax and ValueWithtax, the same columns that FillDGV
        /// totals for all rows.
        /// </summary>
        private void DGV_SelectionChanged(object sender, EventArgs e)
        {
            double SourceSumma = 0, AlivedSumOnBalance = 0;

            foreach (DataGridViewRow rr in DGV.Rows)
                if (rr.Selected)
                {
                    SourceSumma += FinFunc.GetObjValDouble(rr.Cells["ValueWithoutTax"].Value, 0);
                    AlivedSumOnBalance += FinFunc.GetObjValDouble(rr.Cells["ValueWithtax"].Value, 0);
                }

            lblSum4.Text = Functions.MakeDouble(SourceSumma);
            lblSum5.Text = Functions.MakeDouble(AlivedSumOnBalance);

        }

        /// <summary>
        /// Disposes the designer container if there is one, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also connects the grid painting, double-click and selection events,
        /// the toolbar clicks, the radio buttons, the advanced search and the form's Load and
        /// FormClosing events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseInvoices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.bnExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.bnExcelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bnExcelMenu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bnInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.bnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.bnViewDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.bnCorrective = new System.Windows.Forms.ToolStripMenuItem();
            this.bnInsert2 = new System.Windows.Forms.ToolStripButton();
            this.bnExpand = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bnCopy2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bnInsert2_equal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bnSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.bnPrint = new System.Windows.Forms.ToolStripButton();
            this.pPanel6 = new pComponents.pPanel();
            this.pnlForData = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.DGV = new pComponents.pDBGridViewSpecial_Ima2();
            this.AdvSearch = new ucAdvancedSearch();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pLabel29 = new pComponents.pLabel();
            this.pLabel30 = new pComponents.pLabel();
            this.pLabel31 = new pComponents.pLabel();
            this.lblSum = new pComponents.pLabel();
            this.lblSum2 = new pComponents.pLabel();
            this.pLabel34 = new pComponents.pLabel();
            this.pLabel35 = new pComponents.pLabel();
            this.pLabel36 = new pComponents.pLabel();
            this.lblSum4 = new pComponents.pLabel();
            this.lblSum5 = new pComponents.pLabel();
            this.lblMainCurrency = new pComponents.pLabel();
            this.lblMainCurrency2 = new pComponents.pLabel();
            this.lblMainCurrency4 = new pComponents.pLabel();
            this.lblMainCurrency5 = new pComponents.pLabel();
            this.pTableLayoutPanel3 = new pComponents.pTableLayoutPanel();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel17 = new pComponents.pLabel();
            this.pLabel18 = new pComponents.pLabel();
            this.pictureBox1 = new pComponents.pPictureBox();
            this.pictureBox2 = new pComponents.pPictureBox();
            this.pictureBox3 = new pComponents.pPictureBox();
            this.pLabel24 = new pComponents.pLabel();
            this.pictureBox5 = new pComponents.pPictureBox();
            this.pTableLayoutPanel1 = new pComponents.pTableLayoutPanel();
            this.pPanel9 = new pComponents.pPanel();
            this.pPanel10 = new pComponents.pPanel();
            this.pLabel3 = new pComponents.pLabel();
            this.pPanel11 = new pComponents.pPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.pPanel13 = new pComponents.pPanel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pPanel14 = new pComponents.pPanel();
            this.pPanel7 = new pComponents.pPanel();
            this.rbtFilter2_2 = new pComponents.pRadioButton();
            this.rbtFilter2_1 = new pComponents.pRadioButton();
            this.rbtFilterStandart = new pComponents.pRadioButton();
            this.pPanel8 = new pComponents.pPanel();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.cmbFilterType = new pComponents.pComboBox();
            this.chkSearchNum = new pComponents.pCheckBox();
            this.dtpFindProdRep2 = new pComponents.pSpecialDateTimePicker();
            this.dtpFindProdRep1 = new pComponents.pSpecialDateTimePicker();
            this.pLabel37 = new pComponents.pLabel();
            this.pLabel81 = new pComponents.pLabel();
            this.pLabel73 = new pComponents.pLabel();
            this.txtFindDoc = new pComponents.pTextBox();
            this.cmbRekNarac = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pnlForData.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.pCollapsePanel2.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.pTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pTableLayoutPanel1.SuspendLayout();
            this.pPanel7.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 634);
            this.pPanel1.Size = new System.Drawing.Size(960, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = Resources.check2;
            this.btnCancel.Text = "Закрити";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(760, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "properties.png");
            // 
            // pPanel4
            // 
            this.pPanel4.AutoSize = true;
            this.pPanel4.Controls.Add(this.pPanel5);
            this.pPanel4.Controls.Add(this.pToolStrip1);
            this.pPanel4.Controls.Add(this.pPanel6);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel4.GradientEndColor = System.Drawing.Color.DarkBlue;
            this.pPanel4.GradientStartColor = System.Drawing.Color.Blue;
            this.pPanel4.Location = new System.Drawing.Point(0, 0);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(960, 33);
            this.pPanel4.TabIndex = 21;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel5.Location = new System.Drawing.Point(0, 31);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(960, 1);
            this.pPanel5.TabIndex = 5;
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnExport,
            this.bnInsert2,
            this.bnExpand,
            this.toolStripSeparator4,
            this.bnCopy2,
            this.toolStripSeparator5,
            this.bnInsert2_equal,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripDropDownButton2,
            this.bnSeparator13,
            this.bnPrint});
            this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(960, 31);
            this.pToolStrip1.TabIndex = 4;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // bnExport
            // 
            this.bnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnExcelMenu,
            this.bnExcelMenu2,
            this.bnInsert,
            this.bnDelete,
            this.bnViewDoc,
            this.bnCorrective});
            this.bnExport.Image = ((System.Drawing.Image)(resources.GetObject("bnExport.Image")));
            this.bnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnExport.Name = "bnExport";
            this.bnExport.Size = new System.Drawing.Size(60, 20);
            this.bnExport.Text = "Додати";
            this.bnExport.Visible = false;
            // 
            // bnExcelMenu
            // 
            this.bnExcelMenu.Image = Resources.Edit_Text_Document_Add;
            this.bnExcelMenu.Name = "bnExcelMenu";
            this.bnExcelMenu.Size = new System.Drawing.Size(224, 22);
            this.bnExcelMenu.Text = "Прибуткова накладна";
            // 
            // bnExcelMenu2
            // 
            this.bnExcelMenu2.Image = Resources.Edit_Text_Document_Add_euro;
            this.bnExcelMenu2.Name = "bnExcelMenu2";
            this.bnExcelMenu2.Size = new System.Drawing.Size(224, 22);
            this.bnExcelMenu2.Text = "Прибуткова накладна (валюта)";
            // 
            // bnInsert
            // 
            this.bnInsert.Image = ((System.Drawing.Image)(resources.GetObject("bnInsert.Image")));
            this.bnInsert.Name = "bnInsert";
            this.bnInsert.Size = new System.Drawing.Size(224, 22);
            this.bnInsert.Text = "Додати";
            // 
            // bnDelete
            // 
            this.bnDelete.Image = Resources.document_add_euro;
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(224, 22);
            this.bnDelete.Text = "Додати (валюта)";
            // 
            // bnViewDoc
            // 
            this.bnViewDoc.Name = "bnViewDoc";
            this.bnViewDoc.Size = new System.Drawing.Size(224, 22);
            this.bnViewDoc.Text = "Коригування";
            // 
            // bnCorrective
            // 
            this.bnCorrective.Name = "bnCorrective";
            this.bnCorrective.Size = new System.Drawing.Size(224, 22);
            this.bnCorrective.Text = "Повернення";
            // 
            // bnInsert2
            // 
            this.bnInsert2.Image = ((System.Drawing.Image)(resources.GetObject("bnInsert2.Image")));
            this.bnInsert2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnInsert2.Name = "bnInsert2";
            this.bnInsert2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bnInsert2.Size = new System.Drawing.Size(67, 20);
            this.bnInsert2.Text = "Створити";
            this.bnInsert2.Click += new System.EventHandler(this.bnInsert_Click);
            // 
            // bnExpand
            // 
            this.bnExpand.Image = Resources.document_delete;
            this.bnExpand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnExpand.Name = "bnExpand";
            this.bnExpand.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bnExpand.Size = new System.Drawing.Size(80, 20);
            this.bnExpand.Text = "Видалити";
            this.bnExpand.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator4.Visible = false;
            // 
            // bnCopy2
            // 
            this.bnCopy2.Image = Resources.document_new;
            this.bnCopy2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnCopy2.Name = "bnCopy2";
            this.bnCopy2.Size = new System.Drawing.Size(55, 20);
            this.bnCopy2.Text = "Копія";
            this.bnCopy2.Visible = false;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator5.Visible = false;
            // 
            // bnInsert2_equal
            // 
            this.bnInsert2_equal.Image = Resources.Table_Entry_Security_Check;
            this.bnInsert2_equal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnInsert2_equal.Name = "bnInsert2_equal";
            this.bnInsert2_equal.Size = new System.Drawing.Size(119, 20);
            this.bnInsert2_equal.Text = "Взаємозалік";
            this.bnInsert2_equal.Click += new System.EventHandler(this.bnEqual_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resources.Refresh;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(86, 20);
            this.toolStripButton1.Text = "Оновити";
            this.toolStripButton1.Click += new System.EventHandler(this.DGV_OnRefreshClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.toolStripDropDownButton2.Image = Resources.Printer;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(81, 20);
            this.toolStripDropDownButton2.Text = "Друк";
            this.toolStripDropDownButton2.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem1.Text = "Накладна";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem2.Text = "Реєстр";
            // 
            // bnSeparator13
            // 
            this.bnSeparator13.Name = "bnSeparator13";
            this.bnSeparator13.Size = new System.Drawing.Size(6, 23);
            // 
            // bnPrint
            // 
            this.bnPrint.Image = Resources.Document_Web;
            this.bnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Size = new System.Drawing.Size(101, 20);
            this.bnPrint.Text = "Документи";
            this.bnPrint.Click += new System.EventHandler(this.bnViewDoc_Click);
            // 
            // pPanel6
            // 
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel6.Location = new System.Drawing.Point(0, 32);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(960, 1);
            this.pPanel6.TabIndex = 3;
            // 
            // pnlForData
            // 
            this.pnlForData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlForData.Controls.Add(this.pPanel2);
            this.pnlForData.Controls.Add(this.pCollapsePanel2);
            this.pnlForData.Controls.Add(this.pPanel7);
            this.pnlForData.Controls.Add(this.pPanel8);
            this.pnlForData.Controls.Add(this.pCollapsePanel1);
            this.pnlForData.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlForData.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlForData.Location = new System.Drawing.Point(0, 33);
            this.pnlForData.Name = "pnlForData";
            this.pnlForData.Padding = new System.Windows.Forms.Padding(5);
            this.pnlForData.Size = new System.Drawing.Size(960, 601);
            this.pnlForData.TabIndex = 22;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.DGV);
            this.pPanel2.Controls.Add(this.AdvSearch);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(5, 123);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pPanel2.Size = new System.Drawing.Size(950, 313);
            this.pPanel2.TabIndex = 10;
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.DGV.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV.DisplayBlobRectangle = true;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.GridSettings = this.grsWhite;
            this.DGV.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("DGV.HiddenFields")));
            this.DGV.HideFieldsSetAsHidden = true;
            this.DGV.Language = null;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.MenuImageList = null;
            this.DGV.Name = "DGV";
            this.DGV.NoOrderFields = null;
            this.DGV.OrderingColumnDiffColor = false;
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersWidth = 100;
            this.DGV.RowTemplate.Height = 17;
            this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV.ShowChecks = false;
            this.DGV.ShowColProp = true;
            this.DGV.ShowExport = true;
            this.DGV.ShowZeros = false;
            this.DGV.Size = new System.Drawing.Size(536, 308);
            this.DGV.TabIndex = 6;
            this.DGV.WrapTitle = false;
            this.DGV.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.DGV_BeforeCellPainting);
            this.DGV.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.DGV_OnPropChangeClick);
            this.DGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellDoubleClick);
            this.DGV.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGV_CellPainting);
            this.DGV.SelectionChanged += new System.EventHandler(this.DGV_SelectionChanged);
            // 
            // AdvSearch
            // 
            this.AdvSearch.AutoSize = true;
            this.AdvSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.AdvSearch.IsCollapsed = false;
            this.AdvSearch.Location = new System.Drawing.Point(536, 0);
            this.AdvSearch.Name = "AdvSearch";
            this.AdvSearch.Size = new System.Drawing.Size(414, 308);
            this.AdvSearch.TabIndex = 7;
            this.AdvSearch.FilterChanged += new TFilterChanged(this.AdvSearch_FilterChanged);
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel2.Controls.Add(this.pTableLayoutPanel2);
            this.pCollapsePanel2.Controls.Add(this.pTableLayoutPanel3);
            this.pCollapsePanel2.Controls.Add(this.pTableLayoutPanel1);
            this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pCollapsePanel2.FullHeight = 160;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(5, 436);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel2.Size = new System.Drawing.Size(950, 160);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 13;
            this.pCollapsePanel2.Title = "Підсумки";
            this.pCollapsePanel2.TitleAntiAlias = false;
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.SteelBlue;
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel2.ColumnCount = 6;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 512F));
            this.pTableLayoutPanel2.Controls.Add(this.pLabel29, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel30, 3, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel31, 0, 1);
            this.pTableLayoutPanel2.Controls.Add(this.lblSum, 1, 1);
            this.pTableLayoutPanel2.Controls.Add(this.lblSum2, 1, 2);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel34, 0, 2);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel35, 3, 1);
            this.pTableLayoutPanel2.Controls.Add(this.pLabel36, 3, 2);
            this.pTableLayoutPanel2.Controls.Add(this.lblSum4, 4, 1);
            this.pTableLayoutPanel2.Controls.Add(this.lblSum5, 4, 2);
            this.pTableLayoutPanel2.Controls.Add(this.lblMainCurrency, 2, 1);
            this.pTableLayoutPanel2.Controls.Add(this.lblMainCurrency2, 2, 2);
            this.pTableLayoutPanel2.Controls.Add(this.lblMainCurrency4, 5, 1);
            this.pTableLayoutPanel2.Controls.Add(this.lblMainCurrency5, 5, 2);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(7, 92);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 3;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(757, 59);
            this.pTableLayoutPanel2.TabIndex = 25;
            // 
            // pLabel29
            // 
            this.pLabel29.AutoSize = true;
            this.pTableLayoutPanel2.SetColumnSpan(this.pLabel29, 2);
            this.pLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel29.ForeColor = System.Drawing.Color.SteelBlue;
            this.pLabel29.Int1 = 0;
            this.pLabel29.Location = new System.Drawing.Point(3, 0);
            this.pLabel29.Name = "pLabel29";
            this.pLabel29.pText1 = "";
            this.pLabel29.pText2 = "";
            this.pLabel29.pText3 = "";
            this.pLabel29.Size = new System.Drawing.Size(158, 19);
            this.pLabel29.TabIndex = 0;
            this.pLabel29.Text = "Всього:";
            this.pLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel29.UseCompatibleTextRendering = true;
            // 
            // pLabel30
            // 
            this.pLabel30.AutoSize = true;
            this.pTableLayoutPanel2.SetColumnSpan(this.pLabel30, 2);
            this.pLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel30.ForeColor = System.Drawing.Color.SteelBlue;
            this.pLabel30.Int1 = 0;
            this.pLabel30.Location = new System.Drawing.Point(227, 0);
            this.pLabel30.Name = "pLabel30";
            this.pLabel30.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pLabel30.pText1 = "";
            this.pLabel30.pText2 = "";
            this.pLabel30.pText3 = "";
            this.pLabel30.Size = new System.Drawing.Size(176, 19);
            this.pLabel30.TabIndex = 1;
            this.pLabel30.Text = "Виділено:";
            this.pLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel30.UseCompatibleTextRendering = true;
            // 
            // pLabel31
            // 
            this.pLabel31.AutoSize = true;
            this.pLabel31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel31.Int1 = 0;
            this.pLabel31.Location = new System.Drawing.Point(3, 19);
            this.pLabel31.Name = "pLabel31";
            this.pLabel31.pText1 = "";
            this.pLabel31.pText2 = "";
            this.pLabel31.pText3 = "";
            this.pLabel31.Size = new System.Drawing.Size(94, 19);
            this.pLabel31.TabIndex = 22;
            this.pLabel31.Text = "Без ПДВ:";
            this.pLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel31.UseCompatibleTextRendering = true;
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSum.Int1 = 0;
            this.lblSum.Location = new System.Drawing.Point(103, 19);
            this.lblSum.Name = "lblSum";
            this.lblSum.pText1 = "";
            this.lblSum.pText2 = "";
            this.lblSum.pText3 = "";
            this.lblSum.Size = new System.Drawing.Size(58, 19);
            this.lblSum.TabIndex = 23;
            this.lblSum.Text = "pLabel24";
            this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSum.UseCompatibleTextRendering = true;
            // 
            // lblSum2
            // 
            this.lblSum2.AutoSize = true;
            this.lblSum2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSum2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSum2.Int1 = 0;
            this.lblSum2.Location = new System.Drawing.Point(103, 38);
            this.lblSum2.Name = "lblSum2";
            this.lblSum2.pText1 = "";
            this.lblSum2.pText2 = "";
            this.lblSum2.pText3 = "";
            this.lblSum2.Size = new System.Drawing.Size(58, 21);
            this.lblSum2.TabIndex = 25;
            this.lblSum2.Text = "pLabel16";
            this.lblSum2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSum2.UseCompatibleTextRendering = true;
            // 
            // pLabel34
            // 
            this.pLabel34.AutoSize = true;
            this.pLabel34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLabel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel34.Int1 = 0;
            this.pLabel34.Location = new System.Drawing.Point(3, 38);
            this.pLabel34.Name = "pLabel34";
            this.pLabel34.pText1 = "";
            this.pLabel34.pText2 = "";
            this.pLabel34.pText3 = "";
            this.pLabel34.Size = new System.Drawing.Size(94, 21);
            this.pLabel34.TabIndex = 24;
            this.pLabel34.Text = "З ПДВ:";
            this.pLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel34.UseCompatibleTextRendering = true;
            // 
            // pLabel35
            // 
            this.pLabel35.AutoSize = true;
            this.pLabel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel35.Int1 = 0;
            this.pLabel35.Location = new System.Drawing.Point(227, 19);
            this.pLabel35.Name = "pLabel35";
            this.pLabel35.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pLabel35.pText1 = "";
            this.pLabel35.pText2 = "";
            this.pLabel35.pText3 = "";
            this.pLabel35.Size = new System.Drawing.Size(109, 19);
            this.pLabel35.TabIndex = 26;
            this.pLabel35.Text = "Без ПДВ:";
            this.pLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel35.UseCompatibleTextRendering = true;
            // 
            // pLabel36
            // 
            this.pLabel36.AutoSize = true;
            this.pLabel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel36.Int1 = 0;
            this.pLabel36.Location = new System.Drawing.Point(227, 38);
            this.pLabel36.Name = "pLabel36";
            this.pLabel36.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.pLabel36.pText1 = "";
            this.pLabel36.pText2 = "";
            this.pLabel36.pText3 = "";
            this.pLabel36.Size = new System.Drawing.Size(109, 21);
            this.pLabel36.TabIndex = 27;
            this.pLabel36.Text = "З ПДВ:";
            this.pLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel36.UseCompatibleTextRendering = true;
            // 
            // lblSum4
            // 
            this.lblSum4.AutoSize = true;
            this.lblSum4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSum4.Int1 = 0;
            this.lblSum4.Location = new System.Drawing.Point(342, 19);
            this.lblSum4.Name = "lblSum4";
            this.lblSum4.pText1 = "";
            this.lblSum4.pText2 = "";
            this.lblSum4.pText3 = "";
            this.lblSum4.Size = new System.Drawing.Size(61, 19);
            this.lblSum4.TabIndex = 28;
            this.lblSum4.Text = "0";
            this.lblSum4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSum4.UseCompatibleTextRendering = true;
            // 
            // lblSum5
            // 
            this.lblSum5.AutoSize = true;
            this.lblSum5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSum5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSum5.Int1 = 0;
            this.lblSum5.Location = new System.Drawing.Point(342, 38);
            this.lblSum5.Name = "lblSum5";
            this.lblSum5.pText1 = "";
            this.lblSum5.pText2 = "";
            this.lblSum5.pText3 = "";
            this.lblSum5.Size = new System.Drawing.Size(61, 21);
            this.lblSum5.TabIndex = 29;
            this.lblSum5.Text = "0";
            this.lblSum5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSum5.UseCompatibleTextRendering = true;
            // 
            // lblMainCurrency
            // 
            this.lblMainCurrency.AutoSize = true;
            this.lblMainCurrency.Int1 = 0;
            this.lblMainCurrency.Location = new System.Drawing.Point(167, 19);
            this.lblMainCurrency.Name = "lblMainCurrency";
            this.lblMainCurrency.pText1 = "";
            this.lblMainCurrency.pText2 = "";
            this.lblMainCurrency.pText3 = "";
            this.lblMainCurrency.Size = new System.Drawing.Size(54, 19);
            this.lblMainCurrency.TabIndex = 30;
            this.lblMainCurrency.Text = "pLabel31";
            this.lblMainCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMainCurrency.UseCompatibleTextRendering = true;
            // 
            // lblMainCurrency2
            // 
            this.lblMainCurrency2.AutoSize = true;
            this.lblMainCurrency2.Int1 = 0;
            this.lblMainCurrency2.Location = new System.Drawing.Point(167, 38);
            this.lblMainCurrency2.Name = "lblMainCurrency2";
            this.lblMainCurrency2.pText1 = "";
            this.lblMainCurrency2.pText2 = "";
            this.lblMainCurrency2.pText3 = "";
            this.lblMainCurrency2.Size = new System.Drawing.Size(54, 19);
            this.lblMainCurrency2.TabIndex = 31;
            this.lblMainCurrency2.Text = "pLabel21";
            this.lblMainCurrency2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMainCurrency2.UseCompatibleTextRendering = true;
            // 
            // lblMainCurrency4
            // 
            this.lblMainCurrency4.AutoSize = true;
            this.lblMainCurrency4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainCurrency4.Int1 = 0;
            this.lblMainCurrency4.Location = new System.Drawing.Point(409, 19);
            this.lblMainCurrency4.Name = "lblMainCurrency4";
            this.lblMainCurrency4.pText1 = "";
            this.lblMainCurrency4.pText2 = "";
            this.lblMainCurrency4.pText3 = "";
            this.lblMainCurrency4.Size = new System.Drawing.Size(506, 19);
            this.lblMainCurrency4.TabIndex = 32;
            this.lblMainCurrency4.Text = "pLabel31";
            this.lblMainCurrency4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMainCurrency4.UseCompatibleTextRendering = true;
            // 
            // lblMainCurrency5
            // 
            this.lblMainCurrency5.AutoSize = true;
            this.lblMainCurrency5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMainCurrency5.Int1 = 0;
            this.lblMainCurrency5.Location = new System.Drawing.Point(409, 38);
            this.lblMainCurrency5.Name = "lblMainCurrency5";
            this.lblMainCurrency5.pText1 = "";
            this.lblMainCurrency5.pText2 = "";
            this.lblMainCurrency5.pText3 = "";
            this.lblMainCurrency5.Size = new System.Drawing.Size(506, 21);
            this.lblMainCurrency5.TabIndex = 33;
            this.lblMainCurrency5.Text = "pLabel21";
            this.lblMainCurrency5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMainCurrency5.UseCompatibleTextRendering = true;
            // 
            // pTableLayoutPanel3
            // 
            this.pTableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel3.ColumnCount = 9;
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel3.Controls.Add(this.pLabel16, 0, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pLabel17, 2, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pLabel18, 4, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pictureBox1, 1, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pictureBox2, 3, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pictureBox3, 5, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pLabel24, 6, 0);
            this.pTableLayoutPanel3.Controls.Add(this.pictureBox5, 7, 0);
            this.pTableLayoutPanel3.Location = new System.Drawing.Point(7, 64);
            this.pTableLayoutPanel3.Name = "pTableLayoutPanel3";
            this.pTableLayoutPanel3.RowCount = 1;
            this.pTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel3.Size = new System.Drawing.Size(933, 22);
            this.pTableLayoutPanel3.TabIndex = 24;
            // 
            // pLabel16
            // 
            this.pLabel16.AutoSize = true;
            this.pLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(3, 0);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(154, 22);
            this.pLabel16.TabIndex = 17;
            this.pLabel16.Text = "Не оплачено";
            this.pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel17
            // 
            this.pLabel17.AutoSize = true;
            this.pLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(183, 0);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(107, 22);
            this.pLabel17.TabIndex = 18;
            this.pLabel17.Text = "Оплачено";
            this.pLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // pLabel18
            // 
            this.pLabel18.AutoSize = true;
            this.pLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel18.Int1 = 0;
            this.pLabel18.Location = new System.Drawing.Point(316, 0);
            this.pLabel18.Name = "pLabel18";
            this.pLabel18.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel18.pText1 = "";
            this.pLabel18.pText2 = "";
            this.pLabel18.pText3 = "";
            this.pLabel18.Size = new System.Drawing.Size(167, 22);
            this.pLabel18.TabIndex = 19;
            this.pLabel18.Text = "Відхилено";
            this.pLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel18.UseCompatibleTextRendering = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = Resources.question;
            this.pictureBox1.Location = new System.Drawing.Point(163, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = Resources.ok;
            this.pictureBox2.Location = new System.Drawing.Point(296, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(14, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = Resources.refused;
            this.pictureBox3.Location = new System.Drawing.Point(489, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(14, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 29;
            this.pictureBox3.TabStop = false;
            // 
            // pLabel24
            // 
            this.pLabel24.AutoSize = true;
            this.pLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(509, 0);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(147, 22);
            this.pLabel24.TabIndex = 30;
            this.pLabel24.Text = "Потребує уваги";
            this.pLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox5.Image = Resources.warning;
            this.pictureBox5.Location = new System.Drawing.Point(662, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(14, 16);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 31;
            this.pictureBox5.TabStop = false;
            // 
            // pTableLayoutPanel1
            // 
            this.pTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pTableLayoutPanel1.ColumnCount = 13;
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel1.Controls.Add(this.pPanel9, 5, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel10, 7, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel3, 6, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel11, 3, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel4, 0, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel13, 1, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel6, 2, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pLabel7, 4, 0);
            this.pTableLayoutPanel1.Controls.Add(this.pPanel14, 8, 0);
            this.pTableLayoutPanel1.Location = new System.Drawing.Point(7, 33);
            this.pTableLayoutPanel1.Name = "pTableLayoutPanel1";
            this.pTableLayoutPanel1.RowCount = 1;
            this.pTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel1.Size = new System.Drawing.Size(936, 22);
            this.pTableLayoutPanel1.TabIndex = 20;
            // 
            // pPanel9
            // 
            this.pPanel9.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
            this.pPanel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel9.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel9.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel9.Location = new System.Drawing.Point(391, 3);
            this.pPanel9.Name = "pPanel9";
            this.pPanel9.Size = new System.Drawing.Size(14, 16);
            this.pPanel9.TabIndex = 21;
            // 
            // pPanel10
            // 
            this.pPanel10.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel10.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel10.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel10.Location = new System.Drawing.Point(503, 3);
            this.pPanel10.Name = "pPanel10";
            this.pPanel10.Size = new System.Drawing.Size(16, 16);
            this.pPanel10.TabIndex = 10;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(411, 0);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(86, 22);
            this.pLabel3.TabIndex = 11;
            this.pLabel3.Text = "Оплачено";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pPanel11
            // 
            this.pPanel11.BackColor = System.Drawing.Color.FromArgb(213, 213, 247);
            this.pPanel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel11.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel11.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel11.Location = new System.Drawing.Point(245, 3);
            this.pPanel11.Name = "pPanel11";
            this.pPanel11.Size = new System.Drawing.Size(14, 16);
            this.pPanel11.TabIndex = 20;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(3, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(83, 22);
            this.pLabel4.TabIndex = 17;
            this.pLabel4.Text = "Позначення:";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pPanel13
            // 
            this.pPanel13.BackColor = System.Drawing.Color.MistyRose;
            this.pPanel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel13.Location = new System.Drawing.Point(92, 3);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(14, 16);
            this.pPanel13.TabIndex = 16;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(112, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(127, 22);
            this.pLabel6.TabIndex = 18;
            this.pLabel6.Text = "Не оплачено";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.AutoSize = true;
            this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(265, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(120, 22);
            this.pLabel7.TabIndex = 19;
            this.pLabel7.Text = "Частково оплачено";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pPanel14
            // 
            this.pPanel14.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel14.Location = new System.Drawing.Point(538, 3);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(1, 16);
            this.pPanel14.TabIndex = 26;
            // 
            // pPanel7
            // 
            this.pPanel7.Controls.Add(this.rbtFilter2_2);
            this.pPanel7.Controls.Add(this.rbtFilter2_1);
            this.pPanel7.Controls.Add(this.rbtFilterStandart);
            this.pPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel7.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel7.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel7.Location = new System.Drawing.Point(5, 89);
            this.pPanel7.Name = "pPanel7";
            this.pPanel7.Size = new System.Drawing.Size(950, 34);
            this.pPanel7.TabIndex = 12;
            // 
            // rbtFilter2_2
            // 
            this.rbtFilter2_2.Location = new System.Drawing.Point(437, 6);
            this.rbtFilter2_2.Name = "rbtFilter2_2";
            this.rbtFilter2_2.Size = new System.Drawing.Size(209, 24);
            this.rbtFilter2_2.TabIndex = 2;
            this.rbtFilter2_2.Text = "Видалені без заміни";
            this.rbtFilter2_2.UseVisualStyleBackColor = true;
            this.rbtFilter2_2.CheckedChanged += new System.EventHandler(this.rbtFilterStandart_CheckedChanged);
            // 
            // rbtFilter2_1
            // 
            this.rbtFilter2_1.Location = new System.Drawing.Point(222, 6);
            this.rbtFilter2_1.Name = "rbtFilter2_1";
            this.rbtFilter2_1.Size = new System.Drawing.Size(209, 24);
            this.rbtFilter2_1.TabIndex = 1;
            this.rbtFilter2_1.Text = "Разом із заміненими";
            this.rbtFilter2_1.UseVisualStyleBackColor = true;
            this.rbtFilter2_1.CheckedChanged += new System.EventHandler(this.rbtFilterStandart_CheckedChanged);
            // 
            // rbtFilterStandart
            // 
            this.rbtFilterStandart.Checked = true;
            this.rbtFilterStandart.Location = new System.Drawing.Point(7, 6);
            this.rbtFilterStandart.Name = "rbtFilterStandart";
            this.rbtFilterStandart.Size = new System.Drawing.Size(209, 24);
            this.rbtFilterStandart.TabIndex = 0;
            this.rbtFilterStandart.TabStop = true;
            this.rbtFilterStandart.Text = "Стандартний";
            this.rbtFilterStandart.UseVisualStyleBackColor = true;
            this.rbtFilterStandart.CheckedChanged += new System.EventHandler(this.rbtFilterStandart_CheckedChanged);
            // 
            // pPanel8
            // 
            this.pPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel8.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel8.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel8.Location = new System.Drawing.Point(5, 84);
            this.pPanel8.Name = "pPanel8";
            this.pPanel8.Size = new System.Drawing.Size(950, 5);
            this.pPanel8.TabIndex = 5;
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Controls.Add(this.cmbFilterType);
            this.pCollapsePanel1.Controls.Add(this.chkSearchNum);
            this.pCollapsePanel1.Controls.Add(this.dtpFindProdRep2);
            this.pCollapsePanel1.Controls.Add(this.dtpFindProdRep1);
            this.pCollapsePanel1.Controls.Add(this.pLabel37);
            this.pCollapsePanel1.Controls.Add(this.pLabel81);
            this.pCollapsePanel1.Controls.Add(this.pLabel73);
            this.pCollapsePanel1.Controls.Add(this.txtFindDoc);
            this.pCollapsePanel1.Controls.Add(this.cmbRekNarac);
            this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel1.FullHeight = 79;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(5, 5);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.pCollapsePanel1.Size = new System.Drawing.Size(950, 79);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 2;
            this.pCollapsePanel1.Title = "Фільтр";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pCollapsePanel1.Visible = false;
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFilterType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFilterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterType.FormattingEnabled = true;
            this.cmbFilterType.Items.AddRange(new object[] {
            "Всі документи",
            "Прибуткові накладні",
            "Документи виробництва",
            "Повернення від покупців"});
            this.cmbFilterType.Location = new System.Drawing.Point(299, 49);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.SearchValueResetInterval = 2000D;
            this.cmbFilterType.Size = new System.Drawing.Size(192, 22);
            this.cmbFilterType.TabIndex = 27;
            this.cmbFilterType.TranslateIt = true;
            // 
            // chkSearchNum
            // 
            this.chkSearchNum.Location = new System.Drawing.Point(299, 28);
            this.chkSearchNum.Name = "chkSearchNum";
            this.chkSearchNum.Size = new System.Drawing.Size(561, 18);
            this.chkSearchNum.TabIndex = 25;
            this.chkSearchNum.Text = "Пошук за номером документа";
            this.chkSearchNum.UseVisualStyleBackColor = true;
            // 
            // dtpFindProdRep2
            // 
            this.dtpFindProdRep2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFindProdRep2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFindProdRep2.Location = new System.Drawing.Point(153, 49);
            this.dtpFindProdRep2.Name = "dtpFindProdRep2";
            this.dtpFindProdRep2.Size = new System.Drawing.Size(140, 25);
            this.dtpFindProdRep2.TabIndex = 23;
            this.dtpFindProdRep2.UseShortTimeFormat = false;
            this.dtpFindProdRep2.Value = -1;
            // 
            // dtpFindProdRep1
            // 
            this.dtpFindProdRep1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpFindProdRep1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpFindProdRep1.Location = new System.Drawing.Point(7, 49);
            this.dtpFindProdRep1.Name = "dtpFindProdRep1";
            this.dtpFindProdRep1.Size = new System.Drawing.Size(140, 25);
            this.dtpFindProdRep1.TabIndex = 24;
            this.dtpFindProdRep1.UseShortTimeFormat = false;
            this.dtpFindProdRep1.Value = -1;
            // 
            // pLabel37
            // 
            this.pLabel37.Int1 = 0;
            this.pLabel37.Location = new System.Drawing.Point(7, 29);
            this.pLabel37.Name = "pLabel37";
            this.pLabel37.pText1 = "";
            this.pLabel37.pText2 = "";
            this.pLabel37.pText3 = "";
            this.pLabel37.Size = new System.Drawing.Size(286, 17);
            this.pLabel37.TabIndex = 22;
            this.pLabel37.Text = "SourceDate";
            this.pLabel37.UseCompatibleTextRendering = true;
            // 
            // pLabel81
            // 
            this.pLabel81.Int1 = 0;
            this.pLabel81.Location = new System.Drawing.Point(761, 29);
            this.pLabel81.Name = "pLabel81";
            this.pLabel81.pText1 = "";
            this.pLabel81.pText2 = "";
            this.pLabel81.pText3 = "";
            this.pLabel81.Size = new System.Drawing.Size(172, 17);
            this.pLabel81.TabIndex = 17;
            this.pLabel81.Text = "Значення:";
            this.pLabel81.UseCompatibleTextRendering = true;
            this.pLabel81.Visible = false;
            // 
            // pLabel73
            // 
            this.pLabel73.Int1 = 0;
            this.pLabel73.Location = new System.Drawing.Point(583, 29);
            this.pLabel73.Name = "pLabel73";
            this.pLabel73.pText1 = "";
            this.pLabel73.pText2 = "";
            this.pLabel73.pText3 = "";
            this.pLabel73.Size = new System.Drawing.Size(172, 17);
            this.pLabel73.TabIndex = 16;
            this.pLabel73.Text = "Поле пошуку:";
            this.pLabel73.UseCompatibleTextRendering = true;
            this.pLabel73.Visible = false;
            // 
            // txtFindDoc
            // 
            this.txtFindDoc.BackColor = System.Drawing.Color.White;
            this.txtFindDoc.DefaultValue = double.NaN;
            this.txtFindDoc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtFindDoc.Location = new System.Drawing.Point(701, 49);
            this.txtFindDoc.Name = "txtFindDoc";
            this.txtFindDoc.pColor = System.Drawing.Color.White;
            this.txtFindDoc.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFindDoc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtFindDoc.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFindDoc.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtFindDoc.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtFindDoc.pText1 = "";
            this.txtFindDoc.pText2 = "";
            this.txtFindDoc.pText3 = "";
            this.txtFindDoc.pType = TEditType.etText;
            this.txtFindDoc.Size = new System.Drawing.Size(172, 22);
            this.txtFindDoc.TabIndex = 15;
            this.txtFindDoc.Value = "";
            // 
            // cmbRekNarac
            // 
            this.cmbRekNarac.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbRekNarac.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbRekNarac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRekNarac.FormattingEnabled = true;
            this.cmbRekNarac.Location = new System.Drawing.Point(523, 49);
            this.cmbRekNarac.Name = "cmbRekNarac";
            this.cmbRekNarac.SearchValueResetInterval = 2000D;
            this.cmbRekNarac.Size = new System.Drawing.Size(172, 22);
            this.cmbRekNarac.TabIndex = 14;
            this.cmbRekNarac.TranslateIt = true;
            // 
            // dlgPurchaseInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 670);
            this.ControlBox = true;
            this.Controls.Add(this.pnlForData);
            this.Controls.Add(this.pPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPurchaseInvoices";
            this.SaveSettings = true;
            this.Text = "Прибуткові накладні";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgPrintInvoices_FormClosing);
            this.Load += new System.EventHandler(this.dlgPurchaseInvoices_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanel4, 0);
            this.Controls.SetChildIndex(this.pnlForData, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel4.PerformLayout();
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pnlForData.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.pCollapsePanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.pTableLayoutPanel3.ResumeLayout(false);
            this.pTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pTableLayoutPanel1.ResumeLayout(false);
            this.pTableLayoutPanel1.PerformLayout();
            this.pPanel7.ResumeLayout(false);
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
