/*
 * Builds SQL text for an account or partner type number, runs it through
 * DatabaseUtils.DBUtils.GetDataSet, and returns either the whole DataSet or one name string from
 * its first row. Both DataSet methods switch on a boxed type number, and when the cast or the
 * query throws, they fall back to every row of the Account table. The name lookups return an empty
 * string on failure, and GetAccNoName also writes the exception message to the IMA log. Most table
 * names are prefixed with GV.gv.IMA_MainDBName, but the -1 cases, the LAGER lookup and the _ID
 * Account queries use unprefixed names.
 */
using System;
using System.Linq;
using System.Data;


namespace ima
{
    /// <summary>
    /// Holder of static query helpers; the public constructor sets nothing.
    /// </summary>
    public class AccType
    {
        public AccType()
        {
        }

        public static DataSet GetAccNoDataSetMultiColumn(object AccTypeNr)
        {
            DataSet ds = new DataSet();
            try
            {
                // The unboxing cast only succeeds for a boxed int, so a long, a string or null
                // throws here and ends in the catch fallback.
                int iTypeNr = (int)AccTypeNr;
                string sql = "";

                // A type number without a case, such as 4 or 5, leaves sql empty, and it is passed
                // to GetDataSet unchanged.
                switch (iTypeNr)
                {
                    case -1:
                        //select * from \"xxxx.IMA_UserDB_Main.Account\";
                        sql = "select * from Account";
                        break;
                    // Types 1 and 11 share one query, which returns accounts of either type.
                    case 1:
                    case 11:
                        //select AccNo,AccName from \"xxxx.IMA_UserDB_Main.Account\" where (AccountType=1) or (AccountType=11);
                        sql = "select AccNo,AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\" where (AccountType=1) or (AccountType=11)";
                        break;
                    case 2:
                        //select AccNo,AccName from \"xxxx.IMA_UserDB_Main.Account\" where (AccountType=2);
                        sql = "select AccNo,AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\" where (AccountType=2)";
                        break;
                    // Type 3 also returns type-6 accounts, so its list holds everything case 6
                    // returns.
                    case 3:
                        //select AccNo,AccName from \"xxxx.IMA_UserDB_Main.Account\" where (AccountType=3 or AccountType=6);
                        sql = "select AccNo,AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\" where (AccountType=3 or AccountType=6)";
                        break;
                    case 6:
                        //select AccNo,AccName from \"xxxx.IMA_UserDB_Main.Account\" where (AccountType=6);
                        sql = "select AccNo,AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\" where (AccountType=6)";
                        break;
                    // Partner lists read Kunden and rename KontName to AccName, giving the name
                    // column the same header as the Account cases; 7 takes customer or both, 8
                    // takes vendor or both, and the statuses are compared as enum name strings.
                    case 7:
                        sql = string.Format("select KontNr,KontName as AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Kunden\" where (Status='{0}') or (Status = '{1}')", SysEnums.sePartnerType.customer.ToString(), SysEnums.sePartnerType.both.ToString());
                        break;
                    case 8: 
                        sql = string.Format("select KontNr,KontName as AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Kunden\" where (Status='{0}') or (Status = '{1}')", SysEnums.sePartnerType.vendor.ToString(), SysEnums.sePartnerType.both.ToString());
                        break;     
                    case 10:
                        sql = "select AccNo,AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\"";
                        break;
                }

                DataSet ds1 = DatabaseUtils.DBUtils.GetDataSet(sql).dataSet;
                ds = ds1;
            }
            catch
            {
                // Any failure here gets all columns of all Account rows.
                DataSet ds1 = DatabaseUtils.DBUtils.GetDataSet("select * from Account").dataSet;
                ds = ds1;
            }
            return ds;
        }

        /// <summary>
        /// Returns ATName1 of the AccountType row with the matching ATypeID, or an empty string
        /// when no row comes back; the query runs outside the try, so errors from GetDataSet reach
        /// the caller.
        /// </summary>
        public static string GetAccTypeName(int AccTypeID)
        {
            global::Utils.Definitions.TDataSetStruct ds;
            ds = DatabaseUtils.DBUtils.GetDataSet("select * from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.AccountType\" where ATypeID=" + AccTypeID);
            try
            {
                return ds.dataSet.Tables[0].Rows[0]["ATName1"].ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string GetAccNoName(string AccNoValue)
        {
            try
            {
                // The value is split at every dash and only the first two parts are read:
                // "ACC-1200" gives prefix "ACC" and key "1200", while "-1200" gives an empty
                // prefix; a known prefix with no dash throws on sAccNo[1] and ends in the logged
                // catch.
                string[] sAccNo = AccNoValue.Split('-');
                string s;
                s = "";

                switch (sAccNo[0])
                {
                    // An empty prefix is handled like ACC.
                    case "":
                        //select AccName from \"xxxx.IMA_UserDB_Main.Account\" where AccNo='ddd';
                        s = "select AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\" where AccNo='" + sAccNo[1].Replace("'", "''") + "'";
                        break;
                    case "ACC":
                        //select AccName from \"xxxx.IMA_UserDB_Main.Account\" where AccNo='ddd';
                        s = "select AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Account\" where AccNo='" + sAccNo[1].Replace("'", "''") + "'";
                        break;
                    // Numeric keys go through long.Parse, so "KON-12a" throws FormatException
                    // before any SQL runs; text keys instead have their single quotes doubled so
                    // they stay inside the literal.
                    case "KON": 
                        //select KontName from \"xxxx.IMA_UserDB_Main.Kunden\" where KontNr=ddd;
                        s = "select KontName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Kunden\" where KontNr=" + long.Parse(sAccNo[1]); 
                        break; 
                    case "ARTGRP": 
                        //select Bezeichnung as AccName from \"xxxx.IMA_UserDB_Main.Warengruppe\" where ID=yyy;
                        s = "select Bezeichnung as AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Warengruppe\" where ID=" + long.Parse(sAccNo[1]); 
                        break; 
                    case "ARTNR":  
                        //select Bezeichnung as AccName from \"xxxx.IMA_UserDB_Main.Artikel\" where ArtNr='....';
                        s = "select Bezeichnung as AccName from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Artikel\" where ArtNr='" + sAccNo[1].Replace("'", "''") + "'";    
                        break; 
                    case "LAGER": 
                        //select Bezeichnung as AccName from Lager where ID=....;
                        s = "select Bezeichnung as AccName from Lager where ID=" + long.Parse(sAccNo[1]);  
                        break; 
                }
                // An unknown prefix builds no query and returns an empty string without touching
                // the database or the log.
                if (s == "") return "";
                global::Utils.Definitions.TDataSetStruct dsAcc;
                dsAcc = DatabaseUtils.DBUtils.GetDataSet(s);
                // The value is read from the AccName column; an empty result throws here and
                // becomes an empty string through the catch.
                return dsAcc.dataSet.Tables[0].Rows[0]["AccName"].ToString();
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Fehler in GetAccNoName():" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Returns full rows for the type and, on success, adds an empty row at the top of the
        /// first table; the catch fallback adds no such row.
        /// </summary>
        public static DataSet GetAccNoDataSetMultiColumn_ID(object AccTypeNr, int BankType)
        {
            DataSet ds = new DataSet();
            try
            {
                int iTypeNr = (int)AccTypeNr;
                string sql = "";

                switch (iTypeNr)
                {
                    case -1:
                        //select * from \"xxxx.IMA_UserDB_Main.Account\";
                        sql = "select * from Account";
                        break;
                    case 1:
                        sql = "select * from Account where (AccountType=1)";
                        break;
                    case 2:
                        sql = "select * from Account where (AccountType=2";
                        // A BankType of -1 means no bank filter; otherwise a value of 1 gives
                        // "(AccountType=2 and BankType=1) order by ...".
                        if (BankType != -1)
                        {
                            //and BankType=1
                            sql = sql + " and BankType=" + BankType;
                        }
                        //) order by left(AccNo,3), LPAD(trim(substr(AccNo, position('-' in AccNo) + 1)), 5, '0');
                        sql = sql + ") order by left(AccNo,3), LPAD(trim(substr(AccNo, position('-' in AccNo) + 1)), 5, '0');"; 
                        break;
                    case 6:
                        // As in case 2, rows sort by the first three characters of AccNo, then by
                        // the part after the first dash, left-padded with zeros to five
                        // characters; "BNK-2" becomes "00002" and comes before "BNK-10" ("00010"),
                        // the reverse of a plain text sort.
                        sql = "select * from Account where (AccountType=6) order by left(AccNo,3), LPAD(trim(substr(AccNo, position('-' in AccNo) + 1)), 5, '0');";
                        break;
                    case 7:
                        sql = string.Format("select * from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Kunden\" where (Status='{0}') or (Status = '{1}')", SysEnums.sePartnerType.customer.ToString(), SysEnums.sePartnerType.both.ToString());
                        break;
                    case 8:
                        sql = string.Format("select * from \"" + GV.gv.IMA_MainDBName + ".IMA_UserDB_Main.Kunden\" where (Status='{0}') or (Status = '{1}')", SysEnums.sePartnerType.vendor.ToString(), SysEnums.sePartnerType.both.ToString());
                        break;     
                    case 10:
                        sql = "select * from Account where (AccountType=1)";
                        break;
                }

                DataSet ds1 = DatabaseUtils.DBUtils.GetDataSet(sql).dataSet;
                ds = ds1;
                // NewRow makes a row with the table's columns and no values set, and InsertAt puts
                // it at index 0, ahead of the query rows.
                ds.Tables[0].Rows.InsertAt(ds.Tables[0].NewRow(), 0);
            }
            catch
            {
                DataSet ds1 = DatabaseUtils.DBUtils.GetDataSet("select * from Account").dataSet;
                ds = ds1;
            }
            return ds;
        }

    }
}
