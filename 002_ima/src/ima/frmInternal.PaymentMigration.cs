/*
 * Migrates contract payment data inside one database transaction when the toolbar button is
 * clicked. tsbMigra_Click loads a driving dataset and refreshes dsContrato and dsSegContr. For
 * each driving row it takes a contract key and groups that contract's dsSegCobran rows by one
 * column. Each group is copied through CopyCobranca, and then either one record and its payments
 * are written, or a schedule of due values and a payment for every scheduled row is generated.
 * TpagamentoSave writes each payment and reads dsContrato and dsSegContr, so it relies on the
 * refresh done first in tsbMigra_Click.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utils;
using pComponents;
using MySql.Data.MySqlClient;

namespace ima
{
    using A = global::A.c7ee50b2e347bc031dc8fa224783a3098;

    public partial class frmInternal : Repository.frmChildBase
    {
        /// <summary>
        /// Set for the duration of a run. Application.DoEvents in the loop lets the form process
        /// another click on the same button, and this flag makes that nested call return at once
        /// instead of starting a second migration over the same transaction.
        /// </summary>
        private bool blnMigrando = false;

        private void tsbMigra_Click(object sender, EventArgs e)
        {
            if (blnMigrando) return;
            blnMigrando = true;
            try
            {
                // Loads the rows that drive the outer loop. dsContrato and dsSegContr are
                // refreshed here because TpagamentoSave reads them for every payment it writes.
                Utils.Definitions.TDataSetStruct struDsApostilados = DatabaseUtils.DBUtils.GetDataSet(A.ce420cde8c95f58202e4e593abf2d1938(5606877));
                dsContrato = DatabaseUtils.DBUtils.GetDataSet(A.ce420cde8c95f58202e4e593abf2d1938(5607065)).dataSet;
                dsSegContr = DatabaseUtils.DBUtils.GetDataSet(A.ce420cde8c95f58202e4e593abf2d1938(5607180)).dataSet;
                // Maximum is one above the row count and Value rises once per row, so Value never
                // goes past Maximum.
                pbarStatus.Maximum = struDsApostilados.dataSet.Tables[0].Rows.Count + 1;
                pbarStatus.Value = 0;
                Utils.Definitions.TTransactionStruct struTransaction = DatabaseUtils.DBUtils.BeginTransaction();

                foreach (DataRow row in struDsApostilados.dataSet.Tables[0].Rows)
                {
                    pbarStatus.Value++;
                    pbarStatus.Refresh();

                    // Pumps pending window messages so the progress bar repaints and the form
                    // stays responsive. This is also what makes the blnMigrando guard necessary.
                    Application.DoEvents();

                    string strContrato = "";
                    try
                    {
                        // The key is the second piece left after splitting the field on a fixed
                        // separator with empty pieces dropped. A field with fewer than two pieces
                        // throws, the empty catch leaves strContrato as "", and the check below
                        // skips the row.
                        strContrato = row[A.ce420cde8c95f58202e4e593abf2d1938(3138)].ToString().Split(new string[] { A.ce420cde8c95f58202e4e593abf2d1938(1349106) }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                    catch { }
                    if (strContrato == "") continue;
                    DataView dtvTempSeqTabela = dsSegCobran.Tables[0].DefaultView;
                    dtvTempSeqTabela.RowFilter = string.Format(A.ce420cde8c95f58202e4e593abf2d1938(5607303), strContrato);
                    // ToTable with distinct set to true and a single column gives one row per
                    // distinct value of that column among the contract's filtered rows, so each
                    // group below is handled once even when many rows share its value.
                    DataTable dttParcelasContr = dtvTempSeqTabela.ToTable(A.ce420cde8c95f58202e4e593abf2d1938(5607338), true, A.ce420cde8c95f58202e4e593abf2d1938(998588));

                    int iNewSegCobranca = -1;
                    foreach (DataRow rowSubParc in dttParcelasContr.Rows)
                    {
                        // Fetches all rows of the contract that share the current group value.
                        // Only the first match supplies the schedule fields, while every match
                        // becomes a payment.
                        DataRow[] rowsSegContr = dsSegCobran.Tables[0].Select(string.Format(A.ce420cde8c95f58202e4e593abf2d1938(5607365), rowSubParc[A.ce420cde8c95f58202e4e593abf2d1938(998588)].ToString(), strContrato));

                        FileUtils.WriteInLogIMA(A.ce420cde8c95f58202e4e593abf2d1938(52059));
                        if (rowsSegContr.Length == 0) continue;
                        // Groups whose first row has an empty value in this field are skipped. The
                        // same field is later the preferred source of the start date.
                        if (rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607452)].ToString().Trim() == "") continue;
                        // copia a tabela SegCobranca anterior para Cobranca
                        iNewSegCobranca = CopyCobranca(FinFunc.GetObjValInt(row[A.ce420cde8c95f58202e4e593abf2d1938(43006)], -1), rowsSegContr[0]);

                        // This field chooses between two exclusive paths. When it is non-empty,
                        // one record is inserted and its payments written, and the continue
                        // further down skips schedule generation. When it is empty, the schedule
                        // of due values is generated instead.
                        if (rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607475)].ToString().Trim() != "")
                        {
                            MySqlCommand dbCommandInsert = DatabaseUtils.DBUtils.CommandInsert();
                            dbCommandInsert.CommandText = string.Format(A.ce420cde8c95f58202e4e593abf2d1938(5607504), iNewSegCobranca);
                            // The integer parameter comes from another field with two fixed
                            // substrings removed, falling back to -1 when the remainder does not
                            // parse.
                            dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2170056), FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607794)].ToString().Replace(A.ce420cde8c95f58202e4e593abf2d1938(109663), "").Replace(A.ce420cde8c95f58202e4e593abf2d1938(5607825), ""), -1)));
                            dbCommandInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                            dbCommandInsert.ExecuteNonQuery();
                            // aqui gerar o PK das tabelas de pagamento
                            int iNewTpagamento = DatabaseUtils.DBUtils.ReturnPK(A.ce420cde8c95f58202e4e593abf2d1938(2206982), A.ce420cde8c95f58202e4e593abf2d1938(2183412));

                            foreach (DataRow rowTpag in rowsSegContr)
                            {
                                // A fresh Base64 GUID is made per payment row, so in this path no
                                // two payments share an instrucao value, unlike the schedule path,
                                // which uses one value for the whole group.
                                string instrucao = System.Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                                bool blnSvgTpagto = TpagamentoSave(iNewTpagamento, instrucao, rowTpag);
                            }
                        }

                        // Aqui insere os dados da tabela SCobranca principal baseado na tabela Contratos [INICIO]
                        if (rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607475)].ToString().Trim() != "") continue;
                        MySqlCommand ivcommand2 = DatabaseUtils.DBUtils.CommandInsert();
                        ivcommand2.CommandText = string.Format(A.ce420cde8c95f58202e4e593abf2d1938(5607838), iNewSegCobranca);

                        int iTipoParcelas = 0;
                        // Maps the period in months to a schedule type: 1→0, 3→1, 6→2, 12→3. Any
                        // other value, or an unparseable one (which falls back to 1), leaves
                        // iTipoParcelas at 0 and gives a monthly schedule.
                        switch (FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5595208)].ToString(), 1))
                        {
                            case 1: iTipoParcelas = 0; break;
                            case 3: iTipoParcelas = 1; break;
                            case 6: iTipoParcelas = 2; break;
                            case 12: iTipoParcelas = 3; break;
                        }

                        int iAnoContrato = 0;
                        int iMesContrato = 0;
                        int iDiaContrato = 0;

                        // The start date comes from the first field when present, otherwise from
                        // the second. The string is split on dots into year, month, then day, and
                        // anything after a space in the day part is cut off. A value with fewer
                        // than three dot-separated parts throws and rolls back the whole run.
                        if (rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607452)].ToString() != "")
                        {
                            iAnoContrato = FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607452)].ToString().Split(new char[] { '.' })[0], -1);
                            iMesContrato = FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607452)].ToString().Split(new char[] { '.' })[1], -1);
                            iDiaContrato = FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607452)].ToString().Split(new char[] { '.' })[2].Split(new char[] { ' ' })[0], -1);
                        }
                        else
                        {
                            iAnoContrato = FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607794)].ToString().Split(new char[] { '.' })[0], -1);
                            iMesContrato = FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607794)].ToString().Split(new char[] { '.' })[1], -1);
                            iDiaContrato = FinFunc.GetObjValInt(rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5607794)].ToString().Split(new char[] { '.' })[2].Split(new char[] { ' ' })[0], -1);
                        }

                        // A single-digit day or month gets a fixed prefix before year, month and
                        // day are concatenated and parsed by GetObjValInt, which yields -1 if the
                        // result is not a valid integer.
                        string strDia = iDiaContrato.ToString();
                        if (strDia.Length == 1) strDia = A.ce420cde8c95f58202e4e593abf2d1938(52056) + strDia;
                        string strMes = iMesContrato.ToString();
                        if (strMes.Length == 1) strMes = A.ce420cde8c95f58202e4e593abf2d1938(52056) + strMes;
                        int iNewVencto = FinFunc.GetObjValInt(iAnoContrato.ToString() + strMes + strDia, -1);

                        if (rowsSegContr[0][A.ce420cde8c95f58202e4e593abf2d1938(5592264)].ToString() == A.ce420cde8c95f58202e4e593abf2d1938(4501067)) iNewVencto = gf.DateToInt(gf.IntToDate(iNewVencto).AddMonths(1));
                        // Altera ano e mês para o mês posterior ao do financiamento dor PRICE (tabela)
                        int iNewVencimento = -1;
                        // Every case spans the same 240 months: 240 steps of 1, 80 of 3, 40 of 6
                        // or 20 of 12. Each step is offset from iNewVencto itself, not from the
                        // previous step. Only values inside the fixed bounds of each test
                        // (inclusive at both ends) are inserted, so a start before the lower bound
                        // just produces no inserts until the window is reached.
                        switch (iTipoParcelas)
                        {
                            case 0: // mensal
                                for (int i = 0; i < 240; i++)
                                {
                                    iNewVencimento = gf.DateToInt(gf.IntToDate(iNewVencto).AddMonths(i));
                                    if (!(iNewVencimento < 20170901 || iNewVencimento > 20231001))
                                    {
                                        // The same command is reused for every step, so its
                                        // parameters are cleared first. Otherwise each iteration
                                        // would add one more parameter with the same name.
                                        ivcommand2.Parameters.Clear();
                                        ivcommand2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2170056), iNewVencimento));
                                        ivcommand2.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                        ivcommand2.ExecuteNonQuery();
                                    }
                                }
                                break;
                            case 1: // trimestral
                                for (int i = 0; i < 80; i++)
                                {
                                    iNewVencimento = gf.DateToInt(gf.IntToDate(iNewVencto).AddMonths(i * 3));
                                    if (!(iNewVencimento < 20170901 || iNewVencimento > 20231001))
                                    {
                                        ivcommand2.Parameters.Clear();
                                        MySqlParameter spatext2 = ivcommand2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2170056), iNewVencimento));
                                        ivcommand2.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                        int banana2 = ivcommand2.ExecuteNonQuery();
                                    }
                                }
                                break;
                            case 2: // semestral
                                for (int i = 0; i < 40; i++)
                                {
                                    iNewVencimento = gf.DateToInt(gf.IntToDate(iNewVencto).AddMonths(i * 6));
                                    if (!(iNewVencimento < 20170901 || iNewVencimento > 20231001))
                                    {
                                        ivcommand2.Parameters.Clear();
                                        ivcommand2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2170056), iNewVencimento));
                                        ivcommand2.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                        ivcommand2.ExecuteNonQuery();
                                    }
                                }
                                break;
                            case 3: // anual
                                for (int i = 0; i < 20; i++)
                                {
                                    iNewVencimento = gf.DateToInt(gf.IntToDate(iNewVencto).AddMonths(i * 12));
                                    if (!(iNewVencimento < 20170901 || iNewVencimento > 20231001))
                                    {
                                        ivcommand2.Parameters.Clear();
                                        MySqlParameter spatext2 = ivcommand2.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2170056), iNewVencimento));
                                        ivcommand2.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                                        int banana2 = ivcommand2.ExecuteNonQuery();
                                    }
                                }
                                break;
                        }
                        // Aqui insere os dados da tabela SCobranca principal baseado na tabela Contratos [FIM]

                        string instrucaoParcelas = System.Convert.ToBase64String(Guid.NewGuid().ToByteArray());
                        // Insere Pagamentos de todas as parcelas
                        Utils.Definitions.TDataSetStruct strucDsParcelasContr = DatabaseUtils.DBUtils.GetDataSet(A.ce420cde8c95f58202e4e593abf2d1938(2183276) + iNewSegCobranca);
                        // Reads back the rows created for iNewSegCobranca and writes one payment
                        // per created row for every row of the group, all sharing
                        // instrucaoParcelas. For example, 30 created rows and a group of 2 rows
                        // give 60 inserts.
                        foreach (DataRow rowIsubParc in strucDsParcelasContr.dataSet.Tables[0].Rows)
                        {
                            foreach (DataRow rowTpag in rowsSegContr)
                            {
                                bool blnSvgTpagto = TpagamentoSave(FinFunc.GetObjValInt(rowIsubParc[A.ce420cde8c95f58202e4e593abf2d1938(2183412)], -1), instrucaoParcelas, rowTpag);
                            }
                        }
                    }
                    Utils.Definitions.TBaseStruct svgCobran = DatabaseUtils.DBUtils.Commit();
                }
            }
            catch (Exception exc)
            {
                // Any exception anywhere in the run lands here, including a TpagamentoSave lookup
                // that finds no row. It rolls back the transaction and shows the exception text to
                // the user.
                Utils.Definitions.TBaseStruct Rl = DatabaseUtils.DBUtils.Rollback();
                System.Windows.Forms.DialogResult dlgRtnMsgBox = gf.pMessage(exc.Message);
            }
            finally
            {
                blnMigrando = false;
            }
            // Runs after success or after a handled exception and resets the progress bar. The
            // early return at the top of the method skips it.
            pbarStatus.Value = 0;
        }

        /// <summary>
        /// Inserts one payment row for record iSegCobranca, taking amounts from row and ids from
        /// dsContrato and dsSegContr. It returns true whenever it returns; a failed lookup or
        /// insert reaches the caller as an exception instead.
        /// </summary>
        private bool TpagamentoSave(int iSegCobranca, string instrucao, DataRow row)
        {
            MySqlCommand dbCommandInsert = null;
            // instrucao, svgcobranca, ordemexec, vlrtarifa, vlrprestacao, vlrtotpag
            // vlrprincipal, vlrjuros, vlrcjuros, vlricms,
            dbCommandInsert = DatabaseUtils.DBUtils.CommandInsert();
            dbCommandInsert.CommandText = A.ce420cde8c95f58202e4e593abf2d1938(5608094);
            MySqlParameter sqp = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.ce420cde8c95f58202e4e593abf2d1938(2185782), instrucao));
            dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2185803), iSegCobranca));
            MySqlParameter spatext = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.ce420cde8c95f58202e4e593abf2d1938(2182524), A.ce420cde8c95f58202e4e593abf2d1938(761662)));
            MySqlParameter spatextv = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2182551), -1));
            // Each lookup uses only its first match. When a lookup finds nothing, indexing [0]
            // throws IndexOutOfRangeException, which aborts the whole run in the caller.
            DataRow[] rowsSegCId = dsContrato.Tables[0].Select(string.Format(A.ce420cde8c95f58202e4e593abf2d1938(5609742), row[A.ce420cde8c95f58202e4e593abf2d1938(5592288)].ToString()));
            DataRow[] rowsSegCCC = dsSegContr.Tables[0].Select(string.Format(A.ce420cde8c95f58202e4e593abf2d1938(5609777), row[A.ce420cde8c95f58202e4e593abf2d1938(5592281)].ToString()));
            FileUtils.WriteInLogIMA(A.ce420cde8c95f58202e4e593abf2d1938(41432));
            MySqlParameter spacid = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2182580), rowsSegCCC[0][A.ce420cde8c95f58202e4e593abf2d1938(139770)]));
            FileUtils.WriteInLogIMA(A.ce420cde8c95f58202e4e593abf2d1938(52100));
            MySqlParameter spavcnt = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(A.ce420cde8c95f58202e4e593abf2d1938(2182603), row[A.ce420cde8c95f58202e4e593abf2d1938(5592331)]));
            MySqlParameter spaqtdpr = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2182661), 40));
            dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182684), FinFunc.GetObjValDecimal(row[A.ce420cde8c95f58202e4e593abf2d1938(994225)], 1, false)));
            int iToda = 10;
            // iToda defaults to 10 and is replaced when this field equals either of the two fixed
            // strings.
            if (row[A.ce420cde8c95f58202e4e593abf2d1938(2501899)].ToString() == A.ce420cde8c95f58202e4e593abf2d1938(5609810)) iToda = 175; // PARCELAS SUBSIDIADAS
            if (row[A.ce420cde8c95f58202e4e593abf2d1938(2501899)].ToString() == A.ce420cde8c95f58202e4e593abf2d1938(5609815)) iToda = 122; // FUNDO GARANTIDOR
            MySqlParameter spatoda = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2182713), iToda));
            // The principal is rounded to two decimals and the derived interest values to whole
            // units, all away from zero. Example: a principal of 1234.565 becomes 1234.57, and
            // times 1.27 gives 1567.9039, so 1567.90. With a rate of 0.02, interest 24.6914 rounds
            // to 25; 25 × 1.27 = 31.75 rounds to 32; and 32 − 25 gives 7.
            decimal decPrinci = Math.Round(FinFunc.GetObjValDecimal(row[A.ce420cde8c95f58202e4e593abf2d1938(5609822)], 0, false), 2, MidpointRounding.AwayFromZero);
            decimal decCCCredt = Math.Round(decPrinci * 1.27M, 2, MidpointRounding.AwayFromZero);
            decimal decCCJuros = Math.Round(decPrinci * FinFunc.GetObjValDecimal(row[A.ce420cde8c95f58202e4e593abf2d1938(994225)], 0, false), 0, MidpointRounding.AwayFromZero);
            decimal decJuICMS = Math.Round(decCCJuros * 1.27M, 0, MidpointRounding.AwayFromZero);
            decimal decICMS = Math.Round(decJuICMS - decCCJuros, 0, MidpointRounding.AwayFromZero);
            // Each of five amounts is bound to two parameters with the same value: the principal,
            // its 1.27 product, the interest, the interest times 1.27, and the difference between
            // those last two.
            MySqlParameter sqpvlrp = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182752), decPrinci));
            MySqlParameter spavlrt = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182781), decPrinci));
            dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182818), decCCCredt));
            MySqlParameter experado = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182857), decCCCredt));
            MySqlParameter spaexpst = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182904), Math.Round(decCCJuros, 0, MidpointRounding.AwayFromZero)));
            MySqlParameter spapcjus = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182929), Math.Round(decCCJuros, 0, MidpointRounding.AwayFromZero)));
            MySqlParameter spaicms = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182962), Math.Round(decICMS, 0, MidpointRounding.AwayFromZero)));
            MySqlParameter spaicmsp = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2182993), Math.Round(decICMS, 0, MidpointRounding.AwayFromZero)));
            dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2183032), Math.Round(decJuICMS, 0, MidpointRounding.AwayFromZero)));
            MySqlParameter spacjur = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2183067), Math.Round(decJuICMS, 0, MidpointRounding.AwayFromZero)));
            MySqlParameter spaidcoc = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(A.ce420cde8c95f58202e4e593abf2d1938(2183110), FinFunc.GetObjValInt(rowsSegCId[0][A.ce420cde8c95f58202e4e593abf2d1938(1398046)], -1)));
            MySqlParameter svac = dbCommandInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(A.ce420cde8c95f58202e4e593abf2d1938(2183178), 27));
            // The insert joins the shared transaction from DBUtils, so a later rollback in the
            // caller also removes it.
            dbCommandInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
            int iItem = dbCommandInsert.ExecuteNonQuery();
            return true;
        }
    }
}
