/*
 * Event handlers for a dialog that works on one end-product record, keyed by recID. One handler
 * loads a value into tbValue, and another refreshes a count label for the selected warehouse and
 * stock item. The delete handler asks for confirmation and checks for sibling records before it
 * changes anything. It then runs its deletes and updates in one transaction, which is rolled back
 * if any statement throws.
 */
namespace ima
{
  using System;
  using System.Windows.Forms;
  using Repository;
  using global::Utils;
  using global::Utils.Definitions;
  using pComponents;
  using DatabaseUtils;
  using System.Data;

  public partial class dlgTakeInEndProduct : dlgBase
  {
    private void LoadAmount_Click(object sender, EventArgs e)
    { 
      TDataSetStruct ret = DBUtils.GetDataSet(String.Format(@"
SELECT t.date
FROM endproductsphone e
inner join endproductsphone_taking t on t.ID=e.taking
where e.ID = {0}", recID));
      // A non-zero Result is a failed query, so the handler rolls back, logs the message with an
      // "e#1" prefix and shows an error.
      if (ret.BasePackage.Result != 0)
      {
        TBaseStruct structBase = DBUtils.Rollback();
        FileUtils.WriteInLogIMA(@"e#1" + ret.BasePackage.LogMessage);
        DialogResult r = gf.pMessage(Consts.STR_ERROR_GET_TABLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
      }
      else if (ret.dataSet.Tables[0].Rows.Count > 0)
      {
        // An unknown recID returns no rows, and then nothing is loaded.
        DataRow dr = ret.dataSet.Tables[0].Rows[0];
        // The field is converted with a default of 0m before formatting, so a null value shows as
        // zero.
        tbValue.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(dr["date"], 0m, false));
      }
    }

    private void UpdateCountLabel()
    {
      // A stockItemID of -1 means no stock item is chosen, so the label keeps its old text.
      if (stockItemID == -1) return;
      // ParentID is matched to the warehouse combo's selected value and ParentCount to
      // stockItemID.
      TDataSetStruct ret = DBUtils.GetDataSet(String.Format(@"
SELECT 
AllAmount,CONCAT(PackingWeight,' ',Marks) as CountEndMark
FROM endproductspartphone
where ParentID = {0} and ParentCount={1}",
          Functions.ComboSelValue(cbWareHouse), stockItemID));

      if (ret.BasePackage.Result == 0)
      {
        try
        {
          // Only the first row is read, and its AllAmount, PackingWeight and Marks are joined with
          // spaces.
          c7057b4d25226d4c4077796bf2a66e5ca.Text = Functions.MakeDouble(ret.dataSet.Tables[0].Rows[0]["AllAmount"]) +
          " " + ret.dataSet.Tables[0].Rows[0]["CountEndMark"].ToString();
        }
        catch
        {
          // With no rows, indexing Rows[0] throws, and the label is cleared. A failed query leaves
          // the label unchanged.
          c7057b4d25226d4c4077796bf2a66e5ca.Text = "";
        }
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (gf.pMessage("Вы уверены, что хотите удалить запись?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "")
        == DialogResult.No) return;
      TDataSetStruct ret = DBUtils.GetDataSet(String.Format(@"
          SELECT * FROM endproductsphone where ID={0}", recID));
      // A failed lookup, a missing record or a ParentID of -1 ends the handler without a message.
      if (ret.BasePackage.Result != 0) return;
      if (ret.dataSet.Tables[0].Rows.Count == 0) return;

      int nParentID = FinFunc.GetObjValInt(ret.dataSet.Tables[0].Rows[0]["ParentID"], -1);
      if (nParentID == -1) return;

      TDataSetStruct retCountEndProd = DBUtils.GetDataSet(string.Format(@"
SELECT * from endproductsphone
WHERE ParentID={0} AND ID<>{1}", nParentID, recID));
      // Any other row with the same ParentID blocks the delete.
      if (retCountEndProd.dataSet.Tables[0].Rows.Count > 0)
      {
        // The warning is shown and nothing is deleted.
        DialogResult result = gf.pMessage("Принять уже не получится, так как есть связанные готовые акты",
          MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
        return;
      }

      try
      {
        // Each RunOneSQLwException call throws on failure, which jumps to the catch and rolls back
        // every earlier statement.
        TTransactionStruct structTran = DBUtils.BeginTransaction();

        DBUtils.RunOneSQLwException(String.Format(@"
DELETE FROM endproductsphone_details WHERE ParentID={0}", recID), false);

        DBUtils.RunOneSQLwException(String.Format(@"
update  endproductsphone_details d set 
    LevelItem = (SELECT Level FROM balances WHERE Doc='nachislenie' AND DocID=d.ItemID LIMIT 1),
    CompleteAmount = (SELECT IFNULL(SUM(b.Amount),0) FROM balances b WHERE DocID=d.ItemID and Level=d.LevelItem and Doc='nachislenie'),
    Balance = ((SELECT CompleteAmount - (SELECT IFNULL(SUM(b.Amount),0) FROM balances b WHERE DocID=d.ItemID and Level>d.LevelItem and Doc='nachislenie')))
WHERE ParentID={0}", recID), false);

        // Removes the 'endProd' balance rows that belong to the endproductsphone_taken record
        // whose ParentID is recID.
        DBUtils.RunOneSQLwException(String.Format(@"
delete from balances
where Doc='endProd' and DocID=(select ID from endproductsphone_taken b where ParentID={0})", recID), false);

        // CountRecUse is cleared on the parent record here and on this record in the next
        // statement.
        DBUtils.RunOneSQLwException(String.Format(@"
update endproductsphone set CountRecUse=null where ID={0}", nParentID), false);

        DBUtils.RunOneSQLwException(String.Format(@"
update endproductsphone set CountRecUse=null where ID={0}", recID), false);

        TBaseStruct structBase = DBUtils.Commit();

        c7cfdb51f9b06f677da3a7b0afbade0b4 = false;
        CloseAfterDelete();
      }
      catch (Exception e1)
      {
        DBUtils.Rollback();
        DialogResult r1 = gf.pMessage(Consts.STR_ERROR_UPDATE, MessageBoxButtons.OK, MessageBoxIcon.Warning, e1.Message);
      }
    }

    /// <summary>
    /// Disposes the designer components container, if there is one, before the base dialog cleans
    /// up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
