/*
 * Edits one named extra holiday in the R_ExtraHolidays table of the main database, adding a row
 * when recID is -1 and updating that row otherwise. Callers run Setup first: it checks insert
 * rights, loads the existing name for a given id, and returns 0, -1 on a load error, or -3 when
 * access is denied. The Load handler then sets the title from recID and copyID. OK checks the
 * name, looks for duplicates, and writes the row inside a transaction.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DatabaseUtils;
using System.Data;
using System.Data.Common;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgExtraHolidays : Repository.dlgBase 
    { 
        /// <summary>
        /// -1 marks a new record; Setup sets it to the edited row's ERecID, and a successful insert
        /// sets it to the new key.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        public dlgExtraHolidays()
        {
            InitializeComponent();
        }

        private void dlgExtraHolidays_Load(object sender, EventArgs e)
        {
            // Runs after Setup, so the title can tell a new record from an existing one.
            SetTitle(recID, copyID);
            txtExtraHoliday.Focus();
        }
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // Checked before any loading; -3 lets the caller tell denied access from a load
                // error (-1).
                if (!Functions.GetRightValue(foldersType.PayRoll_ExtraHolidaysFE.ToString(), Functions.RightValues.CanInsert))
                {
                    DialogResult r = gf.pMessage("شما اجازه دسترسی به این فرم را ندارید.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }

                if (recID != -1)
                {
                    TDataSetStruct t = DatabaseUtils.DBUtils.GetDataSet(String.Format(@"Select * From {0}.R_ExtraHolidays Where ERecID=" + recID.ToString(), GV.gv.IMA_MainDBName), DBUtils.CustomCommandTimeOut_Lock);
                    if (t.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    // Takes the first row only, since the query filters on ERecID.
                    DataRow r = t.dataSet.Tables[0].Rows[0];
                    SetValues(r);
                }

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Error in Import function, Error: " + e.Message);
                return -1;
            }
        }
        private void SetValues(DataRow r)
        {
            txtExtraHoliday.Text = r["EXtraHoliday"].ToString();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty.
            if (txtExtraHoliday.Text.Trim() == "")
            {
                DialogResult t = gf.pMessage("این نام تعطیلی فوقالعاده وارد نشده است.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtExtraHoliday.Focus();
                return;
            }

            ///----check duplicate in database
            bool b = Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + ".R_ExtraHolidays", "ERecID", "EXtraHoliday", txtExtraHoliday.Text, recID, "");
            // True means a duplicate was reported; focus returns to the box and nothing is saved.
            if (b)
            {
                txtExtraHoliday.Focus();
                return;
            }

            DbCommand c = null;
            if (recID != -1)
            {
                c = DBUtils.CommandUpdate();
                c.CommandText = string.Format(@"Update {0}.R_ExtraHolidays Set EXtraHoliday=@EXtraHoliday Where ERecID={1}", GV.gv.IMA_MainDBName, recID.ToString());
            }
            else
            {
                c = DBUtils.CommandInsert();
                c.CommandText = string.Format(@"Insert into {0}.R_ExtraHolidays (EXtraHoliday) Values(@EXtraHoliday)", GV.gv.IMA_MainDBName);
            }

            // The name is passed as a parameter, not formatted into the SQL text.
            c.Parameters.Add(DBUtils.GetDBParamString("@EXtraHoliday", txtExtraHoliday.Text));

            try
            {
                DBUtils.BeginTransaction();
                c.Transaction = DBUtils.dbTransaction;
                c.ExecuteNonQuery();

                // Read before Commit, so a later save from this dialog updates the new row instead
                // of inserting again.
                if (recID == -1) recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + "." + "R_ExtraHolidays", "ERecID");
                TBaseStruct out1 = DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct out2 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in Save function, Error: " + ex.Message);
            }
            this.DialogResult = DialogResult.OK;
        }

      
    }
}
