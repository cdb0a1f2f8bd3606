/*
 * Fills "%"-prefixed placeholder tokens in print-document editors with values taken from the
 * global session object GV.gv and from database queries. Each value is written by calling
 * ReplaceText on an editor with "%" plus a label. FillCompanyFields and FillPaymentFields write to
 * both a primary and a secondary editor. FillDocumentFields fills a single editor from a
 * per-document table plus client, manager, invoice-list and rate lookups. The class holds no
 * fields; each method reads GV.gv and the database directly.
 */
using System;
using Utils;
using Utils.Definitions;
using FastReport;
using System.Linq;
using ima.UserControls;

namespace A
{
    class PrintDocsFieldFiller
    {    
        /// <summary>
        /// Writes the company tokens from GV.gv to both editors first, so they are filled even when
        /// every later query fails. The address is joined as "Postcode, Locality, StreetAndNumber",
        /// for example "1000, Town, Street 1".
        /// </summary>
        public static void FillCompanyFields(ucPrintDocsEditor primaryEditor, ucPrintDocsEditor secondaryEditor, string basis, int clientId, int personId) {
					primaryEditor.ReplaceText("%"+("Company Name"), GV.gv.SelectedCompanyName);
					primaryEditor.ReplaceText("%"+("Общо основание"), basis);
					primaryEditor.ReplaceText("%"+("Company address"), ( GV.gv.Company.Postcode+", "+GV.gv.Company.Locality+", "+GV.gv.Company.StreetAndNumber) );
					primaryEditor.ReplaceText("%"+("GenDate"), GV.gv.ServerDate.date.ToShortDateString());
					primaryEditor.ReplaceText("%"+("GenPlace"), GV.gv.Company.Locality);
					secondaryEditor.ReplaceText("%"+("Company Name"), GV.gv.SelectedCompanyName);
					secondaryEditor.ReplaceText("%"+("Общо основание"), basis);
					secondaryEditor.ReplaceText("%"+("Company address"), ( GV.gv.Company.Postcode+", "+GV.gv.Company.Locality+", "+GV.gv.Company.StreetAndNumber) );
					secondaryEditor.ReplaceText("%"+("GenDate"), GV.gv.ServerDate.date.ToShortDateString());
					secondaryEditor.ReplaceText("%"+("GenPlace"), GV.gv.Company.Locality);
			// A Result of 0 marks a successful query. Any other value skips the whole English
			// client block, and those tokens stay in both editors as typed.
			TDataSetStruct TDS = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM imadocums.clients WHERE ID="+clientId);
			if (TDS.BasePackage.Result == 0){
				try{
				// If no client matches, Rows[0] throws before anything is replaced. The empty
				// catch then leaves all English client tokens unreplaced, and execution goes on
				// with the recipient lookup.
				System.Data.DataRow x = TDS.dataSet.Tables[0].Rows[0];
					primaryEditor.ReplaceText("%"+("Company Name EN"), x["NameEN"].ToString());
					primaryEditor.ReplaceText("%"+("Manager Name EN"), x["MRName_EN"].ToString());
					primaryEditor.ReplaceText("%"+("Manager Pos EN"), x["MOLPos_EN"].ToString());
					primaryEditor.ReplaceText("%"+("Acc by Name EN"), x["AccMName_EN"].ToString());
					primaryEditor.ReplaceText("%"+("Company Address EN"), x["LegalAddrCountryEN"].ToString());
					primaryEditor.ReplaceText("%"+("Act by Name EN"), x["ActMName_EN"].ToString());
					primaryEditor.ReplaceText("%"+("Act by Pos EN"), x["ActPos_EN"].ToString());
					primaryEditor.ReplaceText("%"+("Fin by Name EN"), x["FinMName_EN"].ToString());
					primaryEditor.ReplaceText("%"+("Legal Address EN"), x["LegalAddress_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Company Name EN"), x["NameEN"].ToString());
					secondaryEditor.ReplaceText("%"+("Manager Name EN"), x["MRName_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Manager Pos EN"), x["MOLPos_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Acc by Name EN"), x["AccMName_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Company Address EN"), x["LegalAddrCountryEN"].ToString());
					secondaryEditor.ReplaceText("%"+("Act by Name EN"), x["ActMName_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Act by Pos EN"), x["ActPos_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Fin by Name EN"), x["FinMName_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Legal Address EN"), x["LegalAddress_EN"].ToString());
				}catch{}
			}

			// The result code is not checked here. A failed query or a missing row throws inside
			// the try, and the catch leaves "%Recipient Name EN" in place in both editors.
			TDataSetStruct TDS_ = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM imadocums.clients_persons WHERE ID="+personId);
				try{
					primaryEditor.ReplaceText("%"+("Recipient Name EN"), TDS_.dataSet.Tables[0].Rows[0]["OwnerName_EN"].ToString());
					secondaryEditor.ReplaceText("%"+("Recipient Name EN"), TDS_.dataSet.Tables[0].Rows[0]["OwnerName_EN"].ToString());
				}catch{}
			// s keeps "" when the person lookup throws, so a non-admin still has "%Employee Name"
			// replaced, but with an empty string. For an admin the token is never replaced.
			string s="";
				if(!GV.gv.UserData.isAdmin){
					TDataSetStruct TDS__=DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM registers.persons WHERE ID={0}", GV.gv.UserData.ID) );
					try{
					s=TDS__.dataSet.Tables[0].Rows[0]["USNameRus"].ToString();
					}catch{}
					primaryEditor.ReplaceText("%"+("Employee Name"), s);
					secondaryEditor.ReplaceText("%"+("Employee Name"), s);
				}
	}
	/// <summary>
	/// Converts date through MakeDate for both editors. TDateAll, CompanyName and the account
	/// currency are written only to the secondary editor.
	/// </summary>
	public static void FillPaymentFields(ucPrintDocsEditor primaryEditor, ucPrintDocsEditor secondaryEditor, int date, string dateAll, string accountCurrency) {
					primaryEditor.ReplaceText("%"+("TDate"), (ima.Functions.MakeDate(date) ) );
					secondaryEditor.ReplaceText("%"+("TDate"), (ima.Functions.MakeDate(date) ) );
					secondaryEditor.ReplaceText("%"+("TDateAll"), dateAll);
					secondaryEditor.ReplaceText("%"+("CompanyName"), GV.gv.SelectedCompanyName);
					secondaryEditor.ReplaceText("%"+("IMA Acc Cur"), accountCurrency);
	}
		/// <summary>
		/// If the document query fails, it logs the error and returns without touching the editor.
		/// If the table is empty, it returns silently. Everything after that runs inside one try,
		/// so the first exception logs "CreateDocument-Error: " plus its message and skips every
		/// token that comes later.
		/// </summary>
		public static void FillDocumentFields(ucPrintDocsEditor editor, int docTableId, int firstClientId, int secondClientId) {
			// The table name comes from the id, so docTableId 12 reads "doci12". With no WHERE
			// clause, the first row the database returns supplies all the "T" tokens.
			TDataSetStruct TDS= DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM doci"+docTableId);
			if(TDS.BasePackage.Result!=0)					
				ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDS.BasePackage.LogMessage);
			else{
			if(TDS.dataSet.Tables[0].Rows.Count==0)	return;
				try{
				System.Data.DataRow x = TDS.dataSet.Tables[0].Rows[0];

					editor.ReplaceText("%"+("TDate"), x["dttime"].ToString());
					editor.ReplaceText("%"+("TDateType"), x["dateType"].ToString());
					editor.ReplaceText("%"+("TDateNOVandOVT"), x["dret_text"].ToString());
					editor.ReplaceText("%"+("TDocInc"),     x["docinc"].ToString());
					editor.ReplaceText("%"+("TDocsClass"),   x["typeDocument"].ToString());
					editor.ReplaceText("%"+("TAmount"),      x["dretops"].ToString());
					editor.ReplaceText("%"+("TCurrType"),    x["curr_type"].ToString());
					editor.ReplaceText("%"+("TCurrName"),    x["curr_text"].ToString());
					editor.ReplaceText("%"+("TDocRest"),     x["docrest"].ToString());
					editor.ReplaceText("%"+("TPostings"),    x["account"].ToString());
					editor.ReplaceText("%"+("TPeriod"),      x["dret_period"].ToString());
					editor.ReplaceText("%"+("TBankPay"),     x["BankPay"].ToString() );
					editor.ReplaceText("%"+("TCashierPay"),  x["CashierPay"].ToString() );
					editor.ReplaceText("%"+("TBankReceipt"), x["BankReceipt"].ToString() );
					editor.ReplaceText("%"+("TCashReceipt"), x["CashReceipt"].ToString() );
					editor.ReplaceText("%"+("TDocNum"),      x["docnum"].ToString() );
					// docdate is read as an int, with -1 used when the value can't be read as one.
					// That number is then turned into a date by IntToDate and shown as a short
					// date.
					editor.ReplaceText("%"+("TDocDate"),     Utils.gf.IntToDate( ima.FinFunc.GetObjValInt(x["docdate"], -1) ).ToShortDateString() );
					editor.ReplaceText("%"+("TPayTerm"),     x["payterm"].ToString() );
					editor.ReplaceText("%"+("TPayMethod"),   x["paymethod"].ToString() );
					editor.ReplaceText("%"+("TNote"),        x["note"].ToString() );
					editor.ReplaceText("%"+("TReference"),   x["reference"].ToString() );
					// -1 means no first client, so the Client…1 tokens are left as they are. A
					// failed query is logged and the method moves on. A successful query with no
					// row throws into the outer catch and ends all later replacements.
					if(firstClientId!=-1)
					{
						TDataSetStruct TDS1= DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM clients WHERE ID="+firstClientId);
						if(TDS1.BasePackage.Result==0){
							System.Data.DataRow dr1 = TDS1.dataSet.Tables[0].Rows[0];
							editor.ReplaceText("%"+("ClientName1"), dr1["Name"].ToString() );
							editor.ReplaceText("%"+("ClientBulstat1"), dr1["FID"].ToString() );
							editor.ReplaceText("%"+("ClientAddr1"), dr1["LegalAddressCode"].ToString() );
							editor.ReplaceText("%"+("ClientMName1"), dr1["MRName"].ToString() );
							editor.ReplaceText("%"+("ClientMPos1"), dr1["MOLPos"].ToString() );
							editor.ReplaceText("%"+("ClientM2Name1"), dr1["MRName2"].ToString() );
							editor.ReplaceText("%"+("ClientM2Pos1"), dr1["MOLPos2"].ToString() );
							editor.ReplaceText("%"+("ClientAccMName1"), dr1["AccMName"].ToString() );
							editor.ReplaceText("%"+("ClientAccMPos1"), dr1["AccPos"].ToString() );
							editor.ReplaceText("%"+("ClientActMName1"), dr1["ActMName"].ToString() );
							editor.ReplaceText("%"+("ClientActMPos1"), dr1["ActPos"].ToString() );
							editor.ReplaceText("%"+("ClientFinMName1"), dr1["FinMName"].ToString() );
							editor.ReplaceText("%"+("ClientAddrFull1"), dr1["LegalAddress"].ToString() );
						}else
							ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDS1.BasePackage.LogMessage);
					}
					// The second client's MRName2 and MOLPos2 go to ClientMName3 and ClientMPos3,
					// because the "…2" suffix is already used for this client's main manager
					// fields.
					if(secondClientId!=-1)
					{
						TDataSetStruct TDS2= DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM clients WHERE ID="+secondClientId);
						if(TDS2.BasePackage.Result==0){
							System.Data.DataRow dr2 = TDS2.dataSet.Tables[0].Rows[0];
							editor.ReplaceText("%"+("ClientName2"), dr2["Name"].ToString() );
							editor.ReplaceText("%"+("ClientBulstat2"), dr2["FID"].ToString() );
							editor.ReplaceText("%"+("ClientAddr2"), dr2["LegalAddressCode"].ToString() );
							editor.ReplaceText("%"+("ClientMName2"), dr2["MRName"].ToString() );
							editor.ReplaceText("%"+("ClientMPos2"), dr2["MOLPos"].ToString() );
							editor.ReplaceText("%"+("ClientMName3"), dr2["MRName2"].ToString() );
							editor.ReplaceText("%"+("ClientMPos3"), dr2["MOLPos2"].ToString() );
							editor.ReplaceText("%"+("ClientAccMName2"), dr2["AccMName"].ToString() );
							editor.ReplaceText("%"+("ClientAccMPos2"), dr2["AccPos"].ToString() );
							editor.ReplaceText("%"+("ClientActMName2"), dr2["ActMName"].ToString() );
							editor.ReplaceText("%"+("ClientActMPos2"), dr2["ActPos"].ToString() );
							editor.ReplaceText("%"+("ClientFinMName2"), dr2["FinMName"].ToString() );
							editor.ReplaceText("%"+("ClientAddrFull2"), dr2["LegalAddress"].ToString() );
						}else
							ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDS2.BasePackage.LogMessage);
					}
			// The row of the same doci table that has typeInc = -1 supplies both invoice dates.
			// Its Date and DateOVT are converted the same way as docdate.
			TDataSetStruct TDS3= DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT * FROM doci{0} WHERE typeInc = -1", docTableId) );
				if(TDS3.BasePackage.Result==0){
					System.Data.DataRow dr3 = TDS3.dataSet.Tables[0].Rows[0];
					editor.ReplaceText("%"+("TInvoiceDate"), Utils.gf.IntToDate( ima.FinFunc.GetObjValInt(dr3["Date"], -1) ).ToShortDateString() );
					editor.ReplaceText("%"+("TLastInvoiceDate"), Utils.gf.IntToDate( ima.FinFunc.GetObjValInt(dr3["DateOVT"], -1) ).ToShortDateString() );
				}else
					ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDS3.BasePackage.LogMessage);
			editor.ReplaceText("%"+("IMACompany"), GV.gv.Company.Name);
			// Takes the lowest-ID non-deleted managements record with IDType 11501. There is no
			// result or row check, so a failed or empty query throws into the outer catch and
			// stops the remaining tokens.
			TDataSetStruct TDS4 = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM imaregisters.managements WHERE Deleted=0 AND IDType=11501 ORDER BY ID LIMIT 1");
			editor.ReplaceText("%"+("IMAManager"), TDS4.dataSet.Tables[0].Rows[0]["FullName"].ToString());
			// Looks up clients_persons in the database named by IMA_MainDBName, using docTableId
			// as the ID. TCP becomes OwnerName_EN, a space, then OwnerName2_EN, and is written
			// only when a row exists.
			TDataSetStruct TDS_ = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM "+GV.gv.IMA_MainDBName+".clients_persons WHERE ID="+docTableId);
					if(TDS_.BasePackage.Result==0){
						if(TDS_.dataSet.Tables[0].Rows.Count>0)
							editor.ReplaceText("%"+("TCP"), TDS_.dataSet.Tables[0].Rows[0]["OwnerName_EN"].ToString()+" "+TDS_.dataSet.Tables[0].Rows[0]["OwnerName2_EN"].ToString());
					}else
						ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDS_.BasePackage.LogMessage);
			// Each invoice row adds a line with five space-separated fields followed by SL in
			// parentheses, for example a row with SL 3 ends in " (3)". The text starts with a
			// newline, and zero rows replace the token with an empty string.
			TDataSetStruct TDSI=DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM docher.doc_invoice_list WHERE DocTableID="+docTableId);
		if(TDSI.BasePackage.Result==0){
			string invliststr="";
			foreach (System.Data.DataRow dri in TDSI.dataSet.Tables[0].Rows)
				invliststr+=Environment.NewLine+dri["nasteptypedoc"].ToString()+" "+dri["nameenglandtype"].ToString()+" "+dri["nametypedoc"].ToString()+" "+dri["display_doc_number"].ToString()+" "+dri["nastepdocnum"].ToString()+" ("+dri["SL"].ToString()+")";
			editor.ReplaceText("%"+("TBillListEN"), invliststr);
		}else
			ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDSI.BasePackage.LogMessage);

		// Matches doci rows whose nasteptypedoc equals the server date as an integer and whose
		// typedocums is 94. RT joins Rate and tDateMMMyyyy with a space.
		TDataSetStruct TDSR=DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT concat(Rate,' ',tDateMMMyyyy) as RT, curr_text as TCurrName from doci{0} WHERE nasteptypedoc = {1} and typedocums = 94", docTableId, GV.gv.ServerDate.date_int));
		if(TDSR.BasePackage.Result==0){
			// The token is replaced only when exactly one row matches. Zero or several matches
			// leave "%TBillDocCurMinEUR" unchanged.
			if(TDSR.dataSet.Tables[0].Rows.Count==1)
				editor.ReplaceText("%"+("TBillDocCurMinEUR"), TDSR.dataSet.Tables[0].Rows[0]["RT"].ToString()+" "+TDSR.dataSet.Tables[0].Rows[0]["TCurrName"].ToString() );
		}else
			ima.FileUtils.WriteInLogIMA("CreateDocument-Error SQL: " + TDSR.BasePackage.LogMessage);
				}catch(Exception ex){
					// This also catches failures that leave part of the editor filled. Tokens
					// already replaced stay replaced, and later ones remain as typed.
					ima.FileUtils.WriteInLogIMA("CreateDocument-Error: " + ex.Message);
				}
			}
	}
    }
}
