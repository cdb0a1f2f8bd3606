
/*
 * Creates a contract record and returns its new key, numbered either manually or from a number
 * series. The insert, the key lookup and the series-year update all run after a DBUtils
 * transaction begins and before it is committed. Any exception is logged, an open transaction is
 * rolled back, and -1 is returned instead of a key.
 */
namespace ima
{
   using DatabaseUtils;
   using FastReport;
   using global::Utils;
   using global::Utils.Definitions;
   using MySql.Data.MySqlClient;
   using System;
   using System.Data.Common;
   using System.Windows.Forms;

   public static partial class Contract
   {
      public static int InsertNewContract(NoSeriesNew.StructNoSeries sns, int dateofdoc, SysEnums.seContractType contractType)
      {
         try
         {
            DbCommand dbCommand = DBUtils.CommandInsert();
            // Manual numbering uses a statement without number parameters. Otherwise the next
            // number text and the series-year id are bound.
            if (sns.isManual)
            {
               dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731657);
            }
            else
            {
               dbCommand.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3731947);
               dbCommand.Parameters.Add(DBUtils.GetDBParamString(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1980158), sns.NextNrStr));
               dbCommand.Parameters.Add(DBUtils.GetDBParamInt32(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2037682), sns.NSY_ID));
            }
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2037707), Convert.ToInt32(contractType)));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2037730), GV.gv.UserData.ID));
            dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1980766), dateofdoc));
            // The transaction starts only after the command is built, so a failure while adding
            // parameters leaves none open. That is why the catch checks TransactionIsActive before
            // rolling back.
            TTransactionStruct tTransactionStruct = DBUtils.BeginTransaction();
            dbCommand.Transaction = DBUtils.dbTransaction;
            dbCommand.ExecuteNonQuery();
            // The new key is read before Commit, while the insert's transaction is still open.
            int id = DBUtils.ReturnPK(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1981006), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1981023));
            // The series year is advanced whenever NSY_ID is positive, whatever isManual says. A
            // zero or negative id leaves it untouched.
            if (sns.NSY_ID > 0)
            {
               NoSeriesNew.UpdateOneNoSeriesYear(sns.NSY_ID, sns.NextNr);
            }
            TBaseStruct tBaseStruct = DBUtils.Commit();
            return id;
         }
         catch (Exception err)
         {
            FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3732333) + err.Message);
            if (DBUtils.TransactionIsActive)
               DBUtils.Rollback();
            // -1 tells the caller the insert failed; on success the new key is returned instead.
            return -1;
         }
      }
   }
}
