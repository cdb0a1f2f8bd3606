/*
 * Builds a hotel event offer report from several database queries and shows it in the inherited
 * preview control. It can also save PDF prints of that report against the offer, and list and open
 * the prints saved before. Setup must receive the offer id before the form loads. The Load handler
 * then builds the report first and fills the prints grid second. The built report is kept in
 * pReport, and the save path exports that instance, so saving depends on a report having been
 * built. The data-source radio buttons and the three check boxes decide which views are queried,
 * which template is loaded and which report parameters are passed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Repository;
using FastReport;
using FastReport.Export;

namespace ima.HotelEvents
{
    /// <summary>
    /// Reuses the preview dialog base for its reppreview control, left menu and bottom panels, and
    /// adds the source choice, report options, save button and prints grid to them.
    /// </summary>
    public class dlgRepHotelEventOffer : dlgRepPreview
    {
        private pButton btnReprint;
        private pLabel lblSource;
        private pRadioButton radioGridSource;
        private pRadioButton radioFormular;
        private pButton btnSave;
        private pPanel pnlPrints;
        /// <summary>
        /// Read-only grid listing the prints saved for the current offer, keyed by the print id and
        /// sorted newest first by LoadData.
        /// </summary>
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial_Ima21;
        private pPanel pnlGridSeparator;
        private pPanel pnlGridHeader;
        private pButton btnOpenFile;
        private pLabel lblPrints;
        private pCheckBox chbRepPrint;
        private pCheckBox chbRepEmail;
        private pCheckBox checkIncludeSummary;
        private pButton btnEmail1;
        private IContainer components = null;

        /// <summary>
        /// Setting Language must follow InitializeComponent, because the designer code assigns null
        /// to the grid's Language.
        /// </summary>
        public dlgRepHotelEventOffer()
        {
            InitializeComponent();
            this.pDBGridViewSpecial_Ima21.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Offer id used by every query in this dialog; it stays -1 until Setup is called.
        /// </summary>
        int pHotEvID = -1;
        /// <summary>
        /// Report from the last successful build; SaveFileIntoDB exports this instance, so it is
        /// null until btnReprint_Click gets through to its end.
        /// </summary>
        Report pReport = null;

        /// <summary>
        /// Only stores the id and reloads nothing; call it before the form is shown so that the
        /// Load handler queries the right offer.
        /// </summary>
        public void Setup(int hotevID)
        {
            pHotEvID = hotevID;
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            // Loading message with a visible progress bar, shown while the queries run; the
            // finally block disposes it on every exit path.
            dlgLoadDataMsg dlg = new dlgLoadDataMsg();
            dlg.prb.Visible = true;

            try
            {
                dlg.Show();
                dlg.Refresh();

                string sqlCmd = "";

                // Reads the offer's print row and appends the main currency label as an extra
                // column, which the report can bind to.
                sqlCmd = string.Format("SELECT *, '" + GV.gv.MainCurrency + "' AS mainCurrency FROM hoteleventofferprint WHERE hoteleventofferprint.idhoteleventoffer = {0}", pHotEvID.ToString());

                TDataSetStruct dss = DBUtils.GetDataSet(sqlCmd);

                // A nonzero Result marks a failed query; the failure is logged and a warning
                // shown, and no report is built.
                if (dss.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Greska pri citanju podataka - ReprintForm" + " ---> " + dss.BasePackage.LogMessage);
                    DialogResult dr = gf.pMessage(pOut.Error.ReportError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // An offer with no print row returns silently, leaving pReport unchanged.
                if (dss.dataSet.Tables[0].Rows.Count == 0)
                    return;

                // Errors while formatting the addresses are swallowed, so the report still builds
                // with whatever address text the row already holds.
                try
                {
                    DataRow drOffer = dss.dataSet.Tables[0].Rows[0];
                    // Looks up the address id from the row and writes its formatted text into the
                    // addressText column; the departure address below does the same for
                    // deparraddressText.
                    if (drOffer[ConstHotelEventOffer.address] != DBNull.Value)
                    {
                        drOffer["addressText"] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(drOffer[ConstHotelEventOffer.address])), false, gf.GetParam00ValueBool(drOffer[ConstHotelEventOffer.id]));
                    }
                    if (drOffer[ConstHotelEventOffer.deparraddress] != DBNull.Value)
                        drOffer["deparraddressText"] = Contact.FormatAddressWithSpaces(Contact.GetAddress(Convert.ToInt32(drOffer[ConstHotelEventOffer.deparraddress])), false, gf.GetParam00ValueBool(drOffer[ConstHotelEventOffer.id]));
                }
                catch { }
                
                // The radio choice selects the rooming view or the formular view; the rows of the
                // chosen view feed the price total registered as hoteleventofferrooming.
                if (radioGridSource.Checked)
                    sqlCmd = string.Format("SELECT *, {0} as headerDecimals FROM v_hoteleventofferrooming WHERE v_hoteleventofferrooming.idhoteleventoffer = {0}", pHotEvID);
                else
                    sqlCmd = string.Format("SELECT *, {0} as headerDecimals FROM v_hoteleventofferformular WHERE v_hoteleventofferformular.idhoteleventoffer = {0}", pHotEvID);

                TDataSetStruct dssR = DBUtils.GetDataSet(sqlCmd);

                // Sum of priceinall over every row of the chosen view, passed to the report as
                // sumInOffer.
                decimal price = 0;
                foreach (DataRow dr in dssR.dataSet.Tables[0].Rows)
                {
                    price += FinFunc.GetObjValDecimal(dr[ConstHotelEventOfferRooming.priceinall], 0, false);
                }

                // The roomtotals data always comes from the rooming view, split by formularid:
                // rows without one for the grid source, rows with one for the formular source.
                string whereRooming = "formularid IS NULL";
                if (radioFormular.Checked)
                    whereRooming = "formularid IS NOT NULL";

                TDataSetStruct dssRooming = DBUtils.GetDataSet(String.Format("SELECT * FROM v_hoteleventofferrooming WHERE v_hoteleventofferrooming.idhoteleventoffer = {0} AND {1}", pHotEvID, whereRooming));
                decimal ppValue = 0;
                decimal count = 0;
                decimal sum = 0;
                // Adds priceinall up to and including the first per-person row, takes that row's
                // count and stops. Example: rows priced 100 and 50, then a per-person row priced
                // 30 with count 4, give sum 180 and count 4.
                foreach (DataRow dr in dssRooming.dataSet.Tables[0].Rows)
                {
                    sum += FinFunc.GetObjValDecimal(dr[ConstHotelEventOfferRooming.priceinall], 0, false);
                    if (dr[ConstHotelEventOfferRooming.roomdescription].ToString() == ConstReportsOffers.namePerPerson)
                    {
                        count = FinFunc.GetObjValDecimal(dr[ConstHotelEventOfferRooming.count], 0, false);
                        break;
                    }
                }

                // When count is 0, the per-person and price-in-all rows are deleted and skipped.
                // Every other row gets its room label replaced by the translated text, and its
                // priceperperson added to ppValue.
                foreach (DataRow dr in dssRooming.dataSet.Tables[0].Rows)
                {
                    if (dr[ConstHotelEventOfferRooming.roomdescription].ToString() == ConstReportsOffers.namePerPerson || dr[ConstHotelEventOfferRooming.roomdescription].ToString() == ConstReportsOffers.namePriceInALL)
                    {
                        if (count == 0)
                        {
                            dr.Delete();
                            continue;
                        }
                    }
                    dr[ConstHotelEventOfferRooming.roomdescription] = dr[ConstHotelEventOfferRooming.roomdescription].ToString().Replace(ConstReportsOffers.nameRoomWithLabel, pLanguageClass.lngReps.TranslateOneValue(ConstReportsOffers.nameRoomWithLabel));
                    ppValue += FinFunc.GetObjValDecimal(dr[ConstHotelEventOfferRooming.priceperperson], 0, false);
                }

                // Zero when sum is 0. With the example above it is 4 * 100 / 180, about 2.22,
                // passed to the report as perc.
                decimal perc = sum != 0 ? count * 100 / sum : 0;

                // Third read of the chosen view, with a headerSummary column set to 0; its rows
                // receive the placeholder substitutions below and are registered as
                // hoteleventofferprint.
                if (radioGridSource.Checked)
                    sqlCmd = string.Format("SELECT *,0 as headerSummary FROM v_hoteleventofferrooming WHERE v_hoteleventofferrooming.idhoteleventoffer = {0}", pHotEvID);
                else
                    sqlCmd = string.Format("SELECT *,0 as headerSummary FROM v_hoteleventofferformular WHERE v_hoteleventofferformular.idhoteleventoffer = {0}", pHotEvID);

                TDataSetStruct dssPrintFlyTransportExecPlace = DBUtils.GetDataSet(sqlCmd);

                // Rounding for the amounts substituted below: 2 decimals when the approvement
                // value is above 0, otherwise 0. A null or missing value reads as -1 and gives 0.
                int decNumber = 2;
                if (FinFunc.GetObjValInt(dss.dataSet.Tables[0].Rows[0]["hotelEventOfferApprovement"], -1) > 0)
                    decNumber = 2;
                else
                    decNumber = 0;

                // Replaces the placeholders in roomname and roomnote with offer, company and
                // currency values. {ppvalueinall} becomes ppValue * provisionValue / 100, so
                // ppValue 200 with provisionValue 10 yields 20 followed by the payment currency
                // label. {totalamount} puts the two currency labels in opposite orders for the
                // formular and grid sources.
                foreach (DataRow dr in dssPrintFlyTransportExecPlace.dataSet.Tables[0].Rows)
                {
                    dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{hoteliLabel}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.hotelLabel].ToString());
                    dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{companyLabel}", GV.gv.Company.Name);
                    dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{accommodationLabel}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.accommodationTypeName].ToString());
                    dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{ppvalueinall}", Functions.MakeDouble(ppValue * FinFunc.GetObjValDecimal(dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.provisionValue], 0, false) / 100, decNumber) + " " + dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.paymentCurrencyLabel].ToString());
                    if (radioFormular.Checked)
                        dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{totalamount}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.otherCurrencyLabel].ToString() + " " + dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.paymentCurrencyLabel].ToString());
                    else
                        dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{totalamount}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.paymentCurrencyLabel].ToString() + " " + dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.otherCurrencyLabel].ToString());
                    dr[ConstHotelEventOfferRooming.roomname] = dr[ConstHotelEventOfferRooming.roomname].ToString().Replace("{provisionvalue}", dss.dataSet.Tables[0].Rows[0]["provisionValueLabel"].ToString());

                    dr["roomnote"] = dr["roomnote"].ToString().Replace("{hoteliLabel}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.hotelLabel].ToString());
                    dr["roomnote"] = dr["roomnote"].ToString().Replace("{companyLabel}", GV.gv.Company.Name);
                    dr["roomnote"] = dr["roomnote"].ToString().Replace("{accommodationLabel}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.accommodationTypeName].ToString());
                    dr["roomnote"] = dr["roomnote"].ToString().Replace("{ppvalueinall}", Functions.MakeDouble(ppValue * FinFunc.GetObjValDecimal(dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.provisionValue], 0, false) / 100, decNumber) + " " + dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.paymentCurrencyLabel].ToString());
                    if (radioFormular.Checked)
                        dr["roomnote"] = dr["roomnote"].ToString().Replace("{totalamount}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.otherCurrencyLabel].ToString() + " " + dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.paymentCurrencyLabel].ToString());
                    else
                        dr["roomnote"] = dr["roomnote"].ToString().Replace("{totalamount}", dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.paymentCurrencyLabel].ToString() + " " + dss.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.otherCurrencyLabel].ToString());
                    dr["roomnote"] = dr["roomnote"].ToString().Replace("{provisionvalue}", dss.dataSet.Tables[0].Rows[0]["provisionValueLabel"].ToString());
                }
                // Binding to reppreview makes Show render inside this dialog instead of a separate
                // window.
                Report rep = new Report();
                rep.Preview = this.reppreview;
                
                // The Rooming report check box picks the rooming template; otherwise the formular
                // template is used.
                if (chbRepPrint.Checked)
                    rep.Load(Functions.ReportPath() + "hoteleventoffer\\HotelEventOfferRooming.frx");
                else
                    rep.Load(Functions.ReportPath() + "hoteleventoffer\\HotelEventOfferFormular.frx");
                // The names given to RegisterData are the data source names the templates refer
                // to.
                rep.RegisterData(CompanyData.Current.dataSet, "globalSettings");
                rep.RegisterData(dss.dataSet, "hoteleventoffer");
                rep.RegisterData(dssR.dataSet, "hoteleventofferrooming");
                rep.RegisterData(dssRooming.dataSet, "roomtotals");
                rep.RegisterData(dssPrintFlyTransportExecPlace.dataSet, "hoteleventofferprint");
                if (radioGridSource.Checked)
                    rep.SetParameterValue("QuerryVariable", "v_hoteleventofferrooming");
                else
                    rep.SetParameterValue("QuerryVariable", "v_hoteleventofferformular");
                rep.SetParameterValue("perc", perc);
                rep.SetParameterValue("gridSummary", checkIncludeSummary.Checked);
                rep.SetParameterValue("sumInOffer", price);
                // Repeats the approvement test used for decNumber, so the header rounding matches
                // the substituted amounts.
                if (FinFunc.GetObjValInt(dss.dataSet.Tables[0].Rows[0]["hotelEventOfferApprovement"], -1) > 0)
                    rep.SetParameterValue("headerDecimals", 2);
                else
                    rep.SetParameterValue("headerDecimals", 0);
                // The header parameter follows the check box captioned "header" (chbRepEmail).
                rep.SetParameterValue("header", chbRepEmail.Checked);

                // Closed before Show or Design so the loading message doesn't sit over the preview
                // or the designer.
                dlg.Close();

                pReport = rep;

                // Holding Ctrl when the build ends opens a password dialog, and only an OK result
                // opens the report designer; otherwise the report renders in the preview.
                if (Control.ModifierKeys == Keys.Control)
                {
                    dlgReportPassword frm = new dlgReportPassword();
                    DialogResult dResult = frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        bool dr = rep.Design();
                    }
                }
                else
                    rep.Show();
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Order matters: the build sets pReport before the prints grid is loaded, and Save relies
        /// on that report.
        /// </summary>
        private void dlgPreviewPdfDoc_Load(object sender, EventArgs e)
        {
            btnReprint_Click(null, null);
            LoadData();
        }

        /// <summary>
        /// Exports pReport to an in-memory PDF with embedded fonts and with copying, annotating and
        /// modifying disallowed, stamped with the current user's name as creator. It writes nothing
        /// to the database; any failure, including a null pReport, is logged, reported to the user
        /// and returns null.
        /// </summary>
        private byte[] SaveReportIntoDB()
        {
            try
            {
                Report rep = this.pReport;
                FastReport.Export.Pdf.PDFExport pdfexp = new FastReport.Export.Pdf.PDFExport();
                pdfexp.AllowCopy = false;
                pdfexp.EmbeddingFonts = true;
                pdfexp.AllowAnnotate = false;
                pdfexp.AllowModify = false;
                pdfexp.Outline = false;
                pdfexp.HideWindowUI = false;
                pdfexp.Creator = GV.gv.UserData.Name;

                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                rep.Export((ExportBase)pdfexp, stream);

                byte[] file = stream.ToArray();

                return file;
            }
            catch (Exception exception)
            {
                FileUtils.WriteInLogIMA("Error in export to pdf: " + exception.Message);
                Functions.ShowInsertError();
                return null;
            }
        }

        /// <summary>
        /// Inserts a new print row for the offer inside a transaction. When
        /// ConstAddAdministration.BtnIsChecked is true, the row gets a null file and the PDF is
        /// exported to a temporary file and stored through FileUtils.SaveFileToDB against the new
        /// row's key. Otherwise the PDF bytes go straight into the row. The prints grid is reloaded
        /// after a commit.
        /// </summary>
        private void SaveFileIntoDB()
        {
            dlgProgressBar dlg = new dlgProgressBar();
            try
            {
                dlg.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationIma.SavingFileInDB);
                dlg.Text = pLanguageClass.lngMain.TranslateOneValue(TranslationIma.SavingFileInDB);
                dlg.Show();
                dlg.Refresh();
                // Lets the progress dialog paint before the slow export and insert begin.
                Application.DoEvents();

                // The offer row is read for its current printnumber; the new print is stored with
                // that number plus 1, so a null value gives 1.
                TDataSetStruct ds = DBUtils.GetDataSet(FormsSQL.HOTELEVENTOFFER.commandSelect + pHotEvID);

                MySqlCommand command = DBUtils.CommandInsert();
                command.CommandText = FormsSQL.HOTELEVENTOFFERPRINT.commandInsert;
                if (ConstAddAdministration.BtnIsChecked)
                    command.Parameters.Add(DBUtils.GetDBParamBinary(ConstHotelEventOfferPrint.file, DBNull.Value));
                else
                {
                    byte[] pdfFile = SaveReportIntoDB();
                    // Returns before any transaction has begun; the finally block still closes the
                    // progress dialog.
                    if (pdfFile == null)
                        return;
                    command.Parameters.Add(DBUtils.GetDBParamBinary(ConstHotelEventOfferPrint.file, pdfFile));
                }
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ConstHotelEventOfferPrint.insertUserID, GV.gv.UserData.ID));
                MySqlParameter prm = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ConstHotelEventOfferPrint.idhoteleventoffer, pHotEvID));
                MySqlParameter prm4 = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ConstHotelEventOfferPrint.printnumber, FinFunc.GetObjValInt(ds.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.printnumber], 0) + 1));

                // The transaction starts just before the insert, and the command must be bound to
                // it explicitly so that Rollback and Commit cover the insert.
                DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();

                // Key of the row just inserted, used to attach the file stored in the
                // external-file mode.
                int pk = DBUtils.ReturnPK(FormsSQL.HOTELEVENTOFFERPRINT.TableName, ConstHotelEventOfferPrint.id);

                if (ConstAddAdministration.BtnIsChecked)
                {
                    try
                    {
                        Report rep = this.pReport;
                        FastReport.Export.Pdf.PDFExport pdfexp = new FastReport.Export.Pdf.PDFExport();
                        pdfexp.AllowCopy = false;
                        pdfexp.EmbeddingFonts = true;
                        pdfexp.AllowAnnotate = false;
                        pdfexp.AllowModify = false;
                        pdfexp.Outline = false;
                        pdfexp.HideWindowUI = false;
                        pdfexp.Creator = GV.gv.UserData.Name;

                        TDataSetStruct dsStruct = DBUtils.GetDataSet(FormsSQL.HOTELEVENTOFFER.commandSelect + pHotEvID);

                        // Temporary file name built from the offer's fileoffer value plus its id,
                        // with invalid path characters removed and the PDF extension added.
                        string pathToSave = Path.GetTempPath() + Functions.RemoveInvalidFilePathCharacters(dsStruct.dataSet.Tables[0].Rows[0][ConstHotelEventOffer.fileoffer].ToString() + pHotEvID.ToString(), "") + FileUtils.fileDotPdf;
                        rep.Export((ExportBase)pdfexp, pathToSave);
                        dlgProgressBar_2Bars pb2B = new dlgProgressBar_2Bars();

                        // A return of -1 from SaveFileToDB is turned into an exception so the
                        // catch below rolls back the inserted print row.
                        if (FileUtils.SaveFileToDB(pathToSave, FormsSQL.HOTELEVENTOFFERPRINT.TableName, pk, 3, pb2B, false, false, false) == -1)
                            throw new ArgumentException("SaveReportIntoDB -> Error in SaveFileToDB");

                        pb2B.Dispose();
                    }
                    catch (Exception exception)
                    {
                        FileUtils.WriteInLogIMA("Error in export to pdf: " + exception.Message);
                        Functions.ShowInsertError();
                        DBUtils.Rollback();
                        return;
                    }
                }

                // The commit happens only after the row and, in the external mode, the file are
                // both stored; the grid then reloads to show the new print.
                TBaseStruct c = DBUtils.Commit();
                LoadData();
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgRepOffer_ima2 -> SaveFileIntoDB -> Error while exporting report " + " : " + ex.Message);
                DialogResult dr1 = gf.pMessage(pOut.Error.ReportError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            finally
            {
                dlg.Close();
                dlg.Dispose();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileIntoDB();
        }

        /// <summary>
        /// Fills the prints grid for the current offer. On success it applies saved grid
        /// properties, makes the insert date column fill the spare width and sorts newest first. A
        /// failed query is only logged, and the grid keeps its previous content.
        /// </summary>
        private void LoadData()
        {
            TDataSetStruct d = DBUtils.GetDataSet(string.Format(FormsSQL.HOTELEVENTOFFERPRINT.commandSelectAll, GV.gv.IMA_MainDBName, pHotEvID));
            if (d.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(pDBGridViewSpecial_Ima21, this.Name);
                pDBGridViewSpecial_Ima21.Setup(d.dataSet, ConstHotelEventOfferPrint.id, GV.gv.UserData.HeadersMultiline);

                pDBGridViewSpecial_Ima21.Columns[ConstCityCategory.dateinsert].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                pDBGridViewSpecial_Ima21.Columns[ConstCityCategory.name].Width = 70;
                pDBGridViewSpecial_Ima21.Sort(pDBGridViewSpecial_Ima21.Columns[ConstCityCategory.dateinsert], ListSortDirection.Descending);
            }
            else
            {
                FileUtils.WriteInLogIMA("HotelEvents -> OfferPrint -> Error while LoadData" + " ---> " + d.BasePackage.LogMessage);
            }
        }

        /// <summary>
        /// Opens a saved print in the system's default application and deletes the temporary copy
        /// once that process exits. An id of -1 means the PDF bytes live in the print row itself;
        /// they are written to a temp file named after the server date ticks. Any other id is
        /// fetched through FileUtils.GetFileFromDB_New. A missing inline file shows an error and
        /// returns false.
        /// </summary>
        bool IsFileOpened(int fildID, int offerPrintID)
        {
            if (fildID == -1)
            {
                TDataSetStruct dss1 = DBUtils.GetDataSet(FormsSQL.HOTELEVENTOFFERPRINT.commandSelect + offerPrintID);

                try
                {
                    if (dss1.dataSet.Tables[0].Rows[0][ConstHotelEventOfferPrint.file] == DBNull.Value)
                    {
                        DialogResult dr = gf.pMessage(pOut.Error.ReportError);
                        return false;
                    }

                    string tempPathFile = Path.GetTempPath() + GV.gv.ServerDate.date.Ticks.ToString() + FileUtils.fileDotPdf;

                    byte[] file = (byte[])dss1.dataSet.Tables[0].Rows[0][ConstHotelEventOfferPrint.file];

                    FileStream stream = new FileStream(tempPathFile, FileMode.Create, FileAccess.ReadWrite);
                    BinaryWriter bw = new BinaryWriter(stream);

                    bw.Write(file);
                    bw.Close();

                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = tempPathFile;
                    bool started = proc.Start();
                    // The call blocks until the viewer exits, so the temp file can be deleted
                    // afterwards.
                    proc.WaitForExit();

                    File.Delete(tempPathFile);
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("HotelEvents -> OfferPrint -> Error while opening file: " + ex.Message);
                    return false;
                }
            }
            else
            {
                string tempPathFile = FileUtils.GetFileFromDB_New(fildID);

                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = tempPathFile;
                bool started = proc.Start();
                // The temp file is deleted only when a process was started; without one it stays
                // in the temp folder.
                if (started)
                {
                    proc.WaitForExit();

                    File.Delete(tempPathFile);
                }
            }

            return true;
        }

        /// <summary>
        /// Handler for btnOpenFile. An empty grid does nothing; a null idfile cell reads as -1,
        /// which selects the inline-PDF path for the selected print.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            if (pDBGridViewSpecial_Ima21.Rows.Count == 0)
                return;

            bool opened = IsFileOpened(FinFunc.GetObjValInt(pDBGridViewSpecial_Ima21.MyCurrentRow.Cells[ConstHotelEventOfferPrint.idfile].Value, -1), pDBGridViewSpecial_Ima21.CurrentID);
        }

        bool allowCheckToggle = true;
        /// <summary>
        /// Makes Rooming report and header mutually exclusive. Checking this box disables and
        /// clears the other box, and unchecking it enables the other box again. Clearing the other
        /// box raises its handler, which leaves this box enabled because that box is now unchecked.
        /// </summary>
        private void chbRepPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (!allowCheckToggle)
                return;

            allowCheckToggle = true;

            chbRepEmail.Enabled = !chbRepPrint.Checked;
            if (!chbRepEmail.Enabled)
                chbRepEmail.Checked = false;
        }

        /// <summary>
        /// Mirror of the Rooming report handler: checking header disables and clears Rooming
        /// report.
        /// </summary>
        private void chbRepEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (!allowCheckToggle)
                return;

            allowCheckToggle = true;

            chbRepPrint.Enabled = !chbRepEmail.Checked;
            if (!chbRepPrint.Enabled)
                chbRepPrint.Checked = false;
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base dialog's
        /// own disposal.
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
        /// Designer layout. It adds the new controls to the inherited left menu and brings each one
        /// to the front with SetChildIndex 0. It hides btnEmail1 and the inherited
        /// chbShowPrintedAtFromRepository, makes the rooming grid the default source and wires the
        /// button, check box and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgRepHotelEventOffer));
            this.btnReprint = new pButton();
            this.btnEmail1 = new pButton();
            this.lblSource = new pLabel();
            this.radioFormular = new pRadioButton();
            this.radioGridSource = new pRadioButton();
            this.btnSave = new pButton();
            this.pnlPrints = new pPanel();
            this.pDBGridViewSpecial_Ima21 = new pDBGridViewSpecial_Ima2();
            this.pnlGridSeparator = new pPanel();
            this.pnlGridHeader = new pPanel();
            this.btnOpenFile = new pButton();
            this.lblPrints = new pLabel();
            this.chbRepPrint = new pCheckBox();
            this.chbRepEmail = new pCheckBox();
            this.checkIncludeSummary = new pCheckBox();
            this.pnlLeftMenu.SuspendLayout();
            ((ISupportInitialize)this.imgRepPrevBottom).BeginInit();
            this.pnlRepPrevMain.SuspendLayout();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlPrints.SuspendLayout();
            ((ISupportInitialize)this.pDBGridViewSpecial_Ima21).BeginInit();
            this.pnlGridHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // reppreview
            // 
            this.reppreview.Location = new Point(313, 0);
            this.reppreview.Size = new Size(675, 631);
            // 
            // pnlLeftMenu
            // 
            this.pnlLeftMenu.Controls.Add(this.checkIncludeSummary);
            this.pnlLeftMenu.Controls.Add(this.chbRepEmail);
            this.pnlLeftMenu.Controls.Add(this.chbRepPrint);
            this.pnlLeftMenu.Controls.Add(this.pnlPrints);
            this.pnlLeftMenu.Controls.Add(this.btnSave);
            this.pnlLeftMenu.Controls.Add(this.radioGridSource);
            this.pnlLeftMenu.Controls.Add(this.radioFormular);
            this.pnlLeftMenu.Controls.Add(this.lblSource);
            this.pnlLeftMenu.Controls.Add(this.btnReprint);
            this.pnlLeftMenu.Size = new Size(305, 631);
            this.pnlLeftMenu.Controls.SetChildIndex(this.imgRepPrevBottom, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbShowPrintedAtFromRepository, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnReprint, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.lblSource, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.radioFormular, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.radioGridSource, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.btnSave, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.pnlPrints, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbRepPrint, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.chbRepEmail, 0);
            this.pnlLeftMenu.Controls.SetChildIndex(this.checkIncludeSummary, 0);
            // 
            // imgRepPrevBottom
            // 
            this.imgRepPrevBottom.Location = new Point(0, 403);
            // 
            // pnlRepPrevMain
            // 
            this.pnlRepPrevMain.Size = new Size(1011, 631);
            // 
            // as1
            // 
            this.as1.Location = new Point(988, 0);
            this.as1.Size = new Size(23, 631);
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(77, 4);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new Point(3335, 6);
            // 
            // btnEmail1
            // 
            this.btnEmail1.Location = new Point(-59, 4);
            this.btnEmail1.Visible = false;
            this.btnEmail1.Name = "btnEmail1";
            this.pPanel3.Controls.Add(this.btnEmail1);
            // 
            // chbShowPrintedAtFromRepository
            // 
            this.chbShowPrintedAtFromRepository.Location = new Point(22, 12);
            this.chbShowPrintedAtFromRepository.Visible = false;
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 631);
            this.pPanel1.Size = new Size(1011, 36);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(385, 1);
            // 
            // btnReprint
            // 
            this.btnReprint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnReprint.Location = new Point(189, 216);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new Size(100, 27);
            this.btnReprint.TabIndex = 26;
            this.btnReprint.Text = "Show";
            this.btnReprint.UseVisualStyleBackColor = true;
            this.btnReprint.Click += new EventHandler(this.btnReprint_Click);
            // 
            // lblSource
            // 
            this.lblSource.ForeColor = Color.WhiteSmoke;
            this.lblSource.Int1 = 0;
            this.lblSource.Location = new Point(22, 41);
            this.lblSource.Name = "lblSource";
            this.lblSource.pText1 = "";
            this.lblSource.pText2 = "";
            this.lblSource.pText3 = "";
            this.lblSource.Size = new Size(253, 17);
            this.lblSource.TabIndex = 27;
            this.lblSource.Text = "Data source";
            this.lblSource.UseCompatibleTextRendering = true;
            // 
            // radioFormular
            // 
            this.radioFormular.ForeColor = Color.WhiteSmoke;
            this.radioFormular.Location = new Point(44, 91);
            this.radioFormular.Name = "radioFormular";
            this.radioFormular.Size = new Size(213, 24);
            this.radioFormular.TabIndex = 28;
            this.radioFormular.Text = "Formular";
            this.radioFormular.UseVisualStyleBackColor = true;
            // 
            // radioGridSource
            // 
            this.radioGridSource.Checked = true;
            this.radioGridSource.ForeColor = Color.WhiteSmoke;
            this.radioGridSource.Location = new Point(44, 61);
            this.radioGridSource.Name = "radioGridSource";
            this.radioGridSource.Size = new Size(213, 24);
            this.radioGridSource.TabIndex = 29;
            this.radioGridSource.TabStop = true;
            this.radioGridSource.Text = "Rooming grid";
            this.radioGridSource.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Location = new Point(96, 261);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(193, 26);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "Save to repository";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // pnlPrints
            // 
            this.pnlPrints.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlPrints.Controls.Add(this.pDBGridViewSpecial_Ima21);
            this.pnlPrints.Controls.Add(this.pnlGridSeparator);
            this.pnlPrints.Controls.Add(this.pnlGridHeader);
            this.pnlPrints.Gradient = true;
            this.pnlPrints.GradientEndColor = Color.FromArgb(191, 219, 255);
            this.pnlPrints.GradientStartColor = Color.FromArgb(225, 238, 255);
            this.pnlPrints.Location = new Point(7, 293);
            this.pnlPrints.Name = "pnlPrints";
            this.pnlPrints.Padding = new Padding(2);
            this.pnlPrints.Size = new Size(282, 323);
            this.pnlPrints.TabIndex = 47;
            // 
            // pDBGridViewSpecial_Ima21
            // 
            this.pDBGridViewSpecial_Ima21.AllowUserToAddRows = false;
            this.pDBGridViewSpecial_Ima21.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial_Ima21.BackgroundColor = Color.Silver;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Tahoma", 9F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.pDBGridViewSpecial_Ima21.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Tahoma", 8F);
            defaultCellStyle.ForeColor = Color.DimGray;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.pDBGridViewSpecial_Ima21.DefaultCellStyle = defaultCellStyle;
            this.pDBGridViewSpecial_Ima21.DisplayBlobRectangle = true;
            this.pDBGridViewSpecial_Ima21.Dock = DockStyle.Fill;
            this.pDBGridViewSpecial_Ima21.GridSettings = this.grs;
            this.pDBGridViewSpecial_Ima21.HiddenFields = (System.Collections.Specialized.StringCollection)resources.GetObject("pDBGridViewSpecial_Ima21.HiddenFields");
            this.pDBGridViewSpecial_Ima21.HideFieldsSetAsHidden = true;
            this.pDBGridViewSpecial_Ima21.Language = null;
            this.pDBGridViewSpecial_Ima21.Location = new Point(2, 34);
            this.pDBGridViewSpecial_Ima21.MenuImageList = null;
            this.pDBGridViewSpecial_Ima21.MultiSelect = false;
            this.pDBGridViewSpecial_Ima21.Name = "pDBGridViewSpecial_Ima21";
            this.pDBGridViewSpecial_Ima21.NoOrderFields = null;
            this.pDBGridViewSpecial_Ima21.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial_Ima21.ReadOnly = true;
            this.pDBGridViewSpecial_Ima21.RowHeadersWidth = 21;
            this.pDBGridViewSpecial_Ima21.RowTemplate.Height = 17;
            this.pDBGridViewSpecial_Ima21.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial_Ima21.ShowChecks = false;
            this.pDBGridViewSpecial_Ima21.ShowColProp = true;
            this.pDBGridViewSpecial_Ima21.ShowExport = true;
            this.pDBGridViewSpecial_Ima21.ShowZeros = true;
            this.pDBGridViewSpecial_Ima21.Size = new Size(278, 287);
            this.pDBGridViewSpecial_Ima21.StandardTab = true;
            this.pDBGridViewSpecial_Ima21.TabIndex = 45;
            this.pDBGridViewSpecial_Ima21.WrapTitle = false;
            // 
            // pnlGridSeparator
            // 
            this.pnlGridSeparator.BackColor = Color.Transparent;
            this.pnlGridSeparator.Dock = DockStyle.Top;
            this.pnlGridSeparator.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGridSeparator.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGridSeparator.Location = new Point(2, 29);
            this.pnlGridSeparator.Name = "pnlGridSeparator";
            this.pnlGridSeparator.Size = new Size(278, 5);
            this.pnlGridSeparator.TabIndex = 47;
            // 
            // pnlGridHeader
            // 
            this.pnlGridHeader.BackColor = Color.Transparent;
            this.pnlGridHeader.Controls.Add(this.btnOpenFile);
            this.pnlGridHeader.Controls.Add(this.lblPrints);
            this.pnlGridHeader.Dock = DockStyle.Top;
            this.pnlGridHeader.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlGridHeader.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlGridHeader.Location = new Point(2, 2);
            this.pnlGridHeader.Name = "pnlGridHeader";
            this.pnlGridHeader.Size = new Size(278, 27);
            this.pnlGridHeader.TabIndex = 46;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpenFile.Location = new Point(200, 1);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new Size(75, 23);
            this.btnOpenFile.TabIndex = 45;
            this.btnOpenFile.Text = "Show";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new EventHandler(this.pButton1_Click);
            // 
            // lblPrints
            // 
            this.lblPrints.AutoSize = true;
            this.lblPrints.BackColor = Color.Transparent;
            this.lblPrints.Cursor = Cursors.Default;
            this.lblPrints.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.lblPrints.ForeColor = Color.RoyalBlue;
            this.lblPrints.Int1 = 0;
            this.lblPrints.Location = new Point(3, 3);
            this.lblPrints.Name = "lblPrints";
            this.lblPrints.pText1 = "";
            this.lblPrints.pText2 = "";
            this.lblPrints.pText3 = "";
            this.lblPrints.Size = new Size(55, 21);
            this.lblPrints.TabIndex = 44;
            this.lblPrints.Text = "Prints";
            this.lblPrints.UseCompatibleTextRendering = true;
            // 
            // chbRepPrint
            // 
            this.chbRepPrint.ForeColor = Color.WhiteSmoke;
            this.chbRepPrint.Location = new Point(22, 132);
            this.chbRepPrint.Name = "chbRepPrint";
            this.chbRepPrint.Size = new Size(265, 24);
            this.chbRepPrint.TabIndex = 48;
            this.chbRepPrint.Text = "Rooming report";
            this.chbRepPrint.UseVisualStyleBackColor = true;
            this.chbRepPrint.CheckedChanged += new EventHandler(this.chbRepPrint_CheckedChanged);
            // 
            // chbRepEmail
            // 
            this.chbRepEmail.ForeColor = Color.WhiteSmoke;
            this.chbRepEmail.Location = new Point(22, 159);
            this.chbRepEmail.Name = "chbRepEmail";
            this.chbRepEmail.Size = new Size(265, 24);
            this.chbRepEmail.TabIndex = 49;
            this.chbRepEmail.Text = "header";
            this.chbRepEmail.UseVisualStyleBackColor = true;
            this.chbRepEmail.CheckedChanged += new EventHandler(this.chbRepEmail_CheckedChanged);
            // 
            // checkIncludeSummary
            // 
            this.checkIncludeSummary.ForeColor = Color.WhiteSmoke;
            this.checkIncludeSummary.Location = new Point(22, 186);
            this.checkIncludeSummary.Name = "checkIncludeSummary";
            this.checkIncludeSummary.Size = new Size(265, 24);
            this.checkIncludeSummary.TabIndex = 50;
            this.checkIncludeSummary.Text = "gridSummary";
            this.checkIncludeSummary.UseVisualStyleBackColor = true;
            // 
            // dlgRepHotelEventOffer
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1011, 667);
            this.Name = "dlgRepHotelEventOffer";
            this.Text = "Hotel event offer";
            this.Load += new EventHandler(this.dlgPreviewPdfDoc_Load);
            this.pnlLeftMenu.ResumeLayout(false);
            this.pnlLeftMenu.PerformLayout();
            ((ISupportInitialize)this.imgRepPrevBottom).EndInit();
            this.pnlRepPrevMain.ResumeLayout(false);
            this.pnlRepPrevMain.PerformLayout();
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlPrints.ResumeLayout(false);
            ((ISupportInitialize)this.pDBGridViewSpecial_Ima21).EndInit();
            this.pnlGridHeader.ResumeLayout(false);
            this.pnlGridHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
