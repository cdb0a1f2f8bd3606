/*
 * Records order history and links an order row to type and comment keys, but only when the row's
 * base value is blank or zero. It inserts one history record. It then resolves the row's type text
 * to a key through an in-memory table, inserting a new type when none matches, and resolves the
 * comment text the same way using that type key. Finally it updates the order with both keys.
 * Every command is bound to DBUtils.dbTransaction, and both cached tables gain a row whenever a
 * new key is created, so later lookups reuse it.
 */
using ExpandableGridView.DataGridRow;
using daltavo.Properties;
using System;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using DynamicDataSetClassLibrary;
using System.Data.SqlClient;
using System.Linq;
using Repository;
using System.Data;
using DaltavoRemoteObjects;


namespace daltavo
{
    public partial class frmInternal : frmChildBase
    {
        /// <summary>
        /// vAutoKeyLastInserted is the order key used for both the history row and the final
        /// update, and IsNewRecord only changes the status value written to history.
        /// </summary>
        private void nmlInternal_basicSave(object vAutoKeyLastInserted, DataRow drCurrent, bool IsNewRecord)
        {

            // An empty value counts as no base value, and DBNull also gives an empty string; the
            // text "0" counts the same way, while any other value skips the whole save.
            if (drCurrent[FieldHelper.Money.BaseValue].ToString() == "" || drCurrent[FieldHelper.Money.BaseValue].ToString() == "0")
            {

                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = "insert into orderinternalhistorytable  (fkOrderTable,ihRecordStatus, ihQuantityRequested,ihQuantitySamples, ihParameters, ihPrefix, ihIP, ihUserId, ihDateTime, ihNotes) VALUES(@fkOrderTable,@ihRecordStatus, @ihQuantityRequested,@ihQuantitySamples, @ihParameters, @ihPrefix, @ihIP, @ihUserId, CURRENT_TIMESTAMP, @ihNotes)";

                // A new record is written with status 1 and an edited record with status 0.
                if (IsNewRecord)
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ihRecordStatus", 1));
                else
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("ihRecordStatus", 0));

                // All three of these choices test the sample quantity field, so when it is blank
                // every one of the three quantity columns gets 1.
                if(drCurrent[FieldHelper.Internal.SampleQty].ToString().Trim()=="")
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ihQuantityRequested", 1));
                else
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("ihQuantityRequested", -1));


                if (drCurrent[FieldHelper.Internal.SampleQty].ToString().Trim() == "")
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ihQuantitySamples", 1));
                else
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("ihQuantitySamples", 0));

                if (drCurrent[FieldHelper.Internal.SampleQty].ToString().Trim() == "")
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ihParameters", 1));
                else
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("ihParameters", 0));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkOrderTable", vAutoKeyLastInserted));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ihPrefix", drCurrent[FieldHelper.Internal.InternalID]));

                cmd.Parameters.Add(DBUtils.GetDBParamString("ihIP", drCurrent[FieldHelper.Internal.IPAddress]));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ihUserId", drCurrent[FieldHelper.Internal.CBUserID]));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ihNotes", drCurrent["ihNotes"]));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ihExtra1", drCurrent["ihExtra1"]));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ihExtra2", drCurrent["ihExtra2"]));
                cmd.Parameters.Add(DBUtils.GetDBParamString("ihExtra3", drCurrent["ihExtra3"]));

                cmd.Transaction = DBUtils.dbTransaction;
                int R = (int)cmd.ExecuteNonQuery();




                // The lookup text is trimmed and lowercased, and single quotes are doubled so the
                // DataTable filter expression stays valid; for example " It's " becomes it''s
                // inside the filter.
                DataRow[] drfkComment = c67a1d0497b3ac2fdf84e7de5f61c8f7b.Tables[0].Select(string.Format("tx='{0}'", drCurrent[FieldHelper.Internal.FkOrderTable].ToString().Trim().ToLower().Replace("'", "''")));
                // -1 means no type was found, and it stays -1 when the type text is blank.
                int fkType = -1;

                if (drfkComment.Length > 0)
                    fkType = Convert.ToInt32(drfkComment[0]["fkType"]);

                // A new type is created only for non-blank text that has no cached match.
                if (fkType == -1 && drCurrent[FieldHelper.Internal.FkOrderTable].ToString().Trim() != "")
                {
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "insert into typematrixtable (tx) VALUES(@Comment)";
                    cmd.Parameters.Add(DBUtils.GetDBParamString("Comment", drCurrent[FieldHelper.Internal.FkOrderTable]));

                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    // The new key is read back right after the insert, inside the same
                    // transaction.
                    fkType = DBUtils.ReturnPK("typematrixtable", "fkType");

                    DataRow drqry1 = c67a1d0497b3ac2fdf84e7de5f61c8f7b.Tables[0].NewRow();
                    // The cached text is stored trimmed and lowercased so that it matches the
                    // normalized filter used for lookups.
                    drqry1["tx"] = drCurrent[FieldHelper.Internal.FkOrderTable].ToString().ToLower().Trim();
                    drqry1["fkType"] = fkType;
                    c67a1d0497b3ac2fdf84e7de5f61c8f7b.Tables[0].Rows.Add(drqry1);
                }


                // The comment text is normalized the same way as the type text before the comment
                // cache is searched.
                string fil3 = string.Format("tx='{0}'", drCurrent[FieldHelper.Internal.Comment].ToString().Trim().ToLower().Replace("'", "''"));
                DataRow[] qry3 = c7ed92e53543431d71fc4d1e22a6d9e97.Tables[0].Select(fil3);

                int fkComment3 = -1;
                if (qry3.Length > 0)
                    fkComment3 = Convert.ToInt32(qry3[0]["fkComment"]);
                else
                {
                    // Blank comment text leaves fkComment3 at -1 and inserts nothing.
                    if (drCurrent[FieldHelper.Internal.Comment].ToString().Trim() != "")
                    {
                        cmd = DBUtils.CommandInsert();

                        // The comment is stored with the type key resolved above, which is why the
                        // type step must run first.
                        cmd.CommandText = @"insert into commentstable (tx,fkType) values(@tx,@fkType)";
                        cmd.Parameters.Add(DBUtils.GetDBParamString("tx", drCurrent[FieldHelper.Internal.Comment]));
                        cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkType", fkType));
                        cmd.Transaction = DBUtils.dbTransaction;
                        int rRRR3 = (int)cmd.ExecuteNonQuery();
                        fkComment3 = DBUtils.ReturnPK("commentstable", "fkComment");
                        DataRow drw3 = c7ed92e53543431d71fc4d1e22a6d9e97.Tables[0].NewRow();
                        drw3["tx"] = drCurrent[FieldHelper.Internal.Comment].ToString().ToLower().Trim();
                        drw3["fkComment"] = fkComment3;
                        c7ed92e53543431d71fc4d1e22a6d9e97.Tables[0].Rows.Add(drw3);
                    }
                }


                // This update always runs, whether or not new lookup rows were created, and writes
                // the resolved type and comment keys onto the order identified by
                // vAutoKeyLastInserted.
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "update ordertable set fkType=@fkType, fkComment=@fkComment where fkOrderTable=@fkOrderTable";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkOrderTable", vAutoKeyLastInserted));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkType", fkType));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkComment", fkComment3));

                cmd.Transaction = DBUtils.dbTransaction;
                int r = (int)cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The body is empty, so this load handler does nothing.
        /// </summary>
        private void bb_BaseValue_Load(object sender, EventArgs e)
        {
        }
    }
}
