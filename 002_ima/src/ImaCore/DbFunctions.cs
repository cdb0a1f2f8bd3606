/*
 * Database helpers for the main program. Rows read by one query are copied as inserts inside the
 * shared open transaction. Default values are loaded into the active value set of the static
 * RemoteService, and a type combo box is filled. A small holder class keeps a message that may be
 * shown to the user. RemoteService must be assigned before LoadDefaultValues runs, and CopyEntries
 * relies on DBUtils.dbTransaction already being open.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

using Utils;
using Utils.Definitions;
using pComponents;

namespace ImaCore
{
    partial class DbFunctions
    {
        /// <summary>
        /// Shared across all calls. LoadDefaultValues reads and writes it directly, so it has to be
        /// assigned before that method is called.
        /// </summary>
        internal static RemoteDatabaseService RemoteService;

        /// <summary>
        /// Reads source rows with a query built from the four arguments, then inserts one new row
        /// per result through a single reused command. Commit or rollback is left to whoever owns
        /// DBUtils.dbTransaction.
        /// </summary>
        internal static void CopyEntries(int firstId, int secondId, int thirdId, int numStockAsPerMedia)
        {
            TDataSetStruct dataSet;
            string sql;

            sql = CD.GetString(4604916);
            // The four arguments fill the template's placeholders {0} to {3} in order. They become
            // part of the SQL text itself, not parameters.
            sql = string.Format(sql, firstId, secondId, thirdId, numStockAsPerMedia);
            dataSet = DatabaseUtils.DBUtils.GetDataSet(sql);

            // When the query returns no rows, no command is created and nothing is inserted.
            if (dataSet.dataSet.Tables[0].Rows.Count > 0)
            {
                MySql.Data.MySqlClient.MySqlCommand command;

                command = DatabaseUtils.DBUtils.CommandInsert();
                // Attaching the shared transaction makes each insert part of the caller's unit of
                // work.
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                command.CommandText = CD.GetString(4605842);

                foreach (DataRow row in dataSet.dataSet.Tables[0].Rows)
                {
                    // The same command object is reused for every row, so its parameters must be
                    // cleared first. Otherwise each pass would add a second set of parameters.
                    command.Parameters.Clear();
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1635106), row[CD.GetString(1635106)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CD.GetString(1609755), row[CD.GetString(1609755)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CD.GetString(1601234), row[CD.GetString(1601234)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CD.GetString(1609829), row[CD.GetString(1609829)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1609917), row[CD.GetString(1609917)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1610002), row[CD.GetString(1610002)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1600925), row[CD.GetString(1600925)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1600974), row[CD.GetString(1600974)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1601015), row[CD.GetString(1601015)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1601074), row[CD.GetString(1601074)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1601131), row[CD.GetString(1601131)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1609585), row[CD.GetString(1609585)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1609604), row[CD.GetString(1609604)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CD.GetString(4608602), row[CD.GetString(4608602)]));
                    // This value comes from the method argument, not from the source row. Every
                    // copied row therefore gets the same value.
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(CD.GetString(1810520), numStockAsPerMedia)); //NumStokeAsPerMedia
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1601152), row[CD.GetString(1601152)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1601191), row[CD.GetString(1601191)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1609709), row[CD.GetString(1609709)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1609730), row[CD.GetString(1609730)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1610095), row[CD.GetString(1610095)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(CD.GetString(1609643), row[CD.GetString(1609643)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1595021), row[CD.GetString(1595021)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString(CD.GetString(1601305), row[CD.GetString(1601305)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(CD.GetString(4608629), row[CD.GetString(4608629)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1594939), row[CD.GetString(1594939)]));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(CD.GetString(1610173), row[CD.GetString(1610173)]));
                    // Runs once per source row. If one insert throws, the loop stops, and the
                    // earlier inserts remain pending in the transaction.
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Replaces RemoteService.Active with a new set that carries four settings from the
        /// service. It then runs two queries, one for the first default and one for the second.
        /// Each query's first row fills an id and a name.
        /// </summary>
        internal static void LoadDefaultValues(int id)
        {
            TDataSetStruct dataSet, dataSet2;
            string sql;
            // i refers to the same object as RemoteService, so every write through i.Active
            // changes RemoteService.Active.
            RemoteDatabaseService i = RemoteService;
            RemoteDatabaseService.ActiveValueSet active_vals = new RemoteDatabaseService.ActiveValueSet();
            active_vals.Setting1 = RemoteService.Setting1;
            active_vals.Setting2 = RemoteService.Setting2;
            active_vals.Setting3 = RemoteService.Setting3;
            active_vals.Setting4 = RemoteService.Setting4;
            // The set is replaced before either query runs. If a query fails or returns no rows,
            // its id and name keep a new ActiveValueSet's values, not results from an earlier
            // call.
            i.Active = active_vals;
            
            sql = CD.GetString(4608646);
            // Two date filters are built from column-name pairs and FilterDate. The id, the number
            // 0 and the main database name fill the remaining placeholders. The second query
            // passes 2 in that position instead of 0.
            sql = string.Format(sql, ima.Functions.BeginEndFilter(CD.GetString(1632029), CD.GetString(1632046), RemoteService.FilterDate), ima.Functions.BeginEndFilter(CD.GetString(1632051), CD.GetString(1632064), RemoteService.FilterDate), id, 0, GV.gv.IMA_MainDBName);
            dataSet = DatabaseUtils.DBUtils.GetDataSet(sql);

            // Default values
            if (dataSet.BasePackage.Result == 0)
                if (dataSet.dataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read, and any further rows are ignored. -1 is passed
                    // to GetObjValInt as its fallback value.
                    i.Active.DefaultId = ima.FinFunc.GetObjValInt(dataSet.dataSet.Tables[0].Rows[0][CD.GetString(1798512)], -1);
                    i.Active.DefaultName = dataSet.dataSet.Tables[0].Rows[0][CD.GetString(2217260)].ToString();
                }

            // Default 2 values
            sql = CD.GetString(4609546);
            sql = string.Format(sql, ima.Functions.BeginEndFilter(CD.GetString(1632029), CD.GetString(1632046), RemoteService.FilterDate), ima.Functions.BeginEndFilter(CD.GetString(1632051), CD.GetString(1632064), RemoteService.FilterDate), id, 2, GV.gv.IMA_MainDBName);
            dataSet2 = DatabaseUtils.DBUtils.GetDataSet(sql);
            // A Result of 0 is the only outcome that lets the second default id and name be
            // filled.
            if (dataSet2.BasePackage.Result == 0)
                if (dataSet2.dataSet.Tables[0].Rows.Count > 0)
                {
                    i.Active.SecondDefaultId = ima.FinFunc.GetObjValInt(dataSet2.dataSet.Tables[0].Rows[0][CD.GetString(4610440)], -1);
                    i.Active.SecondDefaultName = dataSet2.dataSet.Tables[0].Rows[0][CD.GetString(1778104)].ToString();
                }
        }

        /// <summary>
        /// The combo is filled by FillCombo using two column names and a query. The query is
        /// formatted with the main database name, the id, a filter from BuildRangeFilter over
        /// rangeStart and rangeEnd, and two texts translated through gf.tr.
        /// </summary>
        internal static void FillTypeCombo(pComboBox combo, int id, int rangeStart, int rangeEnd)
        {
            ima.Functions.FillCombo(combo, CD.GetString(2252867), CD.GetString(2281942), string.Format(
                CD.GetString(4610463), GV.gv.IMA_MainDBName, id,
                 ima.Functions.BuildRangeFilter(rangeStart, rangeEnd),
                 gf.tr(CD.GetString(4612199)),
                 gf.tr(CD.GetString(1723351))), false, true);
        }

        /// <summary>
        /// Returns the inverse of Hidden, so an item counts as visible exactly when Hidden is
        /// false.
        /// </summary>
        private static bool IsVisible(RemoteDatabaseService.ServiceItem item)
        {
            return !item.Hidden;
        }
        /// <summary>
        /// Keeps a message text, plus a flag recording whether a message was ever assigned.
        /// </summary>
        internal class MessageHolder
        {
            internal string messageText = "";
            internal bool isSet = false;
            internal int selectedIndex = -1;
            internal List<string> lines = new List<string>();

            /// <summary>
            /// Only the setter marks isSet. Writing messageText directly leaves isSet unchanged.
            /// </summary>
            internal string Message
            {
                get
                {
                    return this.messageText;
                }
                set
                {
                    this.messageText = value;
                    this.isSet = true;
                }
            }

            /// <summary>
            /// Shows a dialog only for non-empty text, but always returns isSet. For example, after
            /// Message = "" nothing is shown and the method still returns true.
            /// </summary>
            internal bool ShowMessage()
            {
                // show only when we have stuff

                if (Message != "")
                {
                    DialogResult result = gf.pMessage(Message);
                }
                return isSet;
            }
        }
    }
}
