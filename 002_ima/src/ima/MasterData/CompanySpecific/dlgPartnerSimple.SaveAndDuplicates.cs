/*
 * Saves the simple partner card and checks new input against partners already stored. SaveData
 * validates the form, then in one database transaction updates the partner row, writes history
 * when the row changed, inserts or updates the main address, may copy a renamed partner's name to
 * a further table, calls the category update and commits. Any exception in those steps rolls
 * everything back. SearchIQCDuplicity and SearchTAX_NRDuplicity each query for similar partners,
 * by the start of the name or by VAT and tax number. Each lets the user cancel, go on, or switch
 * to editing a found partner under a record lock. The partner-type change handler enables the
 * price group combos that match the type and fills in default groups, which the price group checks
 * in SaveData then rely on.
 */
using System;
using System.Windows.Forms;


using MySql.Data.MySqlClient;

using Repository;
using DatabaseUtils;
using Utils;
using sePartnerType = ima.SysEnums.sePartnerType;
using seSpecialItems = ima.SysEnums.seSpecialItems;


namespace ima.MasterData.CompanySpecific
{
	public partial class dlgPartnerSimple : dlgBase
	{
		// The controls of the partner card version that SaveData writes: name, contact, flags,
		// price groups, object group, symbol, tax numbers, the main address and its combos.
		private pComponents.pTextBox tbPartner_NAME;
		private pComponents.pTextBox tbCONTACT_FIRST;
		private pComponents.pTextBox tbCONTACT_LAST;
		private pComponents.pTextBox tbCONTACTPHONE;
		private pComponents.pTextBox tbEMAIL;
		private pComponents.pTextBox tbWEB;
		private pComponents.pTextBox tbVAT_NR;
		private pComponents.pTextBox tbTAX_NR;
		private pComponents.pTextBox tbIDENT_CISLO;
		private pComponents.pTextBox tbDIC;
		private pComponents.pTextBox tbADRESS;
		private pComponents.pTextBox tbSPEC1;
		private pComponents.pTextBox tbSTREET;
		private pComponents.pTextBox tbTOWN;
		private pComponents.pTextBox tbZIP_CODE;
		private pComponents.pCheckBox chkIS_ACTIVE;
		private pComponents.pCheckBox chkIS_CUSTOMER;
		private pComponents.pCheckBox chkTAX_PAYER;
		private pComponents.pComboBox cbCUSTOMERPRICEGROUP;
		private pComponents.pComboBox cbVENDORPRICEGROUP;
		private pComponents.pComboBox cbxOBJECTGROUP;
		private pComponents.pComboBox cbSYMBOL;
		private pComponents.pComboBox cbCOUNTRYCODE;
		private pComponents.pComboBox cbxCurrency;
		private pComponents.pComboBox cbxPayment;
		private pComponents.pComboBox cbxAddressGroup;

		// The partner's table and key, the name it was opened with, and whether it was opened
		// from the navigator (whose partners need no price group).
		private const string tableName = "part_partner";
		private const string primaryColumnName = "id";
		/// <summary>
		/// SaveData offers to copy the name to the further table only when the current name differs
		/// from this value and this value is not empty, so while it stays empty the question is
		/// never asked.
		/// </summary>
		private string oldPartnerName = "";
		/// <summary>
		/// The type handler fills a missing price group default for an existing partner only while
		/// this is false; a new partner gets the defaults either way.
		/// </summary>
		private bool chkIS_NAVIGATOR = false;

		// The partner's terms are read from cbEmail (SaveData requires them for an active partner).
		private string cUSTOMERTERMS { get { return cbEmail.Text; } }

		/// <summary>
		/// Sends the user to the e-mail address (the terms) to fill it in.
		/// </summary>
		private void dlbtnCUSTOMERTERMS_Click(object sender, EventArgs e)
		{
			cbEmail.Focus();
		}

		// The results of the partner dialog's Setup.
		private static class usd
		{
			/// <summary>
			/// OK is 0, so a dlgPartner.Setup result of 0 opens the found partner, and any other
			/// result shows the insert error instead.
			/// </summary>
			public enum RES { OK = 0 }
		}

		#region private methods
		
		/// <summary>
		/// Returns true only after every check passes and the transaction commits. False means
		/// either a check failed, with focus already moved to the field at fault, or a database
		/// step threw and all writes were rolled back. Checks stop at the first failure, so the
		/// user sees one message at a time.
		/// </summary>
		private bool SaveData()
		{
			MySqlCommand cmd = null;

			//Validation
			if(cbxPartner_Type.SelectedIndex <= 0)
			{
				// Index 0 fails as well as -1, so the first entry of the type list counts as no
				// type chosen.
				DialogResult dRes = gf.pMessage(GF.PrvniKod("f10sviay5s&ws5gIris'n`nwJwusmekd>n`nw", 31), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
				cbxPartner_Type.Focus();
				return false;
			}
			else if( tbPartner_NAME.Text == "" )
			{
				// Only an exactly empty name is caught; a name of spaces passes. The return sits
				// inside the try, so if showing the message or moving focus throws, the empty
				// catch swallows it and checking goes on with the next rule.
				try
				{            
					gf.pMessage(GF.PrvniKod("f10sviay5s&ws5gIris'n`nwJwusmekd>n`nw", 32), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
					tbPartner_NAME.Focus();
					return false;
				}
				catch{}
			}

			// An active partner needs the terms value, while an inactive one may be saved without
			// it. The click handler is called directly only to move focus.
			if( chkIS_ACTIVE.Checked && cUSTOMERTERMS == "" )
			{
				DialogResult dRes = gf.pMessage(GF.PrvniKod("f10sviay5s&ws5givet~pEgrtw", 33));
				dlbtnCUSTOMERTERMS_Click(null, null);
				return false;
			}

			//Validace emailové adresy
			if(tbEMAIL.Text != "" && !Utils.EmailUtils.CheckEmailValid(tbEMAIL.Text))
			{
				// The format check runs only for a non-empty address, so an empty e-mail is
				// allowed.
				gf.pMessage(GF.PrvniKod("f10c|beyq&Lgn|g}Ôexp|g'fs`mf|'q~sfstzesyy§Puyrz{vÎDkerdx{|ê]esoswdx_'pmgr°Mt^nr'zfobexp|g'fs`mf|ht.§^cc4üX'dv~peq}wgs|'vs'rspambes¡Felt¢"));
				tbEMAIL.Focus();
				return false;
			}

			// Which price group is required follows the type: a customer needs a customer group, a
			// vendor a vendor group, and any other type, both included, needs both, with the
			// customer group checked first. ComboSelValue returning -1 counts as no selection.
			if(cbxPartner_Type.SelectedValue.ToString() == sePartnerType.customer.ToString())
			{
				if(Functions.ComboSelValue(cbCUSTOMERPRICEGROUP) == -1)
				{
					gf.pMessage(GF.PrvniKod("f10c|beyq&Cbxpme5s&ws5g5scgecp~", 34), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
					cbCUSTOMERPRICEGROUP.Focus();
					return false;
				}
			}
			else if(cbxPartner_Type.SelectedValue.ToString() == sePartnerType.vendor.ToString())
			{
				if(Functions.ComboSelValue(cbVENDORPRICEGROUP) == -1)
				{
					gf.pMessage(GF.PrvniKod("f10c|beyq&Cbxpme5s&ws5g5Yqdsivj<", 35), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
					cbVENDORPRICEGROUP.Focus();
					return false;
				}
			}
			else
			{
				if(Functions.ComboSelValue(cbCUSTOMERPRICEGROUP) == -1)
				{
					DialogResult dRes = gf.pMessage(GF.PrvniKod("f10c|beyq&Cbxpme5s&ws5g5scgecp~", 34), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
					cbCUSTOMERPRICEGROUP.Focus();
					return false;
				}
				else if(Functions.ComboSelValue(cbVENDORPRICEGROUP) == -1)
				{
					gf.pMessage(GF.PrvniKod("f10c|beyq&Cbxpme5s&ws5g5Yqdsivj<", 35), MessageBoxButtons.OK, MessageBoxIcon.Warning, string.Empty);
					cbVENDORPRICEGROUP.Focus();
					return false;
				}
			}

			// The partner row is updated, never inserted, and its key is appended to the command
			// text, so recID must already name an existing row; the same key is also passed as a
			// string parameter.
			cmd = DBUtils.CommandUpdate();
			cmd.CommandText = (GF.PrvniKod("/tIris6swdsw'gt`wsp|g•~mepex'oryyvJ'[", 36) + recID.ToString());
			cmd.Parameters.Add(DBUtils.GetDBParamBool("fr~}wfu~mpthesvtix2YnHs`d~", chkIS_ACTIVE.Checked));
			cmd.Parameters.Add(DBUtils.GetDBParamString("fr~}wfsw~{ex<iz{ewth’goe", tbCONTACT_FIRST.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("fr~}wfq~grgsvypd{osp", tbCONTACT_LAST.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamBool("]IvrswtwIusmekd>Cvkst,", chkIS_CUSTOMER.Checked));
			cmd.Parameters.Add(DBUtils.GetDBParamBool("fr~}~ypjXkcstvKyt{", true));
			cmd.Parameters.Add(DBUtils.GetDBParamString("]s+{}2gsae=Gbacr(AvGyqcc", recID.ToString()));
			cmd.Parameters.Add(DBUtils.GetDBParamString("]s+{}0|gv&Qfzsp}d", tbPartner_NAME.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("]s+{}1ltswev(Vmw|qwi", cbxPartner_Type.SelectedValue));
			// This value is taken from the settings object, not from the form, so each save writes
			// the current setting into the partner row.
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("]e+{{( {k<wwsurisw g5†*", SettingsFromDB.Sett_InvoiceCopyNr));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("]e+{{( gr~sgc<kcgzy}", cbCUSTOMERPRICEGROUP.SelectedValue));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("]e+{{( svcdgu<gsifO\\", cbVENDORPRICEGROUP.SelectedValue));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("]e+{{( ys+{g5†v6nxor$wdogk1Zqmk", cbxOBJECTGROUP.SelectedValue));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32("]e+{{( {(yrixA{t>nXff", cbSYMBOL.SelectedValue));
			cmd.Parameters.Add(DBUtils.GetDBParamString("]e+{{} [<td7nq)Wptrv", tbVAT_NR.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamString("%&tmw'WOdqhoa]O%l%", tbTAX_NR.Text));
			cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("]s+{}) pt$wxwiy9wvittsdz37x", GV.gv.UserData.ID));
			cmd.Parameters.Add(DBUtils.GetDBParamBool("fr~}wfs`mf|", chkTAX_PAYER.Checked));

			try
			{
				// Every write below joins this transaction through cmd.Transaction. Each newly
				// built command must be attached again, which is why the assignment is repeated
				// after each command is created.
				DBUtils.BeginTransaction();
				cmd.Transaction = DBUtils.dbTransaction;
				
				// After this update the row is re-read inside the transaction and compared with
				// dsHistoryOrig; history records are inserted only when that comparison reports a
				// change.
				int pocetUpr = cmd.ExecuteNonQuery();

				//zaloha pro historii
				dsHistroyChanged =  History.GetOneDataRec(tableName, primaryColumnName, recID).dataSet.Copy();
				//ulozeni historie
				if(History.IsHistRecNecessary(dsHistoryOrig, dsHistroyChanged))
					History.InsertHistoryRecords(tableName, dsHistoryOrig, dsHistroyChanged, recID);

				// nyni dam do transakce i i insert nebo update do TBLADDRESS

				if(MainAddressID == -1)
				{
					// A MainAddressID of -1 means the partner has no main address row yet, so one
					// is inserted. Otherwise the row with that ID is updated, its ID appended to
					// the command text.
					cmd = DBUtils.CommandInsert();
					cmd.CommandText = (GF.PrvniKod("*sgixSvitli22Rtaf`\\Rj{s:nyn|2[", 37));
				}
				else
				{
					cmd = DBUtils.CommandUpdate();
					cmd.CommandText = (GF.PrvniKod(")!Tj pt$wxwvmj&?gik7sk4w~wr#Cu*}pv6", 39) + MainAddressID.ToString());
				}

				// Both branches then fill the same parameter list on the fresh command.
				cmd.Parameters.Clear();

				cmd.Parameters.Add(DBUtils.GetDBParamString("%t#wxwwic(tott9slinw2w|twwsiThwxwIty&u", tbADRESS.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("&it!Cdd9}&ck&yivvdiC", tbSPEC1.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%1q6sgrip{", Functions.ComboSelValueStr(cbCOUNTRYCODE)));
				
				// An empty currency selection is written as a database null. Otherwise the value
				// is unboxed as int, so a selected value of any other type throws here and the
				// outer catch rolls back the whole save.
				if (cbxCurrency.SelectedValue == null || cbxCurrency.SelectedValue == DBNull.Value)
				{
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("%~ttursw2w", DBNull.Value));
				}
				else
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("%~ttursw2w", (int)cbxCurrency.SelectedValue));

				// Payment follows the same null-or-int rule as currency.
				if (cbxPayment.SelectedValue == null || cbxPayment.SelectedValue == DBNull.Value)
				{
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("&stpn$Cq2mj{g4jjs", DBNull.Value));
				}
				else
					cmd.Parameters.Add(DBUtils.GetDBParamInt32("&stpn$Cq2mj{g4jjs", (int)cbxPayment.SelectedValue));

                // The address group follows the same null-or-int rule as currency.
                if (cbxAddressGroup.SelectedValue == null || cbxAddressGroup.SelectedValue == DBNull.Value)
                {
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("%$t(wyi$(wvdkomd", DBNull.Value));
                }
                else
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("%$t(wyi$(wvdkomd", (int)cbxAddressGroup.SelectedValue));

				// The address row is tied to the partner through recID.
				cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("%dwpxi&Ltd9s'vitsdirsiti", recID));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%it!Cco+`}fx", tbSTREET.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("&u'xi&Ksmpc'dq", tbTOWN.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%it!Cwt", tbZIP_CODE.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%oHaxkk<vfn#sgw", tbCONTACTPHONE.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%~mp|wvj)xwVnfl", tbEMAIL.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("&rxti%3GR'Po\\pkntJ#IOqn", tbWEB.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%s,zg~tg}0{|t`g'uxo", tbIDENT_CISLO.Text));
				cmd.Parameters.Add(DBUtils.GetDBParamString("%uuux:uwivEw{ff”kwpsp", tbDIC.Text));
				cmd.Transaction = DBUtils.dbTransaction;
				pocetUpr += cmd.ExecuteNonQuery();

				//vrati true, pokud dojde ke zmene a projde kontrolu, takze se provede - jinak false
				if (tbPartner_NAME.Text != oldPartnerName && oldPartnerName != "" && DBUtils.DBIsTableExists(GF.PrvniKod("2QiseQti)nng|q|rsm)xxt|z'", 40)))
				{
					// The question is asked only when the name changed from a non-empty original
					// and the checked table exists. Yes writes the new name as FIRSTNAME with an
					// empty LASTNAME for the row whose ADDRESSID equals recID, in the same
					// transaction; No leaves that table as it was.
					if(gf.pMessage(GF.PrvniKod("2wvdkomd>goe}g'jro+g'fsp}d}`mfn†xzotAuts~sgw>twwsirif±^Uwvitkw*twwsfsvix2[$”", 41), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes )
					{
						cmd = DBUtils.CommandUpdate();
						cmd.CommandText = "UPDATE TBLADDRESS SET FIRSTNAME = @FIRSTNAME" +
							", LASTNAME = ''" +
							"  WHERE ADDRESSID = @ADDRESSID";
						cmd.Parameters.Add(DBUtils.GetDBParamString("@FIRSTNAME", tbPartner_NAME.Text));
						cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ADDRESSID", recID));
						
						cmd.Transaction = DBUtils.dbTransaction;
						pocetUpr += cmd.ExecuteNonQuery();
					}
				}

				// This call comes before Commit, so an exception from it rolls back the partner,
				// history and address writes as well.
				int resPart = PartnerUtils.InsertUpdPartnerToCategory(recID);				
				DBUtils.Commit();

				return true;
			}
			catch ( Exception ex )  
			{
				// Every failure above ends here. The name field gets focus when the message is
				// recognised as a duplicate, and the message is logged, but no message box is
				// shown on this path.
				DBUtils.Rollback();

				if( Functions.IsDuplicate(ex.Message ) )
				{
					tbPartner_NAME.Focus();
				}

				FileUtils.WriteInLogIMA( GF.PrvniKod(":bvtaNko!lkw{|t{Oy{tw~lwk2^b~omt.! "  ) + ex.Message);

				return false;
			}
		}
								
		// jen vraci true pokud je ok - jinak false
		private bool SearchIQCDuplicity()
		{
			// The search key is the first six characters of the name, so 'Alpha Trading' gives
			// 'Alpha ' and 'ABC' stays 'ABC'. It is escaped before being formatted into the query
			// together with recID.
			string ico = "";

			if(tbPartner_NAME.Text.Length > 6)
				ico = tbPartner_NAME.Text.Substring(0, 6);
			else
				ico = tbPartner_NAME.Text;

			Definitions.TDataSetStruct bps =  DatabaseUtils.DBUtils.GetDataSet(string.Format(GF.PrvniKod("\tBakeeg=ejgk'Rmxv/&gr#yy~{w+&wpxdvmE6YdMpwnz+cfh&zgs&qur Gbmsmip}+fux2<*?}gu~%sti&8&rous1\n~CZZ 7k(Dw*~o/6webc8'_}xtx_#swS6'ERK');i", 12 ), MySqlHelper.EscapeString(ico), recID));

			// projde - nenajdeny duplicity
			if( bps.BasePackage.Result == 0 )
			{
				//duplicity nalezeny
				if( bps.dataSet.Tables[0].Rows.Count > 0 )
				{
					//info o nalezenych duplicitach
					dlgPartnerDuplicity duplicity = new dlgPartnerDuplicity();
					// Matches are shown in a grid keyed by the partner id column, with three
					// columns widened.
					duplicity.grd.Setup( bps.dataSet, primaryColumnName, GV.gv.UserData.HeadersMultiline );										
					duplicity.grd.Columns[GF.PrvniKod("0}v|w~Uluwp})}", 5 )].Width = 300;										
					duplicity.grd.Columns[GF.PrvniKod("8Zg~Zgvugx|Uh}}i", 44 )].Width = 200;
					duplicity.grd.Columns[GF.PrvniKod("(|a6o^~i'{ra~", 6 )].Width = 200;
					duplicity.ShowDialog();

					// Closing the list in any way but OK returns false. A query whose Result is
					// not 0, an empty result, or OK with no partner picked all fall through to
					// true.
					if( duplicity.DialogResult != DialogResult.OK )
					{
						//CANCEL
						return false;
					}

					// A picked partner replaces the current edit: DBUtils.Rollback is called, this
					// dialog is hidden, and the picked record is opened in dlgPartner.
					if( duplicity.SelectedPartnerID != -1 )
					{
						//vybrano ze seznamu nalezenych partneru
                        DBUtils.Rollback();
						this.Visible = false;

						dlgPartner f = new dlgPartner();
						int DPResult = -1;

                        int selectedPartner = -1;

						try
                        {
                            // SyncGrid is off while the other dialog is open and is set back in
                            // finally.
                            SyncGrid = false;

                            selectedPartner = duplicity.SelectedPartnerID;

							// If the record is already locked, the method returns false without
							// opening anything. finally still runs on this return, calling
							// UnlockOwnRecord, restoring SyncGrid and disposing the dialog.
							if( Locking.IsRecordLocked( tableName, selectedPartner ) )
							{
								return false;
							}

							Locking.LockRecord(tableName, selectedPartner );

							DPResult = f.Setup( selectedPartner );

							if(DPResult == (int)usd.RES.OK)
							{
								f.ShowDialog();
							}
							else
							{
								Functions.ShowInsertError();
							}
                        }
                        catch (Exception ex)
                        {
                            // Errors while opening the found partner are shown and logged, not
                            // rethrown, so the method still goes on to set this dialog's
                            // DialogResult to Cancel.
                            gf.pMessage(GF.PrvniKod("0tszop”pewsop,}}saX{{Wmuz/vwe8m!,pwzv9 mrhbzaoe2S", 45), MessageBoxButtons.OK, MessageBoxIcon.Error, string.Empty);
                            FileUtils.WriteInLogIMA(GF.PrvniKod("/s}}aS|ex~op,,2>`~pt*v&6!_cF]$ …lkWh 6N^", 13) + ex.Message);
                        }
                        finally
                        {
                            Locking.UnlockOwnRecord(tableName, selectedPartner );
                            SyncGrid = true;
                            f.Dispose();
                        }

						//garant, ze se vrati jako hodnota false; takze se neprovede zapis
						DialogResult = DialogResult.Cancel;
					}
				}
			}

			// Reached also after a partner was picked, so the caller gets true there too; this
			// dialog's DialogResult, set to Cancel, carries that outcome.
			return true;
		}

		private bool SearchTAX_NRDuplicity()
		{
			// Both search keys start from the same fixed default, which stays in place whenever
			// the matching field is empty.
			string dic = GF.PrvniKod("!-=,!&", 46);

			if(tbVAT_NR.Text != "")
			{				
				try
				{
					// The VAT key is the first eight characters of the trimmed number, escaped, so
					// 'CZ12345678' gives 'CZ123456'. A trimmed value shorter than eight makes
					// Substring throw, the empty catch swallows it, and the default is kept.
					dic = MySqlHelper.EscapeString(tbVAT_NR.Text.Trim().Substring(0, 8));
				}
				catch{}
			}

			string tax_nr = GF.PrvniKod("!-=,!&", 46);
			// The tax number is escaped whole, with no trimming or shortening.
			if(tbTAX_NR.Text != "")
				tax_nr = MySqlHelper.EscapeString(tbTAX_NR.Text);

			// The VAT key, tax key and recID are formatted into the query in that order.
			Definitions.TDataSetStruct bps =  DatabaseUtils.DBUtils.GetDataSet(
				string.Format(GF.PrvniKod("#`l|mOv|)IR€ncibe*$ge o}{w/$xwk}xBsRqzOsN!Xff`Glbu{ng%&fvg[pez/sAfy~B\"m#*`w!qjHjsv!+!b{k*ibW&y6&tpec&ku-_‹H&+XX~}z '!_v@+ck“i’|~t KIWhk|yn+!fsg‡f8%dx t,__yt)Zxhw{knu ntAtwewtm{f™¿7*¼ª£‰Ž‰†±∂≤∫≤¶ª≤≤∑¬Ω¨∏≥∫≤÷©ø¶«∑Δ¬§∏∫≤œ¬∏®c‡ÏÈ[Φ€Ê[Γ]×ÿ◊°ﬂ€Ø⁄ ﬁ◊’◊‡€Ê∏ﬁﬁŸª€—‚÷’◊€Ê•‡ﬂ€®ﬂ£Í€Ÿ‚ﬂ◊ÿ€ÿ•ﬂ◊€°◊ﬂ[lwd≠‚◊≠€’€æÊÎﬂÿŸ◊ﬂÊ˘’ÿﬂ€–¡Êÿ◊ãŽÊﬂÊŸﬁáŽŸÊ¡—€ﬁæãÊÎﬂÿŸ◊ﬂÊ˘’ÿﬂ€–¡Êÿ◊¡—€ﬁ“æÿ’÷ÿ≤“‹¡‰€ﬁãòŒÿÀŽ‹€◊ pvpt‚⁄ÚãåªìÕžº¨Ÿ‘ﬂ◊ç€œáŒˇØËËËÕÕ–ˇÛâÁØÚÈÈË›⁄“˙ŸÊÕâÆÚÈ›ÁÓÒÒÈŸ⁄Æ‡⁄”ã‘˙Áˇ“⁄’ˇ‹—’ˇÕÊ‡—ÈÒÕÀßÚËùÿˇÛìÀãåŒÁÌÈÈØàåŒ“ﬂȃÔÚŸÏ˜º≈–Õeaÿ‚◊Õ†ÈÍÊ˘ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇﬁ◊‚€ˇ÷◊¡—€‰ﬁ⁄◊ÿ€“›◊ˇÚﬂﬁ€˛ﬁ€ﬁ€ﬁ€ﬁ€ﬁ€ﬁ€ﬁˇ‰⁄ÿőŸŸﬁÍÊˇﬂ€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€‹‚€[PRPU'&)(rﬁǡØ¡æâÛ\"Â¥±˘ÿÀÌŒÓ⁄Ê—ÿ“ŸÊÕÈÚ˜÷œ◊ˇÚ˜€ﬂÌÕÎ⁄”Ô˘Ë˘Ÿ’±±¸'tdrw÷ÿã—ÿ“ŸŒÿÓãÁˇ€◊ﬁ‰Ò“ˇÚ˜ÿÀÌŒÓ⁄Ê—ÿ““ˇÿÎçÿÀÊŒÊÕıÿ›Îı◊˜çŸ–ãäŒÁÌé€Ú‘ˇ◊ÿ˜ı›ÿŸË€–ﬂțꖓÏŒŸ‰Ÿ“ﬂœœŸÀúÿÀÊŒÊÕÌÕÕŸÊœŸﬁ,~¬†¬Ëˇ¸ çΙƚ–¡ˇÿÁ’÷€ã∏˚ˇﬁﬁëùÌÚ¬√ÁıÔÎÊõáŸ’“ÆÀÿÀÊŒÊÕÎŸÿÿÿ⁄¡♪Üñ…Ö,~¬†¬Èˇ˛ˇÏæÿÍ“˜šÍ–ãäŒÁÌÒÎÎÔ˜ŒÊÕ˚ÿ˛ç◊ÊËÚÔœŸ⁄ˇﬁ@ ˛’‰Û…æÿÚ˜Œ¡ÌÊ“ﬂœﬂÊŸÀŽÀÿÎúÿÊÌŒŸ◊Î◊∆Æ≤ÒÀÿÀ†∏êŸÈ !·¬†”òÊÚ–ãäŒÁÌ¡ÔÈæÿÍ“˜—◊ÿÀ˜ÿÀÊŒÊÕÎÎÔ’œŸ“◊ÿ—çÿÀÔÒÆÿÀÊŒÊÕÊÕÊŸã{‡Î‰€⁄⁄€—∫˛̂˟√™≈ŸŒœúŸŒÍÈ›‰Ÿä”êœ˘◊”Ôœùù√ŸãĨÚ–€” ◊’◊‡€Ê◊ﬁ⁄◊‚€©”€Ê“—’Ò€ËÀŒ€ËÀ…y€ Á®ã à Ï⁄”◊ã'äÊŽŸÛ ÿÀÊŒÊÕÀÚ€ËÀŽÀÔÒæÛÔÒ“›Būáæ÷¬ÊÌ̂ˇ⁋–ã'äÊŽŸÛçŸ–∂®æÿÍ“˜—ﬁŸﬁÛÿÀÊŒÊÕÀÎÞ√⁄”Ò◊ŸÚÿÀŸ ÅÃÛ€Ò€œâ“»€∏¬☺…À”’ੇ’‡ƞﬂ◊ßﬂ⁄ÌÀﬁ‹Ú‡“ﬂÈ˜€à…€◊¬†◊…∞ⱘŸÚ Â¡œ“ˇÌâ†ÕˇÌÔ∞ŸÈ€“≈ÿÀÿ◊ì◊àçŸÉ#Ìÿ- €†é“ˇÛ‚€‰Ìœÿÿã◊Ã€ÚÿÀÊŒÊÕÁ€ŸÀ…‡æÌ›Û÷æÿÍ“˜›ÿÍÀŒÓÊÒÎ≤ÒÀÿÀÊŒÊÕ—ŸÕ¡Ÿ '···À€ÔéÊŸÌ‰ÿ ‰ﬂ€Æÿ◊’“Ë…÷œÿã°ﬁ €ÿﬁÊŒ€“‹’À Ô€á·¬[`˛¬ ßÍÊ ≈ı-ÿÕÊŒŸ◊ÿÕ€ŒÊ◊Èá♦็∆Uiikisq“ÁÙÊÿ-UïùîÒﬁÊŒ€“»”Ê—ÿŸ’€Ò€œƚ⁄Ê’◊ˇÍˇˇˇãÁˇ€◊ﬁ‰Ò“ˇÚ˜ÿÀÌŒÓ⁄Ê—ÿ“€◊ˇÎﬁÌ €Ì€«ˇi\" + PRPU + rﬁÎÒˇ˛Àæÿ¸„ˇ ˇ®ˇ÷Œ¸ÊÊé÷œÿ’’∏Û—ﬂÊŸ÷“’◊€˜Ëﬂÿ˜ÿÀŒËÀÿÀÊŒÊÕÀëúÿÌâˇ€ÈÆÿ`y˛» # éøÍÿ…æÛÊ€˜Ïãÿ÷“ ‡ßﬂŸ‰Ÿ◊€ÃŸ’€ ÊÿÿÀÊŒÊÕæÿÌâˇ€ÈÆÿ i˛» # éøÍÿ…æÛÊ€˜Ïãÿ÷“ ‡ßﬂŸ‰Ÿ◊€ÃŸ’œÿÀŒËÀÿÀÊŒÊÕÿìÃù ﬁ◊’◊‡€Ê•ÈÒÊ 7 ﬂÆÚÿ |øËŸÀﬂÛé€ŸŸÛæ˜Ì€ãËÀ‚€˚œáçŸ„‰€ÍŸŸÀãÃæ ”ê«ˇH\n`Õt"), dic, tax_nr, recID)
				);

			// projde - nenajdeny duplicity
			if( bps.BasePackage.Result == 0 )
			{
				//duplicity nalezeny
				if( bps.dataSet.Tables[0].Rows.Count > 0 )
				{
					//info o nalezenych duplicitach
					dlgPartnerDuplicity duplicity = new dlgPartnerDuplicity();
					// From here the handling matches SearchIQCDuplicity: the same grid layout, the
					// same return values and the same lock-and-open path for a picked partner.
					duplicity.grd.Setup( bps.dataSet, primaryColumnName, GV.gv.UserData.HeadersMultiline );										
					duplicity.grd.Columns[GF.PrvniKod("0}v|w~Uluwp})}", 5 )].Width = 300;										
					duplicity.grd.Columns[GF.PrvniKod("8Zg~Zgvugx|Uh}}i", 44 )].Width = 200;
					duplicity.grd.Columns[GF.PrvniKod("(|a6o^~i'{ra~", 6 )].Width = 200;
					duplicity.ShowDialog();

					if( duplicity.DialogResult != DialogResult.OK )
					{
						//CANCEL
						return false;
					}

					if( duplicity.SelectedPartnerID != -1 )
					{
						//vybrano ze seznamu nalezenych partneru
                        DBUtils.Rollback();
						this.Visible = false;

						dlgPartner f = new dlgPartner();
						int DPResult = -1;

                        int selectedPartner = -1;

                        try
                        {
                            SyncGrid = false;

                            selectedPartner = duplicity.SelectedPartnerID;

							if( Locking.IsRecordLocked( tableName, selectedPartner ) )
							{
								return false;
							}

							Locking.LockRecord(tableName, selectedPartner );

							DPResult = f.Setup( selectedPartner );

							if(DPResult == (int)usd.RES.OK)
							{
								f.ShowDialog();
							}
							else
							{
								Functions.ShowInsertError();
							}
                        }
                        catch (Exception ex)
                        {
                            gf.pMessage(GF.PrvniKod("0tszop”pewsop,}}saX{{Wmuz/vwe8m!,pwzv9 mrhbzaoe2S", 45), MessageBoxButtons.OK, MessageBoxIcon.Error, string.Empty);
                            FileUtils.WriteInLogIMA(GF.PrvniKod("/s}}aS|ex~op,,2>`~pt*v&6!_cF]$ …lkWh 6N^", 13) + ex.Message);
                        }
                        finally
                        {
                            Locking.UnlockOwnRecord(tableName, selectedPartner );
                            SyncGrid = true;
                            f.Dispose();
                        }
	
						//garant, ze se vrati jako hodnota false; takze se neprovede zapis
						DialogResult = DialogResult.Cancel;
					}
				}
			}

			return true;
		}
		#endregion private methods
		
		#region private events
		
		private void dlgPartnerSimple_pridaneUdalosti(object sender, EventArgs e)
		{
			// Does nothing while IsFromSetup is true, so values set during setup keep their
			// enabled state and are not replaced by defaults.
			if(IsFromSetup) return;
			
			// With no type chosen, both groups stay editable. A value below 1, -1 included, counts
			// as missing. The vendor default is then filled without further condition, while the
			// customer default also needs a new partner or chkIS_NAVIGATOR being false.
			if(cbxPartner_Type.SelectedValue.ToString() == seSpecialItems.noneitem.ToString())
			{
				cbCUSTOMERPRICEGROUP.Enabled = true;
				cbVENDORPRICEGROUP.Enabled = true;
				if(Functions.ComboSelValue(cbCUSTOMERPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
					Functions.SetComboValue(cbCUSTOMERPRICEGROUP, GV.gv.CPG_Default);
				if(Functions.ComboSelValue(cbVENDORPRICEGROUP) < 1)
					Functions.SetComboValue(cbVENDORPRICEGROUP, GV.gv.VPG_Default);
			}
			else
			{
				// The selected value is parsed by name as sePartnerType; a value that is not one
				// of its names makes Enum.Parse throw.
				switch( (sePartnerType)Enum.Parse(typeof(sePartnerType), cbxPartner_Type.SelectedValue.ToString()) )
				{
					case sePartnerType.both:
						cbCUSTOMERPRICEGROUP.Enabled = true;
						cbVENDORPRICEGROUP.Enabled = true;
						if(Functions.ComboSelValue(cbCUSTOMERPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
							Functions.SetComboValue(cbCUSTOMERPRICEGROUP, GV.gv.CPG_Default);
						if(Functions.ComboSelValue(cbVENDORPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
							Functions.SetComboValue(cbVENDORPRICEGROUP, GV.gv.VPG_Default);
						break;
					// Customer disables the vendor group and resets it to its first entry, and
					// vendor does the mirror image. For these two types SaveData checks only the
					// group that stays enabled.
					case sePartnerType.customer:
						cbCUSTOMERPRICEGROUP.Enabled = true;
						cbVENDORPRICEGROUP.Enabled = false;
						cbVENDORPRICEGROUP.SelectedIndex = 0;
						if(Functions.ComboSelValue(cbCUSTOMERPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
							Functions.SetComboValue(cbCUSTOMERPRICEGROUP, GV.gv.CPG_Default);
						break;
					case sePartnerType.vendor:
						cbCUSTOMERPRICEGROUP.Enabled = false;
						cbVENDORPRICEGROUP.Enabled = true;
						cbCUSTOMERPRICEGROUP.SelectedIndex = 0;
						if(Functions.ComboSelValue(cbVENDORPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
							Functions.SetComboValue(cbVENDORPRICEGROUP, GV.gv.VPG_Default);
						break;
					// Any other type is handled the same as both: both groups enabled and both
					// defaults filled under the same condition.
					default:
						cbCUSTOMERPRICEGROUP.Enabled = true;
						cbVENDORPRICEGROUP.Enabled = true;
						if(Functions.ComboSelValue(cbCUSTOMERPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
							Functions.SetComboValue(cbCUSTOMERPRICEGROUP, GV.gv.CPG_Default);
						if(Functions.ComboSelValue(cbVENDORPRICEGROUP) < 1 && (IsNew || !chkIS_NAVIGATOR) )
							Functions.SetComboValue(cbVENDORPRICEGROUP, GV.gv.VPG_Default);
						break;
				}
			}
		}
		#endregion private events
		#region public methods
		#endregion public methods
	}
}
