/*
 * Confirms the dialog's sales order and turns it into stored sales transactions. The OK handler
 * checks the form fields and grid rows, asks for confirmation and runs ValidateInput. It then
 * opens one database transaction, shared through DBUtils.dbTransaction. Inside it, the handler may
 * assign a number from a number series, stamps the current user on the order, and copies this
 * user's staged ghostSales rows into one tabBelegSalesTrans header and one tabSalesInvoicesTrans
 * line per row. It then updates article movements and commits; the payment report follows the
 * commit, and a rollback runs whenever the handler exits.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;
using System.Data;

namespace ima
{
    public partial class dlgOrderStockSales : Repository.dlgBase
    {
		/// <summary>
		/// Guards run cheapest first: plain field checks, a confirmation prompt, then
		/// ValidateInput, and only after all of them does database work begin.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// -1 means no value; the same value later goes to gf.IntToDate to choose the
			// number-series year, so it must be set.
			if (c_cmbDrzava.Value == -1)
			{
				global::Utils.gf.pMessage(". Unesite Vaše ime i prezime i potražite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				c_cmbDrzava.Focus();
				return;
			}

			// A ComboSelValue below 1 counts as no payment method chosen.
			if (Functions.ComboSelValue(cmbPlacanje) < 1)
			{
				global::Utils.gf.pMessage("Unesite Vaše ime i prezime i potražite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbPlacanje.Focus();
				return;
			}

			// A row whose articleID cell yields the -1 fallback blocks saving; the message does
			// not say which row.
			foreach (DataGridViewRow dr in gridArticles.Rows)
				if (FinFunc.GetObjValDecimal(dr.Cells["articleID"].Value, -1) == -1)
				{
					global::Utils.gf.pMessage("Unesite Vaše ime i prezime i potražite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return;
				}

			try
			{
				// Answering No cancels before validation or any database write.
				if (DialogResult.No == global::Utils.gf.pMessage("Unesite Vaše ime i prezime i potražite", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
					return;

				// When ValidateInput fails, a Rollback is issued before returning, clearing any
				// transaction that may already be open.
				Boolean rs = ValidateInput(true, true);

				if (!rs)
				{
					TBaseStruct rv = DBUtils.Rollback();
					return;
				}

				// Index 0 is rejected as well as -1, so the first list entry counts as no
				// currency.
				if (cmbCurrency.SelectedIndex <= 0)
				{
					gf.pMessage("Unesite Vaše ime i prezime i potražite", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					cmbCurrency.Focus();
					return;
				}

				// From here every command is attached to DBUtils.dbTransaction, so the updates and
				// inserts below commit or roll back together.
				TTransactionStruct ts = DBUtils.BeginTransaction();

				// Reads the order header for recID; Rows[0] requires that the record exists.
				TDataSetStruct dss = DBUtils.GetDataSet("SELECT * from tabBelegSales WHERE BE_ID = " + recID.ToString());
				// The numbering branch is entered only when gf.IntNull does not flag BE_Shipment.
				if (!gf.IntNull(dss.dataSet.Tables[0].Rows[0]["BE_Shipment"]))
				{
					NoSeriesNew.DocType deliveryletter = NoSeriesNew.DocType.takeindeliveryletter;
					// The series used is always orderstocksales; the first assignment is
					// overwritten.
					deliveryletter = NoSeriesNew.DocType.orderstocksales;
					// The series year is the year of the date held in c_cmbDrzava.Value, so a
					// value whose date falls in year Y draws from year Y's counter.
					NoSeriesNew.StructNoSeries sn = NoSeriesNew.GetNextNr(deliveryletter, gf.IntToDate(c_cmbDrzava.Value).Year);
					var cmd2 = DBUtils.CommandUpdate();
					// An automatic series proposes its number, re-checks it and writes it; a
					// manual series instead requires the comment box to be filled.
					if (!sn.isManual)
					{
						if (DialogResult.No == global::Utils.gf.pMessage(global::Utils.pLanguageClass.lngMain.TranslateOneValue("Treba mi informacija da li je dostava lična ili pak nekom drugom osobom.") + System.Environment.NewLine + System.Environment.NewLine + sn.NextNrStr, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) return;            //<-- NE

						// povuci opet isti broj, da ne bi bilo da je ovaj korisnik u medjuvremenu uzeo neki broj
						NoSeriesNew.StructNoSeries sn1 = NoSeriesNew.GetNextNr(deliveryletter, gf.IntToDate(c_cmbDrzava.Value).Year);

						// If the number moved between the two reads, the handler returns without
						// writing; the finally block then rolls back the open transaction.
						if (sn1.NextNr != sn.NextNr)
						{
							global::Utils.gf.pMessage("Treba mi informacija da li je dostava lična ili pak nekom drugom osobom.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

							return;
						}

						// The BE_NSY_ID condition means the row changes only when the order
						// already belongs to this series; otherwise the statement affects no row.
						cmd2.CommandText = "UPDATE tabBelegSales SET BE_Shipment = " + dbParameters.par + "S0 WHERE BE_NSY_ID = " + dbParameters.par + "N0 AND BE_ID = " + dbParameters.par + "N1";
						cmd2.Parameters.Add(DBUtils.GetDBParamString(dbParameters.par + "S0", sn.NextNrStr));
						cmd2.Parameters.Add(DBUtils.GetDBParamInt32(dbParameters.par + "N0", sn.NSY_ID));
						cmd2.Parameters.Add(DBUtils.GetDBParamInt32(dbParameters.par + "N1", recID));

						cmd2.Transaction = DBUtils.dbTransaction;
						int r = cmd2.ExecuteNonQuery();

						// Advances the series counter past the number just used, so the next
						// GetNextNr returns the following number.
						bool u = NoSeriesNew.UpdateOneNoSeriesYear(sn.NSY_ID, sn.NextNr);
					}
					else if(cmttxt.tb.Text.Length == 0)
					{
						// A manual series with an empty comment writes nothing, and the finally
						// block rolls back the open transaction.
						global::Utils.gf.pMessage("Treba mi informacija da li je dostava lična ili pak nekom drugom osobom.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						cmttxt.tb.Focus();
						return;
					}
					else
					{
						// A manual series with a comment clears BE_Shipment instead of storing a
						// number.
						cmd2.CommandText = "UPDATE tabBelegSales SET BE_Shipment = NULL WHERE BE_ID = "+recID;
						cmd2.Transaction = DBUtils.dbTransaction;
						int r = cmd2.ExecuteNonQuery();
					}
				}

				MySqlCommand cmd3 =  DBUtils.CommandUpdate();
				cmd3.Parameters.Clear();
				// Stamps the logged-in user's ID on the order; the same ID selects this user's
				// ghostSales rows below.
				cmd3.CommandText = "UPDATE tabBelegSales SET UP_ID = " + dbParameters.par + "UP_ID WHERE BE_ID = " + recID;
				cmd3.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UP_ID", GV.gv.UserData.ID));

				cmd3.Transaction = DBUtils.dbTransaction;
				cmd3.ExecuteNonQuery();

				try
				{
					MySqlCommand cmd = DBUtils.CommandInsert();
					TDataSetStruct dmdss = DBUtils.GetDataSet("SELECT TRM_ModelType FROM tabSettings");
					int TypeModel = -1;
					// A missing settings row or an unconvertible TRM_ModelType is swallowed by the
					// empty catch, leaving TypeModel at -1.
					try
					{
						TypeModel = Convert.ToInt32(dmdss.dataSet.Tables[0].Rows[0]["TRM_ModelType"]);
					}
					catch { }
					// Staged rows are filtered by both order and user. With no rows, nothing is
					// inserted or committed, and the finally rollback discards the numbering and
					// user updates.
					TDataSetStruct ds = DBUtils.GetDataSet($@"SELECT * FROM ghostSales WHERE BE_ID = {recID} AND UP_ID = {GV.gv.UserData.ID}");

					if (ds.dataSet.Tables[0].Rows.Count > 0)
					{
						// The first staged row supplies all header values; the rest only affect
						// the line inserts.
						DataRow r = ds.dataSet.Tables[0].Rows[0];

						// Placeholder names differ from the column names (BE_Type feeds BET_Type,
						// for example) and are matched by position, so the columns and VALUES must
						// stay in the same order.
						cmd.CommandText = "INSERT INTO tabBelegSalesTrans (BET_COMMENT,CON_ID,BET_Type,BA_ID,BET_DocNr,BET_ArtDescription," +
							"BET_CreationDate,BET_CreatedUser,BET_Quantity,BET_ArticleNr,BET_TransDate,BEA_ID,ART_ID,BET_ModelType,VAT_ID) VALUES(" +
							dbParameters.par + "BET_COMMENT," + dbParameters.par + "CON_ID," + dbParameters.par + "BE_Type," + dbParameters.par + "BA_ID," +
							dbParameters.par + "BE_DocNr," + dbParameters.par + "BE_ArtDescription," + dbParameters.par + "BE_CreationDate," +
							dbParameters.par + "BE_CreatedUser," + dbParameters.par + "BE_Quantity," + dbParameters.par + "BE_ArticleNr," +
							dbParameters.par + "BE_TransDate," + dbParameters.par + "BEA_ID," + dbParameters.par + "ART_ID," +
							dbParameters.par + "BE_ModelType," + dbParameters.par + "VAT_ID)";
						cmd.Parameters.Clear();

						// The staged comment is carried over only when Sett_trasferosscomment is
						// on; otherwise an empty string is stored.
						if (SettingsFromDB.Sett_trasferosscomment)
							cmd.Parameters.Add(DBUtils.GetDBParamString("BET_COMMENT", r["BE_COMMENT"].ToString()));
						else
							cmd.Parameters.Add(DBUtils.GetDBParamString("BET_COMMENT", ""));

						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CON_ID", r["CON_ID"]));
						cmd.Parameters.Add(DBUtils.GetDBParamString("BE_Type", r["BE_Type"].ToString()));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BA_ID", r["BA_ID"]));
						cmd.Parameters.Add(DBUtils.GetDBParamString("BE_DocNr", r["BE_DocNr"].ToString()));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BE_ArtDescription", r["BE_ArtDescription"]));
						cmd.Parameters.Add(DBUtils.GetDBParamDate("BE_CreationDate", GV.gv.ServerDate.date_int));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BE_CreatedUser", GV.gv.UserData.ID));
						decimal kurs = 1;
						// kurs stays 1 unless byCur is set, when it becomes the rate for the
						// server date and the sale currency. The same kurs fills BET_Quantity here
						// and feeds each line's amount calculation.
						if (byCur) kurs = (decimal)Currency.GetExchangeRate(GV.gv.ServerDate.date_int, Functions.ComboSelValue(cmbSaleCurrency));

						cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_Quantity", kurs));
						cmd.Parameters.Add(DBUtils.GetDBParamString("BE_ArticleNr", r["BE_ArticleNr"].ToString()));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BE_TransDate", FinFunc.GetObjValInt(r["BE_TransDate"], -1)));
						// BEA_ID links the new header back to the order ID in the staged row.
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BEA_ID", r["BE_ID"]));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ART_ID", r["ART_ID"]));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BE_ModelType", TypeModel));
						// TVA_ID takes precedence; VAT_ID is used only when TVA_ID gives the -1
						// fallback.
						if (FinFunc.GetObjValInt(r["TVA_ID"], -1) == -1)
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_ID", r["VAT_ID"]));
						else
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_ID", r["TVA_ID"]));
						cmd.Transaction = DBUtils.dbTransaction;
						int rezzz1x = cmd.ExecuteNonQuery();
						// x is the new BET_ID and becomes the BE_ID of every line inserted below.
						int x = DBUtils.ReturnPK("tabBelegSalesTrans", "BET_ID");

						// Each staged row, the first included, produces one line.
						foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
						{
							// A new command per row gives each insert a fresh parameter list.
							cmd = DBUtils.CommandInsert();
							cmd.CommandText = @"INSERT INTO tabSalesInvoicesTrans
								(CON_ID, BEA_ID, TR_ID, ART_ID, BE_ID, IU_ID, INI_IsPosition, INI_ArticleNr, INI_ArtDescription,
								INI_PurchasePrice, INI_SalePrice, INI_Discount, INI_VATRate, INI_TransDate, INI_Quantity,
								INI_MarginPercent, INI_Expense, BA_ID, VAT_ID, INI_UMPrice, INI_UMPriceLCY, INI_UMPriceVAT,
								INI_UMPriceVatLCY, INI_EKPrice, INI_EKPriceLCY, INI_UnitCost, INI_UnitCostLCY)
								VALUES(" + dbParameters.par + "CON_ID," + dbParameters.par + "BEA_ID," + dbParameters.par
								+ "TR_ID," + dbParameters.par + "ART_ID," + dbParameters.par + "BE_ID," + dbParameters.par + "U_ID,"
								+ dbParameters.par + "BE_IsPosition," + dbParameters.par + "BE_ArticleNr," + dbParameters.par
								+ "BE_ArtDescription," + dbParameters.par + "BE_PurchasePrice," + dbParameters.par + "BE_SalePrice,"
								+ dbParameters.par + "BE_Discount," + dbParameters.par + "BE_VATRate," + dbParameters.par + "BE_TransDate,"
								+ dbParameters.par + "BE_Quantity," + dbParameters.par + "BE_MarginPercent," + dbParameters.par + "BE_Expense,"
								+ dbParameters.par + "BA_ID," + dbParameters.par + "VAT_ID," + dbParameters.par + "BE_UMPrice,"
								+ dbParameters.par + "BE_UMPriceLCY," + dbParameters.par + "BE_UMPriceVAT," + dbParameters.par
								+ "BE_UMPriceVatLCY," + dbParameters.par + "BE_EKPrice," + dbParameters.par + "BE_EKPriceLCY,"
								+ dbParameters.par + "BE_UnitCost," + dbParameters.par + "BE_UnitCostLCY)";

							// a is the net sale price, 0 when the cell is empty.
							var a = FinFunc.GetObjValDecimal(dr["saleprice"], 0, false);
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("CON_ID", Functions.ComboSelValue(cmbCustomerNew)));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BEA_ID", dr["beaid"]));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("TR_ID", dr["trid"]));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ART_ID", dr["articleID"]));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BE_ID", x));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("U_ID", dr["article_UID"]));
							// A package row (package = 1) is stored with INI_IsPosition "N", any
							// other row with "Y".
							if (FinFunc.GetObjValInt(dr["package"], 0) == 1) cmd.Parameters.Add(DBUtils.GetDBParamString("BE_IsPosition", "N"));
							else cmd.Parameters.Add(DBUtils.GetDBParamString("BE_IsPosition", "Y"));
							cmd.Parameters.Add(DBUtils.GetDBParamString("BE_ArticleNr", dr["article_UniqueNr"]));
							// The description comes from the article record, not from the staged
							// row.
							string description = ArticleInfo.GetDescription(FinFunc.GetObjValInt(dr["articleID"], -1));
							cmd.Parameters.Add(DBUtils.GetDBParamString("BE_ArtDescription", description));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_PurchasePrice", dr["purchaseprice"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_SalePrice", dr["saleprice"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_Discount", dr["articleDiscount"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_VATRate", dr["article_Vat"]));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BE_TransDate", dr["datumlieferung"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_Quantity", dr["article_quantity"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_MarginPercent", dr["expenseMargin"]));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_Expense", dr["expense"]));
							// The row's article_BA wins; BA_ID is used when article_BA is NULL.
							if (dr["article_BA"] != DBNull.Value)
								cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BA_ID", dr["article_BA"]));
							else
								cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BA_ID", dr["BA_ID"]));
							cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VAT_ID", dr["article_VatID"]));
							// The gross price comes from the net price and VAT rate: a = 100 with
							// article_Vat = 17 gives 100 * (17 / 100 + 1) = 117. Quantity falls
							// back to 1, and kurs is passed along for the LCY results.
							AmountCalcUtil amount = new AmountCalcUtil(dr["article_Vat"], FinFunc.GetObjValInt(dr["article_quantity"], 1), a,
								a * (FinFunc.GetObjValDecimal(dr["article_Vat"], 0, false) / 100 + 1), dr["BE_TransDate"] != DBNull.Value, kurs, true, false);
							// AmountInVAT fills the INI_EKPrice columns and UnitCostInVAT fills
							// the INI_UnitCost columns.
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_UMPrice", amount.Amount));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_UMPriceVAT", amount.VATAmount));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_EKPrice", amount.AmountInVAT));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_UMPriceVatLCY", amount.VATAmount_LCY));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_UMPriceLCY", amount.Amount_LCY));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_EKPriceLCY", amount.AmountInVAT_LCY));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_UnitCost", amount.UnitCostInVAT));
							cmd.Parameters.Add(DBUtils.GetDBParamDecimal("BE_UnitCostLCY", amount.UnitCostInVAT_LCY));
							cmd.Transaction = DBUtils.dbTransaction;
							int rezzz = cmd.ExecuteNonQuery();
							int y = DBUtils.ReturnPK("tabSalesInvoicesTrans", "INI_ID");
						}

						// saleData.remove receives the new header ID x before the lines are
						// re-read.
						saleData.remove(x);

						// Re-reads the lines just inserted under x, so each INI_ID and its stored
						// dates reach UpdateArticleMovement inside the same transaction.
						TDataSetStruct dssa = DBUtils.GetDataSet("SELECT * from tabSalesInvoicesTrans WHERE BE_ID = " + x);
						foreach (DataRow row in dssa.dataSet.Tables[0].Rows)
						{
							ArticleMovement.UpdateArticleMovement(-1, FinFunc.GetObjValInt(row["INI_ID"],-1), row["INI_TransDate"], FinFunc.GetObjValInt(row["ART_ID"],-1), FinFunc.GetObjValInt(row["BA_ID"],-1),
								gf.IntNull(row["INI_CreationDate"]), false, -1);
						}

						// Commit happens only on the path where staged rows existed.
						TBaseStruct brv = DBUtils.Commit();

						// PaymentReport runs after the commit with the new header ID, the original
						// order ID and the staged BA_ID; an exception here reaches the catch
						// below.
						PaymentReport(x, FinFunc.GetObjValInt(r["BE_ID"],-1), FinFunc.GetObjValInt(r["BA_ID"],-1));
					}
				}
				catch (Exception ex)
				{
					// Any failure rolls back everything since BeginTransaction, including the
					// numbering and the user stamp, then logs the message with the BA23051 prefix
					// and shows the insert error.
					DBUtils.Rollback();
					FileUtils.WriteInLogIMA("BA23051 " + ex.Message);
					Functions.ShowInsertError();
				}
				// Reached whether the inner block committed, found no staged rows or failed, so
				// the dialog closes with OK in all three cases.
				DialogResult = DialogResult.OK;
			}
			finally
			{
				// Runs on every exit from the outer try, including the early returns after
				// BeginTransaction, so a transaction left open there is rolled back.
				TBaseStruct bs = DBUtils.Rollback();
			}
		}
	}
}
