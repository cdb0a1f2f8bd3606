/*
 * Creates a company record from the dialog's inputs. On OK, the name must be non-blank and not
 * already in t_Company, and a visible backup path must point to an existing file. A database name
 * is then derived, either generated or read from the backup archive, and one row is inserted
 * inside a transaction. The new key is read back before commit. Callers set isDbrestore before OK
 * is pressed, and read recID and dbName after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using Utils;
using System.IO;
using Ionic.Zip;
using Repository;

namespace ima
{
    public partial class dlgCreateCompany : dlgBase
    {
        /// <summary>
        /// Stays -1 until a successful insert, then holds the key read back by ReturnPK.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Filled in on OK, either from the generated name or from the backup archive.
        /// </summary>
        public string dbName = "";
        /// <summary>
        /// When true, tbDB must name a zip-readable backup, and dbName is taken from it instead of
        /// being generated.
        /// </summary>
        public bool isDbrestore = false;

        public dlgCreateCompany()
        {
            InitializeComponent();
        }

        public void Setup()
        { }


        private void dlgGroup_Load(object sender, EventArgs e)
        {
            tbName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming rejects whitespace-only names as well as empty ones.
            if (tbName.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage("Niste uneli ime kompanije", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbName.Focus();
                return;
            }

            //check duplicate records
            bool fCheckDuplicateRecords = Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + ".t_Company", "recID", "Name", tbName.Text, false, -1);
            if (fCheckDuplicateRecords)
                return;

            // The file check runs only while tbDB is visible; a hidden path box skips it.
            if ((tbDB.Visible) && (File.Exists(tbDB.Text) == false))
            {
                DialogResult dr = gf.pMessage("Fajl sa prethodnog backup-a kompanije ne postoji", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DbCommand cmd = null;
            cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "Insert into " + GV.gv.IMA_MainDBName + ".t_Company (Name, fOutOfWork, DBName, bookAccRights, bookKPRights, fkMasterID_UserID, luiduser, cUser_ID) " +
                                " Values (@Name, @fOutOfWork, @DBName, @bookAccRights, @bookKPRights, @fkMasterID_UserID, NOW(), 1)";

            // Example: main DB "Ima_Firms_Acme" gives "IMA_Acme_" plus the current tick count. The
            // Replace is case-sensitive.
            if (!isDbrestore)
                dbName = "IMA_" + GV.gv.IMA_MainDBName.Replace("Ima_Firms_", "") + "_" + DateTime.Now.Ticks.ToString();
            else
                using (ZipFile zip = ZipFile.Read(tbDB.Text))
                {
                    // Takes the first archive entry's leading path segment without extension, e.g.
                    // "IMA_Acme_123/x.sql" or "IMA_Acme_123.sql" both give "IMA_Acme_123".
                    dbName = Path.GetFileNameWithoutExtension(zip[0].FileName.Split('/')[0]);
                }

            cmd.Parameters.Add(DBUtils.GetDBParamString("Name", tbName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("fOutOfWork", true));
            cmd.Parameters.Add(DBUtils.GetDBParamString("DBName", dbName));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("bookAccRights", cbAccountBookRights.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("bookKPRights", cbKPBookRights.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("fkMasterID_UserID", GV.gv.UserData.ID));

            try
            {
                // The key is read inside the same transaction, before the commit.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int nn = cmd.ExecuteNonQuery();

                //dodata promjenljiva zbog citanja PK posle update-a, a posebno za slucaj unosa!
                if (recID == -1)
                    recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".t_Company", "recID");

                DBUtils.Commit();
                // Cleared only once the commit has succeeded.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();

                // On a duplicate-key error the dialog stays open for another name; any other
                // failure is logged, and the dialog also stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    tbName.Focus();
                    return;
                }
                else
                    FileUtils.WriteInLogIMA("Greska prilikom kreiranja kompanije: " + ex.Message);
                return;
            }

            // Reached only after a committed insert; setting it closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofDB = new OpenFileDialog();
            // Only .imb files are offered, and these are later opened as zip archives.
            ofDB.Filter = "Ima backup files|*.imb";

            if (ofDB.ShowDialog() == DialogResult.OK)
                tbDB.Text = ofDB.FileName;
        }

        private void cbOpenPreviousDB_CheckedChanged(object sender, EventArgs e)
        {
            lbDate.Enabled = cbOpenPreviousDB.Checked;
        }
    }
}
