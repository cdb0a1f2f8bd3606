namespace ima
{
    /// <summary>
    /// List of the banks of the bank master data; dlgBankMasterData edits one.
    /// </summary>
    public class frmBankMasterData : Repository.frmListBase
    {
        public frmBankMasterData()
        {
            Name = "frmBankMasterData";
            Text = "Bank master data";
            TableName = "bank_master_data";
            KeyField = "id";
            ListSQL = "SELECT id, ce_banka_sifra, ce_banka_naziv FROM bank_master_data WHERE DELETED = 0";
        }

        protected override int EditRecord(int id)
        {
            dlgBankMasterData dlg = new dlgBankMasterData();
            return ShowEditDialog(dlg, dlg.Setup(id), () => dlg.recID);
        }
    }
}
