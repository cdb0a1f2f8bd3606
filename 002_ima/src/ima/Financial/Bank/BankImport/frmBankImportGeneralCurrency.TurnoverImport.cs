/*
 * Imports a semicolon-separated bank file into the bankforgalom table and shows the imported
 * movements in a filterable grid. ImportFile first parses every line of the chosen file into an
 * in-memory table of six text columns. It then opens one database transaction and inserts a
 * bankforgalom row marked kimutat0 = 2 for each line whose amount parses, and any exception rolls
 * the whole batch back. The bankImportID form field is resolved once through ManagerRequest and
 * kept for later imports. LoadButton_Click checks the supplier combo, then calls LoadGrid, which
 * builds SQL fragments from the filter controls, picks a query by two checkboxes and loads the
 * result into GridFilter.
 */
namespace ima.Financial.Bank.BankImport
{
    using DatabaseUtils;
    using ima;
    using MySql.Data.MySqlClient;
    using pComponents;
    using Repository;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Utils;
    using Utils.Definitions;

    public partial class frmBankImportGeneralCurrency : frmChildBase
    {
        /// <summary>
        /// Static holder for one lookup; ImportFile calls it only while bankImportID is still -1,
        /// so the lookup runs at most once per form until it succeeds.
        /// </summary>
        private static class ManagerRequest
        {
            /// <summary>
            /// The client the bank's movements are imported for: the first bank account; -1 when
            /// there is none.
            /// </summary>
            public static int SendBankIMPClient()
            {
                // The value is passed through unchanged; ImportFile treats -1 as a failed
                // connection and rolls back its transaction.
                return BankFunc.CheckBkImport();
            }
        }

        // Fájl beolvasás
        private void ImportFile()
        {
            // A transzform táblában kialakítjuk az összes oszlopot, hogy ne kelljen törődjünk á fájl felépítéssel
            DataSet dataSet = new DataSet();
            // Rows are added by position from itemArray below, so the order of these Add calls
            // decides where each parsed field lands: field 0 goes to KK0001_bev_rec, 1 to
            // KK0001_Datum, 2 to KK0001_iratAzon, the amount from field 3 to KK0001_partnerName, 7
            // to KK0001_tartoz and 13 to KK0001_kovet.
            DataTable f3f28e2674264bd26f871712c84775772 = dataSet.Tables.Add();
            f3f28e2674264bd26f871712c84775772.Columns.Add("KK0001_bev_rec", typeof(string));
            f3f28e2674264bd26f871712c84775772.Columns.Add("KK0001_Datum", typeof(string));
            DataColumn column = f3f28e2674264bd26f871712c84775772.Columns.Add("KK0001_iratAzon", typeof(string));
            f3f28e2674264bd26f871712c84775772.Columns.Add("KK0001_partnerName", typeof(string));
            DataColumn column2 = f3f28e2674264bd26f871712c84775772.Columns.Add("KK0001_tartoz", typeof(string));
            DataColumn column3 = f3f28e2674264bd26f871712c84775772.Columns.Add("KK0001_kovet", typeof(string));
            OpenFileDialog dialog = new OpenFileDialog();
            // If the dialog is cancelled the table stays empty, but the database block below still
            // runs, inserts nothing, then reloads the import lines.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is kept on the form in selectedFileName.
                this.selectedFileName = dialog.FileName;
                // The file is read with the fixed code page Encoding.GetEncoding(0x4e4) rather
                // than StreamReader's default encoding detection.
                StreamReader reader = new StreamReader(File.OpenRead(dialog.FileName), Encoding.GetEncoding(0x4e4));
                while (!reader.EndOfStream)
                {
                    // All double quotes are removed before splitting, so quoted fields lose their
                    // quotes, and a semicolon inside quotes still splits the field.
                    string str = reader.ReadLine().Replace("\"", "");
                    char[] separator = new char[] { ';' };
                    string[] strArray = str.Split(separator);
                    // Every field defaults to an empty string. Each read below has its own empty
                    // catch, so a short line fills only the fields it has. For example, a line
                    // with five fields fills str2 to str5 and leaves str6 and str7 as "".
                    string str2 = "";
                    string str3 = "";
                    string str4 = "";
                    string str5 = "";
                    string str6 = "";
                    string str7 = "";
                    try
                    {
                        char[] chArray2 = new char[] { ' ' };
                        // Removes the "Nap:" prefix and keeps the text before the first space, so
                        // "Nap:17 abc" gives "17". If a space follows the prefix directly, the
                        // result is "".
                        str2 = strArray[0].ToString().Replace("Nap:", "").Split(chArray2)[0];
                    }
                    catch
                    {
                    }
                    try
                    {
                        str3 = strArray[1];
                    }
                    catch
                    {
                    }
                    try
                    {
                        str4 = strArray[2];
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Amount text: spaces are dropped and "." becomes the current UI culture's
                        // decimal separator. Under a comma culture, "1 234.50" becomes "1234,50".
                        str5 = strArray[3].ToString().Replace(" ", "").Replace(".", CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
                    }
                    catch
                    {
                    }
                    try
                    {
                        str6 = strArray[7];
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Field 13 is read first; an outer catch leaves str7 empty when the line
                        // is too short.
                        str7 = strArray[13].ToString();
                        try
                        {
                            if (SettingsFromDB.Sett_BarionImportSepparatorString != "")
                            {
                                // When the separator setting is non-empty, only the text after its
                                // first occurrence is kept. With separator "|", "abc|def" keeps
                                // "def".
                                str7 = str7.Substring(str7.IndexOf(SettingsFromDB.Sett_BarionImportSepparatorString) + SettingsFromDB.Sett_BarionImportSepparatorString.Length);
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                    // Values must follow the column order set up above, because
                    // DataRowCollection.Add assigns them by index.
                    object[] itemArray = new object[] { str2, str3, str4, str5, str6, str7 };
                    f3f28e2674264bd26f871712c84775772.Rows.Add(itemArray);
                }
            }
            // Only the database work is inside this try; exceptions from opening or reading the
            // file happen earlier and are not caught here.
            try
            {
                // The transaction is opened before the import id is resolved, so the -1 branch
                // below has a transaction to roll back.
                TTransactionStruct struct2 = DBUtils.BeginTransaction();
                if (this.bankImportID == -1)
                {
                    this.bankImportID = ManagerRequest.SendBankIMPClient();
                }
                // -1 means no import id could be found, either from the form field or from the
                // lookup. Nothing is inserted and the grid is not reloaded.
                if (this.bankImportID == -1)
                {
                    DBUtils.Rollback();
                    gf.pMessage("Nem sikerült csatlakozni a banki importálóhoz!\nIndítsa újra az NGM-et.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
                dlgProgressBar bar = new dlgProgressBar {
                    pLabel1 = { Text = pLanguageClass.lngMain.TranslateOneValue("Bank import file előkészítése NGM-hez ...") },
                    Text = pLanguageClass.lngMain.TranslateOneValue("Bank import file előkészítése NGM-hez ...")
                };
                bar.Show(this);
                // The bar counts every parsed row, including rows skipped below, so it reaches
                // Maximum at the end of the loop.
                bar.progBar.Maximum = f3f28e2674264bd26f871712c84775772.Rows.Count;
                bar.progBar.Value = 0;
                // A single command object is reused for all rows; only its parameters change per
                // row.
                MySqlCommand command = DBUtils.CommandInsert();
                // kimutat0 = 2 and irany0 = 1 are fixed in the SQL text. LoadGrid's bankforgalom
                // query selects rows by kimutat0 = 2.
                command.CommandText = "INSERT INTO bankforgalom (MegikId1, Datum2, MegikId2, Megnevezes3, KerethitelRef_HitelAzon, Forgalmiirany4, Tartozik5, Kovetel6,  Megjegyzes7, iktatoSzam2, kimutat0, irany0) VALUES (@b,@c,@d,@e,@f,@g,@h,@i,@j,@serial,2,1)";
                foreach (DataRow row in f3f28e2674264bd26f871712c84775772.Rows)
                {
                    // The amount stored in KK0001_partnerName is parsed after removing dots. The
                    // same constant is used as the fallback value and in the check below, so rows
                    // whose text gives no number are skipped without an insert.
                    decimal d = FinFunc.GetObjValDecimal(row["KK0001_partnerName"].ToString().Replace(".", ""), new decimal(-1, -1, -1, true, 0), false);
                    if (d != new decimal(-1, -1, -1, true, 0))
                    {
                        // Clearing is needed because the command is shared: without it, parameters
                        // from earlier rows would pile up under the same names.
                        command.Parameters.Clear();
                        command.Parameters.Add(DBUtils.GetDBParamString("@b", row["KK0001_Datum"]));
                        command.Parameters.Add(DBUtils.GetDBParamInt32("@c", this.bankImportID));
                        command.Parameters.Add(DBUtils.GetDBParamInt32("@d", row["KK0001_bev_rec"]));
                        // Rows whose KK0001_Datum text equals the literal "Áru ellenértéke" get an
                        // empty @e. Otherwise a zero or positive amount takes @e from
                        // KK0001_tartoz and a negative one takes it from KK0001_kovet.
                        if (row["KK0001_Datum"].ToString() == "Áru ellenértéke")
                        {
                            command.Parameters.Add(DBUtils.GetDBParamString("@e", ""));
                        }
                        else if (d >= 0.0M)
                        {
                            command.Parameters.Add(DBUtils.GetDBParamString("@e", row["KK0001_tartoz"]));
                        }
                        else
                        {
                            command.Parameters.Add(DBUtils.GetDBParamString("@e", row["KK0001_kovet"]));
                        }
                        command.Parameters.Add(DBUtils.GetDBParamString("@f", row["KK0001_iratAzon"]));
                        // The sign splits the amount between two columns. For d = 1500, @g = 1500
                        // and @h = NULL; for d = -1500, @g = NULL and @h = 1500. For d = 0, both
                        // are NULL.
                        if (d > 0.0M)
                        {
                            command.Parameters.Add(DBUtils.GetDBParamDecimal("@g", d));
                        }
                        else
                        {
                            command.Parameters.Add(DBUtils.GetDBParamDecimal("@g", DBNull.Value));
                        }
                        if (d < 0.0M)
                        {
                            command.Parameters.Add(DBUtils.GetDBParamDecimal("@h", -d));
                        }
                        else
                        {
                            command.Parameters.Add(DBUtils.GetDBParamDecimal("@h", DBNull.Value));
                        }
                        // The command is bound to the open transaction on every row, so each
                        // insert takes part in the single commit or rollback.
                        command.Transaction = DBUtils.dbTransaction;
                        command.ExecuteNonQuery();
                    }
                    // Progress advances for skipped rows as well. DoEvents lets the form repaint
                    // during long files.
                    bar.progBar.Value += 1;
                    bar.Refresh();
                    Application.DoEvents();
                }
                // The bar is disposed only on success; on an exception the catch returns without
                // disposing it.
                bar.Dispose();
                // All inserts become visible together here; an exception on any row rolls back
                // every earlier row of this file.
                TBaseStruct struct3 = DBUtils.Commit();
            }
            catch (Exception exception)
            {
                // Any failure in the loop, in the lookup or in the commit ends here. The
                // transaction is rolled back, the message is logged and the grid is not reloaded.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Hiba az adatok feltöltésében:" + exception.Message);
                gf.pMessage("Hiba a főtábla adatok összeállításában, forduljon a programozóhoz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }
            // Runs only after a successful commit, or after an empty import when the dialog was
            // cancelled. Setting both date fields to -1 clears them, since -1 is the unset value
            // LoadGrid also checks for.
            this.LoadImportLines();
            this.txtBank.Text = pLanguageClass.lngMain.TranslateOneValue("Tovább a bekötésekre");
            this.txtFISAccountingDateOrder.Value = -1;
            this.txtFISAccountingDate.Value = -1;
        }


        private void LoadButton_Click(object sender, EventArgs e)
        {
            // A selected combo value below 1 means no supplier is chosen, so no query runs.
            if (Functions.ComboSelValue(this.LstBankTypeF) < 1.0)
            {
                gf.pMessage("Töltsön be egy szállítót!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else
            {
                // The supplier's _Id0 column is read from the combo; -1 means it has no contact
                // record, and the grid is not loaded.
                if (FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.LstBankTypeF, "_Id0", "_Neve1"), -1) == -1)
                {
                    gf.pMessage("Ez a szállító nem szerepel a kapcsolatok között. Rögzítse a kapcsolatok között, és töltse be a szállítólistát!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }
                else
                {
                    // Passing the grid's current id lets LoadGrid relocate that row after
                    // reloading.
                    this.LoadGrid(this.GridFilter.CurrentID);
                }
            }
        }

        private void LoadGrid(int selectedId)
        {
            string str = "";
            string str2 = "";
            // -1 marks an unset date filter. Three cases follow: both bounds give a range, only a
            // start gives "<", and only an end gives ">".
            if ((this.FilterDateStart.Value > -1.0) || (this.FilterDateEnd.Value > -1.0))
            {
                if ((this.FilterDateStart.Value > -1.0) && (this.FilterDateEnd.Value > -1.0))
                {
                    // The filter compares text with text: the row's date formatted as yyyy.mm.dd
                    // joined with " - " and MegikId1, against each filter value as formatted by
                    // string.Format.
                    str2 = string.Format(" CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1) >='{0}' AND  CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1) <='{1}' ", this.FilterDateStart.Value, this.FilterDateEnd.Value);
                    // str holds the whole bankforgalom query. The date fragment str2 is spliced in
                    // after kimutat0 = 2, and rows are grouped by the llalapkivszoveg subselect,
                    // HitelAzon, Bef1Tip and iktatoSzam2. Multi-valued cells are joined with
                    // '<br>'.
                    str = string.Format(" (SELECT CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', (GROUP_CONCAT( DISTINCT CONCAT('[', llalapkivszoveg.`ModositoBetujel2` , ' ',(case(llalapkivszoveg.`FuggoOsszeg3`) when 'T' Then bankforgalom.Tartozik5 when 'K' Then bankforgalom.Kovetel6 else '0' END),' ]') separator '   '))) AS Datum FROM llalapkivszoveg WHERE ((llalapkivszoveg.tipus IN (SELECT `kategoria` WHERE (elteres1 IS NULL OR elteres1 = '' ) AND (elteres2 IS NULL OR elteres2 = '' ) AND (elteres3 IS NULL OR elteres3 = '' ) AND (elteres4 IS NULL OR elteres4 = '' ) AND (elteres5 IS NULL OR elteres5 = '' ) AND (elteres6 IS NULL OR elteres6 = '' ) AND (L5 IN (6,7) AND SzotarId IN (25) AND Hidden8 IN (1,2)))  OR llalapkivszoveg.tipus = '0') AND llalapkivszoveg.Kiiro3 = 'T') GROUP BY CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1)) AS dfewgfwerg, LEFT(bankforgalom.Megnevezes3,15) AS Bef1Tip, GROUP_CONCAT(DISTINCT bankforgalom.MegikId2  SEPARATOR '<br>') AS `MegikrMsz2`, bankforgalom.iktatoSzam2, GROUP_CONCAT(DISTINCT bankforgalom.KerethitelRef_HitelAzon SEPARATOR '<br>') AS `HitelAzon`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Forgalmiirany4 " + " SEPARATOR '<br>') AS `Megn3`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Tartozik5 " + " SEPARATOR '<br>') AS `Tartozik4`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Kovetel6 " + " SEPARATOR '<br>') AS `Kovetel6`, " + "GROUP_CONCAT(DISTINCT bankforgalom.AutomataBankImport_updated SEPARATOR '<br>') AS `AutomataBankImport_updated`, CASE SignumFormat16 WHEN '+' THEN 'Forintos utalás' ELSE 'Devizás utalás' END AS 'Te deviza, te forint ?' FROM bankforgalom  WHERE bankforgalom.`kimutat0`=2 " + str2 + " GROUP BY dfewgfwerg, HitelAzon, Bef1Tip, `bankforgalom`.`iktatoSzam2` ", this.FilterDateStart.Value, this.FilterDateEnd.Value);
                }
                else
                {
                    if (this.FilterDateStart.Value > -1.0)
                    {
                        // With only a start date, the row key must sort before that value.
                        str2 = string.Format(" CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1) <'{0}' ", this.FilterDateStart.Value);
                        str = string.Format(" (SELECT CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', (GROUP_CONCAT( DISTINCT CONCAT('[', llalapkivszoveg.`ModositoBetujel2` , ' ',(case(llalapkivszoveg.`FuggoOsszeg3`) when 'T' Then bankforgalom.Tartozik5 when 'K' Then bankforgalom.Kovetel6 else '0' END),' ]') separator '   '))) AS Datum FROM llalapkivszoveg WHERE ((llalapkivszoveg.tipus IN (SELECT `kategoria` WHERE (elteres1 IS NULL OR elteres1 = '' ) AND (elteres2 IS NULL OR elteres2 = '' ) AND (elteres3 IS NULL OR elteres3 = '' ) AND (elteres4 IS NULL OR elteres4 = '' ) AND (elteres5 IS NULL OR elteres5 = '' ) AND (elteres6 IS NULL OR elteres6 = '' ) AND (L5 IN (6,7) AND SzotarId IN (25) AND Hidden8 IN (1,2)))  OR llalapkivszoveg.tipus = '0') AND llalapkivszoveg.Kiiro3 = 'T') GROUP BY CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1)) AS dfewgfwerg, LEFT(bankforgalom.Megnevezes3,15) AS Bef1Tip, GROUP_CONCAT(DISTINCT bankforgalom.MegikId2  SEPARATOR '<br>') AS `MegikrMsz2`, bankforgalom.iktatoSzam2, GROUP_CONCAT(DISTINCT bankforgalom.KerethitelRef_HitelAzon SEPARATOR '<br>') AS `HitelAzon`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Forgalmiirany4 " + " SEPARATOR '<br>') AS `Megn3`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Tartozik5 " + " SEPARATOR '<br>') AS `Tartozik4`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Kovetel6 " + " SEPARATOR '<br>') AS `Kovetel6`, GROUP_CONCAT(DISTINCT bankforgalom.AutomataBankImport_updated SEPARATOR '<br>') AS `AutomataBankImport_updated`, CASE SignumFormat16 WHEN '+' THEN 'Forintos utalás' ELSE 'Devizás utalás' END AS 'Te deviza, te forint ?' FROM bankforgalom  WHERE bankforgalom.`kimutat0`=2 " + str2 + " GROUP BY dfewgfwerg, HitelAzon, Bef1Tip, `bankforgalom`.`iktatoSzam2` ", this.FilterDateStart.Value);
                    }
                    else
                    {
                        // With only an end date, the row key must sort after that value.
                        str2 = string.Format(" CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1) >'{0}' ", this.FilterDateEnd.Value);
                        str = string.Format(" (SELECT CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', (GROUP_CONCAT( DISTINCT CONCAT('[', llalapkivszoveg.`ModositoBetujel2` , ' ',(case(llalapkivszoveg.`FuggoOsszeg3`) when 'T' Then bankforgalom.Tartozik5 when 'K' Then bankforgalom.Kovetel6 else '0' END),' ]') separator '   '))) AS Datum FROM llalapkivszoveg WHERE ((llalapkivszoveg.tipus IN (SELECT `kategoria` WHERE (elteres1 IS NULL OR elteres1 = '' ) AND (elteres2 IS NULL OR elteres2 = '' ) AND (elteres3 IS NULL OR elteres3 = '' ) AND (elteres4 IS NULL OR elteres4 = '' ) AND (elteres5 IS NULL OR elteres5 = '' ) AND (elteres6 IS NULL OR elteres6 = '' ) AND (L5 IN (6,7) AND SzotarId IN (25) AND Hidden8 IN (1,2)))  OR llalapkivszoveg.tipus = '0') AND llalapkivszoveg.Kiiro3 = 'T') GROUP BY CONCAT(DATE_FORMAT(bankforgalom.Datum2, '%Y.%m.%d'),' - ', bankforgalom.MegikId1)) AS dfewgfwerg, LEFT(bankforgalom.Megnevezes3,15) AS Bef1Tip, GROUP_CONCAT(DISTINCT bankforgalom.MegikId2  SEPARATOR '<br>') AS `MegikrMsz2`, bankforgalom.iktatoSzam2, GROUP_CONCAT(DISTINCT bankforgalom.KerethitelRef_HitelAzon SEPARATOR '<br>') AS `HitelAzon`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Forgalmiirany4 " + " SEPARATOR '<br>') AS `Megn3`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Tartozik5 " + " SEPARATOR '<br>') AS `Tartozik4`, GROUP_CONCAT(DISTINCT " + " bankforgalom.Kovetel6 " + " SEPARATOR '<br>') AS `Kovetel6`, GROUP_CONCAT(DISTINCT bankforgalom.AutomataBankImport_updated SEPARATOR '<br>') AS `AutomataBankImport_updated`, CASE SignumFormat16 WHEN '+' THEN 'Forintos utalás' ELSE 'Devizás utalás' END AS 'Te deviza, te forint ?' FROM bankforgalom  WHERE bankforgalom.`kimutat0`=2 " + str2 + " GROUP BY dfewgfwerg, HitelAzon, Bef1Tip, `bankforgalom`.`iktatoSzam2` ", this.FilterDateEnd.Value);
                    }
                }
            }
            string str6 = "";
            string str7 = "";
            switch (this.txtStatus.SelectedIndex)
            {
                case 1:
                    str6 = "";
                    str7 = "";
                    break;
                case 2:
                    str6 = "";
                    str7 = "";
                    break;
                case 3:
                    str6 = "";
                    str7 = "";
                    break;
                case 4:
                    str6 = "";
                    str7 = "";
                    break;
            }
            string str3 = "";
            string str4 = "";
            // The same three-way pattern applies to banktranzakciok.Datum. The bounds come from
            // txtTotalCount and txtCryptogram parsed as integers, and int.MinValue marks text that
            // is empty or not a number.
            if ((FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue) != int.MinValue) || (FinFunc.GetObjValInt(this.txtCryptogram.Text, int.MinValue) != int.MinValue))
            {
                if ((FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue) != int.MinValue) && (FinFunc.GetObjValInt(this.txtCryptogram.Text, int.MinValue) != int.MinValue))
                {
                    // Range case: the formatted date must lie between the two integers compared as
                    // text, both ends included.
                    str4 = string.Format(" Date_format(banktranzakciok.Datum,'%Y.%m.%d')>= '{0}' AND Date_format(banktranzakciok.Datum,'%Y.%m.%d')<= '{1}' ", FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue), FinFunc.GetObjValInt(this.txtCryptogram.Text, int.MinValue));
                    // str3 is the banktranzakciok query, limited to BankTranFoTabla_iktatoSzam2 =
                    // 0 plus the str4 date fragment. It is grouped by the marker subselect,
                    // ADOSZAM and HitelKod.
                    str3 = string.Format(" (SELECT CONCAT(DATE_FORMAT(banktranzakciok.Datum, '%Y.%m.%d'),' - ', (GROUP_CONCAT( DISTINCT CONCAT('[', llalapkivszoveg.`ModositoBetujel2` , ' ',(case(llalapkivszoveg.`FuggoOsszeg3`) when 'T' Then banktranzakciok.Tartozik Else banktranzakciok.Kovetel END),' ]') separator ' '))) AS Datum FROM llalapkivszoveg WHERE ((llalapkivszoveg.tipus IN (SELECT `kategoria` WHERE (elteres1 IS NULL OR elteres1 = '' ) AND (elteres2 IS NULL OR elteres2 = '' ) AND (elteres3 IS NULL OR elteres3 = '' ) AND (elteres4 IS NULL OR elteres4 = '' ) AND (elteres5 IS NULL OR elteres5 = '' ) AND (elteres6 IS NULL OR elteres6 = '' ) AND (L5 IN (6,7) AND SzotarId IN (25) AND Hidden8 IN (1,2)))  OR llalapkivszoveg.tipus = '0') AND llalapkivszoveg.Kiiro3 = 'T') GROUP BY CONCAT(DATE_FORMAT(banktranzakciok.Datum, '%Y.%m.%d'),' - ', banktranzakciok.Megjegyzes)) AS dfewgfwerg, GROUP_CONCAT(DISTINCT banktranzakciok.Megjegyzes SEPARATOR '<br>') AS `BankTranFoTabla_iktatoSzam2`, banktranzakciok.ADOSZAM, banktranzakciok.HitelKod, GROUP_CONCAT(DISTINCT  banktranzakciok.Melyik  SEPARATOR '<br>') AS `Melyik`, GROUP_CONCAT(DISTINCT " + " banktranzakciok.Tartozik  SEPARATOR '<br>') AS `Tartozik`, GROUP_CONCAT(DISTINCT  banktranzakciok.Kovetel  SEPARATOR '<br>') AS `Kovetel`, GROUP_CONCAT(DISTINCT  banktranzakciok.AutomataBankImport_updated  SEPARATOR '<br>') AS `AutomataBankImport_updated`, CASE banktranzakciok.HitelKod WHEN '+' THEN 'Forintos utalás' ELSE 'Devizás utalás' END AS 'Te deviza, te forint ?' FROM banktranzakciok WHERE banktranzakciok.`BankTranFoTabla_iktatoSzam2`=0 " + str4 + " GROUP BY dfewgfwerg, ADOSZAM, HitelKod, `banktranzakciok`.`BankTranFoTabla_iktatoSzam2` ", FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue), FinFunc.GetObjValInt(this.txtCryptogram.Text, int.MinValue));
                }
                else
                {
                    if (FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue) != int.MinValue)
                    {
                        // Only the first field is set, so dates must sort before that value.
                        str4 = string.Format(" Date_format(banktranzakciok.Datum,'%Y.%m.%d')<'{0}' ", FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue));
                        str3 = string.Format(" (SELECT CONCAT(DATE_FORMAT(banktranzakciok.Datum, '%Y.%m.%d'),' - ', (GROUP_CONCAT( DISTINCT CONCAT('[', llalapkivszoveg.`ModositoBetujel2` , ' ',(case(llalapkivszoveg.`FuggoOsszeg3`) when 'T' Then banktranzakciok.Tartozik Else banktranzakciok.Kovetel END),' ]') separator ' '))) AS Datum FROM llalapkivszoveg WHERE ((llalapkivszoveg.tipus IN (SELECT `kategoria` WHERE (elteres1 IS NULL OR elteres1 = '' ) AND (elteres2 IS NULL OR elteres2 = '' ) AND (elteres3 IS NULL OR elteres3 = '' ) AND (elteres4 IS NULL OR elteres4 = '' ) AND (elteres5 IS NULL OR elteres5 = '' ) AND (elteres6 IS NULL OR elteres6 = '' ) AND (L5 IN (6,7) AND SzotarId IN (25) AND Hidden8 IN (1,2)))  OR llalapkivszoveg.tipus = '0') AND llalapkivszoveg.Kiiro3 = 'T') GROUP BY CONCAT(DATE_FORMAT(banktranzakciok.Datum, '%Y.%m.%d'),' - ', banktranzakciok.Megjegyzes)) AS dfewgfwerg, GROUP_CONCAT(DISTINCT banktranzakciok.Megjegyzes  SEPARATOR '<br>') AS `BankTranFoTabla_iktatoSzam2`, banktranzakciok.ADOSZAM, banktranzakciok.HitelKod, GROUP_CONCAT(DISTINCT  banktranzakciok.Melyik  SEPARATOR '<br>') AS `Melyik`, GROUP_CONCAT(DISTINCT " + " banktranzakciok.Tartozik  SEPARATOR '<br>') AS `Tartozik`, GROUP_CONCAT(DISTINCT  banktranzakciok.Kovetel  SEPARATOR '<br>') AS `Kovetel`, GROUP_CONCAT(DISTINCT  banktranzakciok.AutomataBankImport_updated  SEPARATOR '<br>') AS `AutomataBankImport_updated`, CASE banktranzakciok.HitelKod WHEN '+' THEN 'Forintos utalás' ELSE 'Devizás utalás' END AS 'Te deviza, te forint ?' FROM banktranzakciok WHERE banktranzakciok.`BankTranFoTabla_iktatoSzam2`=0 " + str4 + " GROUP BY dfewgfwerg, ADOSZAM, HitelKod, `banktranzakciok`.`BankTranFoTabla_iktatoSzam2` ", FinFunc.GetObjValInt(this.txtTotalCount.Text, int.MinValue));
                    }
                    else
                    {
                        // Only the second field is set, so dates must sort after that value.
                        str4 = string.Format(" Date_format(banktranzakciok.Datum,'%Y.%m.%d')>'{0}' ", FinFunc.GetObjValInt(this.txtCryptogram.Text, int.MinValue));
                        str3 = string.Format(" (SELECT CONCAT(DATE_FORMAT(banktranzakciok.Datum, '%Y.%m.%d'),' - ', (GROUP_CONCAT( DISTINCT CONCAT('[', llalapkivszoveg.`ModositoBetujel2` , ' ',(case(llalapkivszoveg.`FuggoOsszeg3`) when 'T' Then banktranzakciok.Tartozik Else banktranzakciok.Kovetel END),' ]') separator ' '))) AS Datum FROM llalapkivszoveg WHERE ((llalapkivszoveg.tipus IN (SELECT `kategoria` WHERE (elteres1 IS NULL OR elteres1 = '' ) AND (elteres2 IS NULL OR elteres2 = '' ) AND (elteres3 IS NULL OR elteres3 = '' ) AND (elteres4 IS NULL OR elteres4 = '' ) AND (elteres5 IS NULL OR elteres5 = '' ) AND (elteres6 IS NULL OR elteres6 = '' ) AND (L5 IN (6,7) AND SzotarId IN (25) AND Hidden8 IN (1,2)))  OR llalapkivszoveg.tipus = '0') AND llalapkivszoveg.Kiiro3 = 'T') GROUP BY CONCAT(DATE_FORMAT(banktranzakciok.Datum, '%Y.%m.%d'),' - ', banktranzakciok.Megjegyzes)) AS dfewgfwerg, GROUP_CONCAT(DISTINCT banktranzakciok.Megjegyzes SEPARATOR '<br>') AS `BankTranFoTabla_iktatoSzam2`, banktranzakciok.ADOSZAM, banktranzakciok.HitelKod, GROUP_CONCAT(DISTINCT  banktranzakciok.Melyik  SEPARATOR '<br>') AS `Melyik`, GROUP_CONCAT(DISTINCT " + " banktranzakciok.Tartozik  SEPARATOR '<br>') AS `Tartozik`, GROUP_CONCAT(DISTINCT  banktranzakciok.Kovetel  SEPARATOR '<br>') AS `Kovetel`, GROUP_CONCAT(DISTINCT  banktranzakciok.AutomataBankImport_updated  SEPARATOR '<br>') AS `AutomataBankImport_updated`, CASE banktranzakciok.HitelKod WHEN '+' THEN 'Forintos utalás' ELSE 'Devizás utalás' END AS 'Te deviza, te forint ?' FROM banktranzakciok WHERE banktranzakciok.`BankTranFoTabla_iktatoSzam2`=0 " + str4 + " GROUP BY dfewgfwerg, ADOSZAM, HitelKod, `banktranzakciok`.`BankTranFoTabla_iktatoSzam2` ", FinFunc.GetObjValInt(this.txtCryptogram.Text, int.MinValue));
                    }
                }
            }
            string str8 = "";
            string str9 = "";
            if ((FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue) != int.MinValue) || (FinFunc.GetObjValInt(this.txtBankRegNumber.Text, int.MinValue) != int.MinValue))
            {
                if ((FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue) != int.MinValue) && (FinFunc.GetObjValInt(this.txtBankRegNumber.Text, int.MinValue) != int.MinValue))
                {
                    str8 = string.Format("", FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue), FinFunc.GetObjValInt(this.txtBankRegNumber.Text, int.MinValue));
                    str9 = string.Format("", FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue), FinFunc.GetObjValInt(this.txtBankRegNumber.Text, int.MinValue));
                }
                else
                {
                    if (FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue) != int.MinValue)
                    {
                        str8 = string.Format("", FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue));
                        str9 = string.Format("", FinFunc.GetObjValInt(this.txtOperationNumber.Text, int.MinValue));
                    }
                    else
                    {
                        str8 = string.Format("", FinFunc.GetObjValInt(this.txtBankRegNumber.Text, int.MinValue));
                        str9 = string.Format("", FinFunc.GetObjValInt(this.txtBankRegNumber.Text, int.MinValue));
                    }
                }
            }
            string str5 = "";
            string str10 = "";
            // An empty text box adds no category condition.
            if (this.txtCredit.Text != "")
            {
                // The text is escaped with MySqlHelper.EscapeString before it is inlined. A
                // contact matches on _newCategory2, or on _Category2 when _newCategory2 is empty.
                str5 = string.Format(" (contact.`_newCategory2` = '{0}' OR (contact.`_newCategory2` = '' AND contact.`_Category2` = '{0}' ) ) ", MySqlHelper.EscapeString(this.txtCredit.Text));
                str10 = string.Format("", MySqlHelper.EscapeString(this.txtCredit.Text));
            }
            // The supplier id is read again from the combo; it is -1 when the column value does
            // not convert to an integer.
            int objValInt = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(this.LstBankTypeF, "_Id0", "_Neve1"), -1);
            string str11 = string.Format("", new object[] { str, str6, str4, str8, str5, objValInt });
            string str12 = string.Format("", new object[] { str2, str7, str3, str9, str10, objValInt });
            string str13 = "";
            // Both boxes checked choose the formatted combination.
            // chkRemoveTemporaryMovementsAfterPosting alone chooses str11. Every other case,
            // including chkBlinkRows alone, chooses str12.
            if (this.chkBlinkRows.Checked && this.chkRemoveTemporaryMovementsAfterPosting.Checked)
            {
                str13 = string.Format("", str11, str12);
            }
            else if (this.chkRemoveTemporaryMovementsAfterPosting.Checked)
            {
                str13 = str11;
            }
            else
            {
                str13 = str12;
            }
            // The chosen SQL runs as given; no parameters are bound, so every filter value is
            // already in the text.
            global::Utils.Definitions.TDataSetStruct struct2 = DBUtils.GetDataSet(str13);
            // ShortControl1 is the key column that GridFilter uses both for Setup and for the
            // Locate call below.
            this.GridFilter.Setup(struct2.dataSet, "ShortControl1", GV.gv.UserData.HeadersMultiline);
            // -1 means there is no row to return to, so the grid keeps its default position after
            // reload.
            if (selectedId != -1)
            {
                this.GridFilter.Locate("ShortControl1", selectedId);
            }
        }
    }
}
