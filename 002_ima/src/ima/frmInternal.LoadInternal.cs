/*
 * Imports the rows of the dgvInternal grid into the database as documents, inside one transaction
 * that is opened before the loop and committed after it. For each row whose DocNrExt cell is not
 * "EMN2017", it inserts a BizDoc header and reads back its new key. It may then add a BizCard row
 * holding the Contragent text. It always writes one BizDocLine value line, plus one more line for
 * each of the Dp, Vyzdrazhden_DDS_GR1, Nevyzdrazhden_DDS_GR0, Vyzdrazhden_DDS_GR2 and IZTRA cells
 * that is non-zero. Grid texts and codes become ids through fixed switch tables: DocType picks
 * DocType, AgmTypeId and LineTypeId, DocNrExt picks SubTypeId, and Poluchatel picks MolId,
 * WhSetupId and QtyMov. One command object is reused for the header and every line, so its text
 * and parameters are replaced before each execute, and any exception ends the run through a
 * rollback and a message box.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using MySql.Data.MySqlClient;

namespace ima
{
	public partial class frmInternal : Repository.frmChildBase
	{
		/// <summary>
		/// Click handler that runs the whole import in one pass over the grid. It shares the
		/// progress bar, the DBUtils transaction and the reused cmdInsert with nothing else shown
		/// here. An exception on any row leaves the loop at once, so that run never reaches Commit.
		/// </summary>
		private void bLoadInternal_Click(object sender, EventArgs e)
		{
			try
			{
				// The maximum is the grid's row count, and the bar advances once per row, skipped
				// rows included. A complete run therefore ends with the value equal to the
				// maximum.
				progressBar1.Maximum = dgvInternal.RowCount;
				progressBar1.Value = 0;
				// Created once and reused for every header and line insert of every row. This
				// reuse is why each statement below first sets new CommandText and clears the
				// parameters before binding its own.
				MySqlCommand cmdInsert = DBUtils.CommandInsert();
				// Opened before the first row, so all rows form one unit: they are committed
				// together at the end, or the catch rolls them back when any insert or cell read
				// throws.
				DBUtils.BeginTransaction();
				foreach (DataGridViewRow row in dgvInternal.Rows)
				{
					// A row whose DocNrExt text equals "EMN2017" writes nothing but still advances
					// the bar. Value.ToString() throws on a null cell; that exception lands in the
					// catch and ends the whole run.
					if (row.Cells["DocNrExt"].Value.ToString() != "EMN2017")
					{
						// Only DocNr, DocType, DateDoc, Description, AddedIP and DocNrExt are
						// placeholders. BranchId 2, CurrId 1, ExchRate 1 and the zeros in the
						// other columns are literals, written identically for every document.
						cmdInsert.CommandText = @"insert into BizDoc (DocNr , BranchId, DocGroup , DocType , DateDoc , PlgId, CurrId,ExchRate, Description,Depos,Contract,Interim,Cash,Stamp,Client,CMDoc,AgMarkId,AddedIP, TimeStamp, DocStatus, DocNrExt,TaxDoc) 
																		  values (?DocNr,     2 ,           0      ,  ?DocType ,?DateDoc , 0    , 1    ,    1     , ?Description,  0  ,    0  ,    0  ,   0 , 0,   0  ,  0   ,   0    ,   ?AddedIP, 0        , 0 , ?DocNrExt, 0 )";
						// On the second and later rows, cmdInsert still holds the line parameters
						// of the previous row. Clearing here leaves only the header names that are
						// added below.
						cmdInsert.Parameters.Clear();

						// Every header gets the fixed DocNr 10; the number does not depend on the
						// row.
						MySqlParameter paraDocNr = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocNr", 10));

						// Maps the grid's document code to a pair of ids: each of the eight codes
						// gives an odd DocType from 1 to 15 and the next even AgmTypeId. For
						// example, 2610012 gives DocType 3 and AgmTypeId 4. A code outside the
						// eight, including the fallback -1, adds neither parameter.
						switch (FinFunc.GetObjValInt(row.Cells["DocType"].Value, -1))
						{
							case 2610011:
								MySqlParameter paraDocType1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 1));
								MySqlParameter paraAgmTypeId1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 2));
								break;
							case 2610012:
								MySqlParameter paraDocType2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 3));
								cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 4));
								break;
							case 2610041:
								MySqlParameter paraDocType3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 5));
								MySqlParameter paraAgmTypeId3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 6));
								break;
							case 2610042:
								MySqlParameter paraDocType4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 7));
								MySqlParameter paraAgmTypeId4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 8));
								break;
							case 2610043:
								MySqlParameter paraDocType5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 9));
								MySqlParameter paraAgmTypeId5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 10));
								break;
							case 2610044:
								MySqlParameter paraDocType6 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 11));
								MySqlParameter paraAgmTypeId6 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 12));
								break;
							case 2610045:
								MySqlParameter paraDocType7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 13));
								cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 14));
								break;
							case 2610046:
								MySqlParameter paraDocType8 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("DocType", 15));
								MySqlParameter paraAgmTypeId8 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("AgmTypeId", 16));
								break;
						}

						// The text "SubTypeN" maps to SubTypeId N+1, so "SubType7" gives 8 and
						// "SubType11" gives 12. Any other DocNrExt text adds no SubTypeId.
						switch (row.Cells["DocNrExt"].Value.ToString())
						{
							case "SubType1":
								MySqlParameter paraSubType1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 2));
								break;
							case "SubType2":
								MySqlParameter paraSubType2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 3));
								break;
							case "SubType3":
								cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 4));
								break;
							case "SubType4":
								MySqlParameter paraSubType4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 5));
								break;
							case "SubType5":
								MySqlParameter paraSubType5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 6));
								break;
							case "SubType6":
								cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 7));
								break;
							case "SubType7":
								MySqlParameter paraSubType7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 8));
								break;
							case "SubType8":
								MySqlParameter paraSubType8 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 9));
								break;
							case "SubType9":
								cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 10));
								break;
							case "SubType10":
								MySqlParameter paraSubType10 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 11));
								break;
							case "SubType11":
								MySqlParameter paraSubType11 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("SubTypeId", 12));
								break;
						}

						// Description and AddedIP both take the Notes text. DocNrExt stores the
						// same cell text that the skip test and the SubType switch read.
						cmdInsert.Parameters.Add(DBUtils.GetDBParamString("Description", row.Cells["Notes"].Value.ToString()));
						MySqlParameter paraAddedBy = cmdInsert.Parameters.Add(DBUtils.GetDBParamString("AddedIP", row.Cells["Notes"].Value.ToString()));
						cmdInsert.Parameters.Add(DBUtils.GetDBParamString("DocNrExt", row.Cells["DocNrExt"].Value.ToString()));

						// The recipient text picks the MolId: Recipient1, the two Cyrillic names
						// and Recipient2 give 36, 20, 40 and 18 in that order. A text outside
						// these four adds no MolId.
						switch (row.Cells["Poluchatel"].Value.ToString())
						{
							case "Recipient1":
								MySqlParameter paraMolId0 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("MolId", 36));
								break;
							case "Дърводелска работилница":
								MySqlParameter paraMolId1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("MolId", 20));
								break;
							case "ООС склад":
								MySqlParameter paraMolId2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("MolId", 40));
								break;
							case "Recipient2":
								cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("MolId", 18));
								break;
						}

						// The DateDoc cell is bound under the name DateDoc, matching the ?DateDoc
						// placeholder of the header SQL, so the date reaches the row.
						MySqlParameter paraDateInsert = cmdInsert.Parameters.Add(DBUtils.GetDBParamString("DateDoc", row.Cells["DateDoc"].Value.ToString()));

						// Each execute must carry the shared transaction so that Commit and
						// Rollback cover it. The same assignment is repeated before every later
						// execute on this command.
						cmdInsert.Transaction = DBUtils.dbTransaction;
						// The header goes in first because every later insert for this row refers
						// to its key.
						cmdInsert.ExecuteNonQuery();

						// The key returned here becomes the ObjId of the card and the DocId of
						// every BizDocLine written for this grid row.
						int docid = DBUtils.ReturnPK("BizDoc", "DocId");

						// An empty Contragent text skips the card, and only the header and lines
						// are written for this row.
						if (row.Cells["Contragent"].Value.ToString() != "")
						{
							// A separate command keeps the card's parameters apart from cmdInsert.
							// It is enlisted in the same transaction as the header below.
							MySqlCommand cmd2 = DBUtils.CommandInsert();
							cmd2.CommandText = @"insert into BizCard (BizObj , ObjId , CardVal ) values 
																		   ( ?BizObj , ?ObjId , ?CardVal )";
							MySqlParameter paraObj5 = cmd2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ObjId", docid));
							// Every card carries the fixed BizObj 79 and points at the new
							// document through ObjId.
							cmd2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("BizObj", 79));
							MySqlParameter paraCardVal4 = cmd2.Parameters.Add(DBUtils.GetDBParamString("CardVal", row.Cells["Contragent"].Value.ToString()));
							cmd2.Transaction = DBUtils.dbTransaction;
							int rows2 = cmd2.ExecuteNonQuery();
						}
						
						// The value line always comes first for each document and carries only the
						// book value from the Tr cell; the statement also names ?PcValue, which is
						// bound as null.
						cmdInsert.CommandText = @"insert into BizDocLine( DocId , BookValue , PcValue ) 
													   values ( ?DocId , ?BookValue , ?PcValue)";
						// Drops the header parameters, including DocType, AgmTypeId, SubTypeId and
						// MolId, before the line parameters are added.
						cmdInsert.Parameters.Clear();

						MySqlParameter paraObj3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocId", docid));
						MySqlParameter paraCardVal1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("BookValue", row.Cells["Tr"].Value));
						cmdInsert.Parameters.AddWithValue("PcValue", DBNull.Value);
						cmdInsert.Transaction = DBUtils.dbTransaction;
						// Executed unconditionally, so every imported document has at least this
						// one line, written before any of the optional ones.
						int rows = cmdInsert.ExecuteNonQuery();

						// The Dp line is written only when the Dp cell yields a non-zero amount.
						// Unlike the four blocks after it, its statement also stores WhSetupId.
						if (FinFunc.GetObjValDecimal(row.Cells["Dp"].Value, 0) != 0)
						{
							cmdInsert.CommandText = @"insert into BizDocLine( DocId , WhSetupId , MatId , Qty , PcValue ) 
													   values ( ?DocId , ?WhSetupId , ?MatId , ?Qty , ?PcValue)";
							cmdInsert.Parameters.Clear();

							// Quantity is rounded to four places with the default to-even rule for
							// decimals, so 1.23455 becomes 1.2346 and 2.34565 becomes 2.3456. This
							// rounded value is bound as PcValue, while the Dp amount itself is
							// bound as Qty.
							decimal Qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells["Quantity"].Value, 0), 4);

							cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocId", docid));

							// MatId is bound as a string from the same Notes text that the header
							// used for Description and AddedIP.
							cmdInsert.Parameters.Add(DBUtils.GetDBParamString("MatId", row.Cells["Notes"].Value.ToString()));

							cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("Qty", row.Cells["Dp"].Value));
							cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("PcValue", Qty));

							// Uses the same recipient table as the header: WhSetupId repeats the
							// MolId value. QtyMov is 0, 18, 27 or 5 for the four strings in the
							// order listed. An unknown recipient adds neither parameter.
							switch (row.Cells["Poluchatel"].Value.ToString())
							{
								case "Recipient1":
									MySqlParameter paraPcValue1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 36));
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 0));
									break;
								case "Дърводелска работилница":
									MySqlParameter paraPcValue2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 20));
									MySqlParameter paraPcValue2_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 18));
									break;
								case "ООС склад":
									MySqlParameter paraPcValue3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 40));
									MySqlParameter paraPcValue3_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 27));
									break;
								case "Recipient2":
									MySqlParameter paraPcValue4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 18));
									MySqlParameter paraPcValue4_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 5));
									break;
							}

							// LineTypeId equals the DocType chosen for the header from the same
							// code, so 2610044 gives 11 in both places. This mapping is repeated
							// unchanged in each optional block.
							switch (FinFunc.GetObjValInt(row.Cells["DocType"].Value, -1))
							{
								case 2610011:
									MySqlParameter paraLineType1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 1));
									break;
								case 2610012:
									MySqlParameter paraLineType2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 3));
									break;
								case 2610041:
									MySqlParameter paraLineType3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 5));
									break;
								case 2610042:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 7));
									break;
								case 2610043:
									MySqlParameter paraLineType5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 9));
									break;
								case 2610044:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 11));
									break;
								case 2610045:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 13));
									break;
								case 2610046:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 15));
									break;
							}
							cmdInsert.Transaction = DBUtils.dbTransaction;
							// Runs after the value line, so when present the Dp line is the second
							// line of the document.
							cmdInsert.ExecuteNonQuery();
						}

						// The GR1 line repeats the Dp block's bindings but takes Qty from
						// Vyzdrazhden_DDS_GR1, and its statement has no WhSetupId column. A cell
						// that yields 0 skips it.
						if (FinFunc.GetObjValDecimal(row.Cells["Vyzdrazhden_DDS_GR1"].Value, 0) != 0)
						{

							cmdInsert.CommandText = @"insert into BizDocLine( DocId , MatId , Qty , PcValue ) 
													   values ( ?DocId , ?MatId , ?Qty , ?PcValue)";
							cmdInsert.Parameters.Clear();

							// Recomputed in each block; every optional line of a row stores the
							// same rounded Quantity as its PcValue.
							decimal Qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells["Quantity"].Value, 0), 4);

							cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocId", docid));
							cmdInsert.Parameters.Add(DBUtils.GetDBParamString("MatId", row.Cells["Notes"].Value.ToString()));
							MySqlParameter paraQty2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("Qty", row.Cells["Vyzdrazhden_DDS_GR1"].Value));
							MySqlParameter paraQtyValue2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("PcValue", Qty));

							// Same recipient mapping as the Dp block: 36/0, 20/18, 40/27 and 18/5
							// for WhSetupId/QtyMov.
							switch (row.Cells["Poluchatel"].Value.ToString())
							{
								case "Recipient1":
									MySqlParameter paraPcValue7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 36));
									MySqlParameter paraPcValue7_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 0));
									break;
								case "Дърводелска работилница":
									MySqlParameter paraPcValue8 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 20));
									MySqlParameter paraPcValue8_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 18));
									break;
								case "ООС склад":
									MySqlParameter paraPcValue9 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 40));
									MySqlParameter paraPcValue9_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 27));
									break;
								case "Recipient2":
									MySqlParameter paraPcValue10 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 18));
									MySqlParameter paraPcValue10_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 5));
									break;
							}

							// Same code-to-LineTypeId table as the Dp block, giving odd values 1
							// to 15.
							switch (FinFunc.GetObjValInt(row.Cells["DocType"].Value, -1))
							{
								case 2610011:
									MySqlParameter paraLineType1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 1));
									break;
								case 2610012:
									MySqlParameter paraLineType2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 3));
									break;
								case 2610041:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 5));
									break;
								case 2610042:
									MySqlParameter paraLineType4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 7));
									break;
								case 2610043:
									MySqlParameter paraLineType5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 9));
									break;
								case 2610044:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 11));
									break;
								case 2610045:
									MySqlParameter paraLineType7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 13));
									break;
								case 2610046:
									MySqlParameter paraLineType8 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 15));
									break;
							}

							cmdInsert.Transaction = DBUtils.dbTransaction;
							// Clearing the parameters at the start of each block matters here too:
							// without it, the previous line's DocId, Qty and the other names would
							// stay bound alongside the new ones.
							int rowsGr1 = cmdInsert.ExecuteNonQuery();
						}

						// The GR0 line follows GR1 and takes Qty from Nevyzdrazhden_DDS_GR0. A
						// cell that yields 0 skips it.
						if (FinFunc.GetObjValDecimal(row.Cells["Nevyzdrazhden_DDS_GR0"].Value, 0) != 0)
						{
							cmdInsert.CommandText = @"insert into BizDocLine( DocId , MatId , Qty , PcValue ) 
													   values ( ?DocId , ?MatId , ?Qty , ?PcValue)";
							cmdInsert.Parameters.Clear();

							decimal Qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells["Quantity"].Value, 0), 4);

							MySqlParameter paraDocId3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocId", docid));
							MySqlParameter paraMatId3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamString("MatId", row.Cells["Notes"].Value.ToString()));
							cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("Qty", row.Cells["Nevyzdrazhden_DDS_GR0"].Value));
							cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("PcValue", Qty));

							// Same WhSetupId/QtyMov pairs as the earlier line blocks.
							switch (row.Cells["Poluchatel"].Value.ToString())
							{
								case "Recipient1":
									MySqlParameter paraPcValue12 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 36));
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 0));
									break;
								case "Дърводелска работилница":
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 20));
									MySqlParameter paraPcValue13_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 18));
									break;
								case "ООС склад":
									MySqlParameter paraPcValue14 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 40));
									MySqlParameter paraPcValue14_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 27));
									break;
								case "Recipient2":
									MySqlParameter paraPcValue15 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 18));
									MySqlParameter paraPcValue15_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 5));
									break;
							}

							// LineTypeId again mirrors the header's DocType for the same code.
							switch (FinFunc.GetObjValInt(row.Cells["DocType"].Value, -1))
							{
								case 2610011:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 1));
									break;
								case 2610012:
									MySqlParameter paraLineType2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 3));
									break;
								case 2610041:
									MySqlParameter paraLineType3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 5));
									break;
								case 2610042:
									MySqlParameter paraLineType4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 7));
									break;
								case 2610043:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 9));
									break;
								case 2610044:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 11));
									break;
								case 2610045:
									MySqlParameter paraLineType7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 13));
									break;
								case 2610046:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 15));
									break;
							}

							cmdInsert.Transaction = DBUtils.dbTransaction;
							int rowsGr0 = cmdInsert.ExecuteNonQuery();
						}

						// The GR2 line has the same shape as the lines before it, with Qty from
						// Vyzdrazhden_DDS_GR2.
						if (FinFunc.GetObjValDecimal(row.Cells["Vyzdrazhden_DDS_GR2"].Value, 0) != 0)
						{

							cmdInsert.CommandText = @"insert into BizDocLine( DocId , MatId , Qty , PcValue ) 
													   values ( ?DocId , ?MatId , ?Qty , ?PcValue)";
							cmdInsert.Parameters.Clear();

							decimal Qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells["Quantity"].Value, 0), 4);

							MySqlParameter paraDocId4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocId", docid));
							MySqlParameter paraMatId4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamString("MatId", row.Cells["Notes"].Value.ToString()));
							MySqlParameter paraQty4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("Qty", row.Cells["Vyzdrazhden_DDS_GR2"].Value));
							MySqlParameter paraQtyValue4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("PcValue", Qty));

							// Same recipient pairs as the other line blocks.
							switch (row.Cells["Poluchatel"].Value.ToString())
							{
								case "Recipient1":
									MySqlParameter paraPcValue16 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 36));
									MySqlParameter paraPcValue16_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 0));
									break;
								case "Дърводелска работилница":
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 20));
									MySqlParameter paraPcValue17_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 18));
									break;
								case "ООС склад":
									MySqlParameter paraPcValue18 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 40));
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 27));
									break;
								case "Recipient2":
									MySqlParameter paraPcValue19 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 18));
									MySqlParameter paraPcValue19_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 5));
									break;
							}

							// Same code-to-LineTypeId table as the other line blocks.
							switch (FinFunc.GetObjValInt(row.Cells["DocType"].Value, -1))
							{
								case 2610011:
									MySqlParameter paraLineType1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 1));
									break;
								case 2610012:
									MySqlParameter paraLineType2 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 3));
									break;
								case 2610041:
									MySqlParameter paraLineType3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 5));
									break;
								case 2610042:
									MySqlParameter paraLineType4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 7));
									break;
								case 2610043:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 9));
									break;
								case 2610044:
									MySqlParameter paraLineType6 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 11));
									break;
								case 2610045:
									MySqlParameter paraLineType7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 13));
									break;
								case 2610046:
									MySqlParameter paraLineType8 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 15));
									break;
							}

							cmdInsert.Transaction = DBUtils.dbTransaction;
							// Each optional line is written independently, so any mix of the five
							// amount cells may produce lines.
							int rowsGr2 = cmdInsert.ExecuteNonQuery();
						}

						// This is the last optional line, with Qty from IZTRA. With all five
						// amount cells non-zero, a document gets six lines in this order: value,
						// Dp, GR1, GR0, GR2, IZTRA.
						if (FinFunc.GetObjValDecimal(row.Cells["IZTRA"].Value, 0) != 0)
						{

							cmdInsert.CommandText = @"insert into BizDocLine( DocId , MatId , Qty , PcValue ) 
													   values ( ?DocId , ?MatId , ?Qty , ?PcValue)";
							cmdInsert.Parameters.Clear();

							decimal Qty = Math.Round(FinFunc.GetObjValDecimal(row.Cells["Quantity"].Value, 0), 4);

							MySqlParameter paraDocId5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("DocId", docid));
							cmdInsert.Parameters.Add(DBUtils.GetDBParamString("MatId", row.Cells["Notes"].Value.ToString()));
							MySqlParameter paraQty5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("Qty", row.Cells["IZTRA"].Value));
							MySqlParameter paraQtyValue5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamDecimal("PcValue", Qty));

							// Same recipient pairs as the other line blocks.
							switch (row.Cells["Poluchatel"].Value.ToString())
							{
								case "Recipient1":
									MySqlParameter paraPcValue20 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 36));
									MySqlParameter paraPcValue20_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 0));
									break;
								case "Дърводелска работилница":
									MySqlParameter paraPcValue21 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 20));
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 18));
									break;
								case "ООС склад":
									MySqlParameter paraPcValue22 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 40));
									MySqlParameter paraPcValue22_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 27));
									break;
								case "Recipient2":
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("WhSetupId", 18));
									MySqlParameter paraPcValue23_ = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("QtyMov", 5));
									break;
							}

							// Same code-to-LineTypeId table as the other line blocks.
							switch (FinFunc.GetObjValInt(row.Cells["DocType"].Value, -1))
							{
								case 2610011:
									MySqlParameter paraLineType1 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 1));
									break;
								case 2610012:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 3));
									break;
								case 2610041:
									MySqlParameter paraLineType3 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 5));
									break;
								case 2610042:
									MySqlParameter paraLineType4 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 7));
									break;
								case 2610043:
									MySqlParameter paraLineType5 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 9));
									break;
								case 2610044:
									MySqlParameter paraLineType6 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 11));
									break;
								case 2610045:
									MySqlParameter paraLineType7 = cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 13));
									break;
								case 2610046:
									cmdInsert.Parameters.Add(DBUtils.GetDBParamInt32("LineTypeId", 15));
									break;
							}
							cmdInsert.Transaction = DBUtils.dbTransaction;
							// The row's final insert; after it the loop moves on to the bar
							// update.
							int rowsIztra = cmdInsert.ExecuteNonQuery();
						}

					}
					// Incremented only after all of the row's inserts have run, or right away for
					// a skipped row.
					progressBar1.Value += 1;
				}
				// Reached only when every row ran without an exception. All headers, cards and
				// lines of the run are committed here together.
				DatabaseUtils.DBUtils.Commit();

			}
			catch (Exception ex)
			{
				// Any exception from any row, whether a failed cell read or a failed insert, skips
				// the commit. Rollback is called on the shared transaction, its result is not
				// checked, and the exception text is shown.
				Utils.Definitions.TBaseStruct baseResult = DBUtils.Rollback();
				var result = MessageBox.Show(ex.Message);
			}
			finally
			{
				// The finally block runs on every exit, after Commit as well as after the catch.
				// It returns the bar to zero and calls Rollback once more, whose result is also
				// not checked.
				progressBar1.Value = 0;
				Utils.Definitions.TBaseStruct baseResult2 = DBUtils.Rollback();
			}
		}
	}
}
