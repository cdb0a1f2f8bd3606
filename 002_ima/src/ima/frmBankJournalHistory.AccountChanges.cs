/*
 * Rebuilds bank-journal entries for bank lines after the user picks a scope in a dialog. It reads
 * the bank account chosen in the currency combo and loads either all lines of the current journal
 * or lines up to a date. It then walks each row inside one database transaction, deriving a source
 * account from the row's logged account kind. Each row gets paired entries in both directions
 * through InsertBankJournal, sometimes followed by overpayment and exchange-rate-difference pairs.
 * A row that cannot be posted goes through LogAccClosed and sets a flag that rolls back the whole
 * batch instead of committing it; the grids and totals are then reloaded.
 */
using pComponents;
using Utils;                    using DatabaseUtils;    using Utils.Definitions;  
using FastReport;               using System;   using System.Collections.Generic;   using System.Windows.Forms;    using System.Data; 
using System.Drawing;           using System.IO;       using System.Text; using System.Xml;
/****************************************************************  6.5.005.001w  ***/
namespace ima {
public partial class frmBankJournalHistory : Repository.frmChildBase {
  /// <summary>
  /// Runs on the UI thread and drives the progress window with Application.DoEvents between rows,
  /// so the form stays responsive but other UI events can run in the middle of the batch.
  /// </summary>
  void btAccountCngs_Click(object sender, EventArgs ea) {
    dlgLinesToAccount dlg = new dlgLinesToAccount();     
    // Cancelling the dialog leaves everything untouched; after ShowDialog returns,
    // dlg.DialogResult holds the same value as dr.
    DialogResult dr = dlg.ShowDialog();                                   if (dlg.DialogResult!= System.Windows.Forms.DialogResult.OK) return;
    this.c22f0f3139930126fe66bc3dc8b88fde1.Clear();
    // A bank account id of -1 means the combo gave no usable value, and the method stops with a
    // warning before any query runs.
    int iBankAccId = FinFunc.GetObjValInt(Functions.GetOneColFromCombo(cmbCurrency, "nBankAccId", "gsCurrName"), -1);
    if (iBankAccId==-1) {gf.pMessage(GV.gv.Msg(243626), MessageBoxButtons.OK, MessageBoxIcon.Warning);  return;}                  
    // The query is a shared joins part plus one filter: the all-lines option restricts it to the
    // current id in grdJournals, otherwise a value from DateToLst is formatted in.
    string sSQL = string.Format(GV.gv.Msg(243717));              //Joins part 
    if (dlg.rbAllLines.Checked) sSQL += string.Format(GV.gv.Msg(245313), grdJournals.CurrentID);
    else sSQL += string.Format(GV.gv.Msg(245406), DateToLst());
    TDataSetStruct ds  =  DatabaseUtils.DBUtils.GetDataSet(sSQL);
    // A non-zero Result means the load failed; the message is logged and the user warned, and no
    // transaction has been started yet.
    if (ds.BasePackage.Result != 0) {
      FileUtils.WriteInLogIMA(GV.gv.Msg(245505) + ds.BasePackage.LogMessage);
      DialogResult drx = gf.pMessage(GV.gv.Msg(108844), MessageBoxButtons.OK, MessageBoxIcon.Error); return;}
              
    dlgLoadDataMsg dlga = new dlgLoadDataMsg();      dlga.prb.Visible = true;               //Process --> show progress window  
    try {
      dlga.Show(); dlga.Refresh();
      int iToID=-1,  iFromID=-1, iLoggedAccNo=-1;
      // Every entry in the batch is registered with the server date; bAccClosed gathers a failure
      // from any row.
      string sAccNo="";  DateTime dtRegDate = GV.gv.ServerDate.date;   bool bAccClosed = false;   string sErrMsg="";    bool bAllZeros = true;
      // The maximum equals the row count, so the bar advances by one step per row.
      dlga.prb.Maximum = ds.dataSet.Tables[0].Rows.Count;
      // All inserts and the per-row statement below share this transaction, which is committed
      // only if no row failed.
      DatabaseUtils.DBUtils.BeginTransaction();
      foreach (DataRow dr0 in ds.dataSet.Tables[0].Rows) {
        dlga.prb.Value = dlga.prb.Value + 1; dlga.prb.Update(); Application.DoEvents(); 
        // A row whose accounting year is closed is logged and skipped, and it still marks the
        // batch as failed.
        if (FinFunc.IsAccountingClosed(Convert.ToInt32(dr0["nYear"]), -1, false)) {
           bAccClosed = true;
           LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.AccIntervalClosedMsg);    continue;
        }
        // A null or non-numeric iLoggedAccNo cannot be converted, so the row is logged and
        // skipped.
        try {iLoggedAccNo = System.Convert.ToInt32(dr0["iLoggedAccNo"]);}
        catch {bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245592)); continue;}
        sAccNo = dr0["sAccNo"].ToString();  iToID = -1;
        // For kinds 1 and 11 the source is the number after the first hyphen in sAccNo ("C-42"
        // gives 42) and the target is the customer identity. For 7 and 8 that hyphen part becomes
        // the target and gsExpenceAccNo the source. Kinds 9, 10 and others assign neither.
        switch (iLoggedAccNo) {
          case 1: case 11:                        //Customer      
            try {iFromID = Convert.ToInt32(sAccNo.Split('-')[1]); }              catch 
                {bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245635)); continue;}
            iToID = FinFunc.GetObjValInt(dr0["igIdentID_Cust"], -1);   
            break;
          case 7:                                   //Expenses
            try {iToID = Convert.ToInt32(sAccNo.Split('-')[1]); }catch 
                {bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245662)); continue;}
            try { iFromID = Convert.ToInt32(dr0["gsExpenceAccNo"]); }
            catch {  iFromID = -1; }
            break;
          case 8:                                   //Revenue
            try {iToID = Convert.ToInt32(sAccNo.Split('-')[1]); }catch 
                {bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245662)); continue;}
            try { iFromID = Convert.ToInt32(dr0["gsExpenceAccNo"]); }
            catch {  iFromID = -1; }

            break;
          case 9:                                  //Purchase transaction 
            break;
          case 10:                                 //Sales transaction
            break;
          default: ;
            break;
        }
        // A source of -1 means no number could be read for it, so the row fails.
        if (iFromID == -1) {bAccClosed = true;
           LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245694)); continue;}
        // For kind 1 the stored amounts are posted as they are: the first call goes from bank to
        // source, and the second swaps the accounts and swaps each amount pair, so the two entries
        // mirror each other.
        if (iLoggedAccNo==1) {  
          string sErr="";
          if (!InsertBankJournal(dtRegDate, dr0, iBankAccId, iFromID, dr0["dAmnt"], dr0["dExcAmntNC"], dr0["dAmntRef"], dr0["dCrdtRef"], iToID, dr0["sTrCode"], out sErr) ) 
          {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
          if (!InsertBankJournal(dtRegDate, dr0, iFromID, iBankAccId, dr0["dExcAmntNC"], dr0["dAmnt"], dr0["dCrdtRef"], dr0["dAmntRef"], iToID, dr0["sTrCode"], out sErr) ) 
          {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
        }else {
          // For other kinds the linked amounts are taken off first, and only from non-zero values:
          // dAmnt 100 with dAmntLinked 30 gives 70, while dAmnt 0 stays 0. dAmntLinked is taken
          // from both dAmnt and dExcAmntNC, and dAmntRALinked from both reference amounts.
          double dDbfRef = FinFunc.GetObjValDouble(dr0["dAmntRef"], 0);
          if (dDbfRef!=0) dDbfRef = dDbfRef - FinFunc.GetObjValDouble(dr0["dAmntRALinked"],0);
          //--------------------------
          double dDbf = FinFunc.GetObjValDouble(dr0["dAmnt"], 0);
          if (dDbf!=0) dDbf = dDbf - FinFunc.GetObjValDouble(dr0["dAmntLinked"],0);
          double dDbfNCExc = FinFunc.GetObjValDouble(dr0["dExcAmntNC"], 0);
          if (dDbfNCExc!=0) dDbfNCExc = dDbfNCExc - FinFunc.GetObjValDouble(dr0["dAmntLinked"],0);
          //--------------------------
          double dCrdRef = FinFunc.GetObjValDouble(dr0["dCrdtRef"], 0);
          if (dCrdRef!=0) dCrdRef = dCrdRef - FinFunc.GetObjValDouble(dr0["dAmntRALinked"], 0);
          double dExcRate = FinFunc.GetObjValDouble(dr0["dExchangeRate"], 1);
          double dCrdtExchRtDiff = FinFunc.GetObjValDouble(dr0["dCrdtExchRtDiff"], 0);
          double dExchRtDiff = FinFunc.GetObjValDouble(dr0["dExchRtDiff"], 0);
          string sErr="";
          //Withteller(Bank) -to--> Customer(Acc) join  
          if (!InsertBankJournal(dtRegDate, dr0, iBankAccId, iFromID, dDbf, dDbfNCExc, dDbfRef, dCrdRef, iToID, dr0["sTrCode"], out sErr) ) 
          {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }

          //Customer(Acc) -to--> Withteller(Bank) join  
          if (!InsertBankJournal(dtRegDate, dr0, iFromID, iBankAccId, dDbfNCExc, dDbf, dCrdRef, dDbfRef, iToID, dr0["sTrCode"], out sErr) ) 
          {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
          
          // The non-zero linked amount removed above is posted separately as a mirrored pair
          // between the bank and an overpayment GL account.
          if (FinFunc.GetObjValDecimal(dr0["dAmntLinked"], 0m, false) != 0m) {   //Overpayment
            int iOverPayGLAID = -1;
            TDataSetStruct tdsq;
            // Kind 8 falls back to the purchase overpayment account, and every other kind reaching
            // here falls back to the sales one. With Sett_OverpayOnInvoiceGLA set, the account is
            // first read from the invoice record; the catch covers a query with no rows.
            if (iLoggedAccNo == 8) {
              if (SettingsFromDB.Sett_OverpayOnInvoiceGLA) {   
                tdsq = DatabaseUtils.DBUtils.GetDataSet(GV.gv.Msg(245814)+dr0["sSalesInvRecID" ]);
                try{iOverPayGLAID = FinFunc.GetObjValInt(tdsq.dataSet.Tables[0].Rows[0]["igProvAccNo"], 
                                                         SettingsFromDB.Bank_OverpayGLAID_Purchase);}
                catch {iOverPayGLAID = SettingsFromDB.Bank_OverpayGLAID_Purchase;}
              }else {  iOverPayGLAID = SettingsFromDB.Bank_OverpayGLAID_Purchase; }
              // -1 means no overpayment account is configured, so the row fails.
              if (iOverPayGLAID == -1) {bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245932)); continue;}   //Overpayment GL-Acc not defined ..
              // In this branch the linked amount fills the second amount slot on the bank-side
              // entry and the first slot on the counter entry; the sales branch uses the opposite
              // placement.
              if (!InsertBankJournal(dtRegDate, dr0, iBankAccId, iOverPayGLAID, System.DBNull.Value, dr0["dAmntLinked"], System.DBNull.Value, dr0["dAmntRALinked"], iToID, dr0["sTrCode"], out sErr) ) 
              {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
              if (!InsertBankJournal(dtRegDate, dr0, iOverPayGLAID, iBankAccId, dr0["dAmntLinked"], System.DBNull.Value, dr0["dAmntRALinked"], System.DBNull.Value, iToID, dr0["sTrCode"], out sErr) ) 
              {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
            }else {
              if (SettingsFromDB.Sett_OverpayOnInvoiceGLA) {    
                tdsq = DatabaseUtils.DBUtils.GetDataSet(GV.gv.Msg(245957)+dr0["sInvoiceRecID" ]);
                try{iOverPayGLAID = FinFunc.GetObjValInt(tdsq.dataSet.Tables[0].Rows[0]["igProvAccNo"], 
                                                         SettingsFromDB.Bank_OverpayGLAID_Sales);}
                catch {iOverPayGLAID = SettingsFromDB.Bank_OverpayGLAID_Sales;}
              }else {  iOverPayGLAID = SettingsFromDB.Bank_OverpayGLAID_Sales; }
              if (iOverPayGLAID == -1) {bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), GV.gv.Msg(245932)); continue;}   //Overpayment GL-Acc not defined ..
              if (!InsertBankJournal(dtRegDate, dr0, iBankAccId, iOverPayGLAID, dr0["dAmntLinked"], System.DBNull.Value, dr0["dAmntRALinked"], System.DBNull.Value, iToID, dr0["sTrCode"], out sErr) ) 
              {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
              if (!InsertBankJournal(dtRegDate, dr0, iOverPayGLAID, iBankAccId, System.DBNull.Value, dr0["dAmntLinked"], System.DBNull.Value, dr0["dAmntRALinked"], iToID, dr0["sTrCode"], out sErr) ) 
              {  bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
            }
          }
         
          // The differences are read again here and posted only when their sum is non-zero.
          if (bAllZeros && !gf.IsAmountZero(dr0["sSecondAmntRALinkedRecID"])) { //Apply exchrate diffs/change
            dCrdtExchRtDiff = FinFunc.GetObjValDouble(dr0["dCrdtExchRtDiff"], 0);
            dExchRtDiff = FinFunc.GetObjValDouble(dr0["dExchRtDiff"], 0);
            if ((dExchRtDiff + dCrdtExchRtDiff) != 0) { 
              // Each non-zero difference needs its configured GL account; a -1 fails the row
              // before any difference is posted.
              if (dCrdtExchRtDiff != 0 && SettingsFromDB.BankEqExchangeRateDiffDebit_GLAID==-1
                  || dExchRtDiff != 0 && SettingsFromDB.BankEqExchangeRateDiffCredit_GLAID==-1) {
               bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), 
                     GV.gv.Msg(246096)); continue;
              }  
              // When both differences are non-zero only dCrdtExchRtDiff is posted, against the
              // debit-difference account. dExchRtDiff is posted only when the credit difference is
              // zero; for example, a credit diff of 0 and a diff of 5 posts 5 both ways between
              // the credit-difference account and the source. These entries pass DBNull instead of
              // sTrCode.
              if (dCrdtExchRtDiff != 0)  {
                if (!InsertBankJournal(dtRegDate, dr0, SettingsFromDB.BankEqExchangeRateDiffDebit_GLAID, iFromID,
                      dCrdtExchRtDiff, System.DBNull.Value, dCrdtExchRtDiff, System.DBNull.Value, iToID, System.DBNull.Value, out sErr) ) 
                { bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
                if (!InsertBankJournal(dtRegDate, dr0, iFromID, SettingsFromDB.BankEqExchangeRateDiffDebit_GLAID,
                      System.DBNull.Value, dCrdtExchRtDiff, System.DBNull.Value, dCrdtExchRtDiff, iToID, System.DBNull.Value, out sErr) ) 
                { bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
              }else { 
                if (!InsertBankJournal(dtRegDate, dr0, SettingsFromDB.BankEqExchangeRateDiffCredit_GLAID, iFromID, 
                      System.DBNull.Value, dExchRtDiff, System.DBNull.Value, dExchRtDiff, iToID, System.DBNull.Value, out sErr) ) 
                { bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
                if (!InsertBankJournal(dtRegDate, dr0, iFromID, SettingsFromDB.BankEqExchangeRateDiffCredit_GLAID,
                      dExchRtDiff, System.DBNull.Value, dExchRtDiff, System.DBNull.Value, iToID, System.DBNull.Value, out sErr) ) 
                { bAccClosed = true; LogAccClosed(dr0["sRecRef"].ToString(), sErr); continue; }
              }                 
            }        
          }
        }
        // Reached, keyed by sRecRef, only by rows that got through all their entries; rows left by
        // continue never run it.
        TBaseStruct tbsRes = DatabaseUtils.DBUtils.RunOneSQL(GV.gv.Msg(246165) + dr0["sRecRef"].ToString(), false, false);
      }               
      // One failed row rolls back the entries of every row, including rows that were posted
      // without error.
      if (bAccClosed) {          
        DatabaseUtils.DBUtils.Rollback();
        DialogResult drx = gf.pMessage(GV.gv.Msg(246290), MessageBoxButtons.OK, MessageBoxIcon.Warning); 
      }else {
        TBaseStruct tbs0 = DatabaseUtils.DBUtils.Commit(this.Name + GV.gv.Msg(246389)); }
      // The reload runs after either commit or rollback, so the grids show what the database
      // holds.
      bool b = FLoad_Data_child_BankJournal_Hist(grdDetail.CurrentID, grdJournals.CurrentID);
      RefreshTotalsAndButtons();
    }finally {
      TBaseStruct tbsf = DatabaseUtils.DBUtils.Rollback();
      // The finally block runs whether the loop finished or threw, so the progress window is
      // disposed in every case.
      dlga.Dispose();
    }         
  }//eoFunction

}//eoClass
}//eoNameSpace
