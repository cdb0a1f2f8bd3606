using System;
using System.Windows.Forms;
using System.Data;

using Utils;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgUpdateDB : dlgBase
    {
        public int cv = 0;

        public dlgUpdateDB()
        {
            InitializeComponent();
        }

        private void FillDataSet()
        {
            // Rows with an empty CodeSQL in the main database name the linked databases to list.
            Utils.Definitions.TDataSetStruct dsGetUpdateDBFile = DatabaseUtils.DBUtils.GetDataSet("select * from " + GV.gv.IMA_MainDBName + ".updatedbplus where len(CodeSQL)=0 ");

            DataRow rOrders = dsGetUpdateDBFile.dataSet.Tables[0].NewRow();
            rOrders["CodeSQL"] = "Update ima";
            rOrders["Driver"] = GV.gv.IMA_MainDBName;
            rOrders["Nemokamas"] = -1;
            // The main database row goes at index 0 so it heads the list above the linked ones.
            dsGetUpdateDBFile.dataSet.Tables[0].Rows.InsertAt(rOrders,0);

            // The grid is bound before the version loop, so Major and Minor appear as the loop
            // fills them in.
            dgvDatabases.Setup(dsGetUpdateDBFile.dataSet, "Nemokamas", false);

            foreach (DataRow r in dsGetUpdateDBFile.dataSet.Tables[0].Rows)
            {
                // Each listed database is queried for its own version row; the first row must
                // exist or Rows[0] throws.
                Utils.Definitions.TDataSetStruct dsGetVersions = DatabaseUtils.DBUtils.GetDataSet(string.Format("select * from {0}.updatedbplus where CodeSQL<>''", r["Driver"]));

                r["Major"] = Convert.ToInt32(dsGetVersions.dataSet.Tables[0].Rows[0]["Major"]);
                r["Minor"] = Convert.ToInt32(dsGetVersions.dataSet.Tables[0].Rows[0]["Minor"]);
            }

            dgvDatabases.Columns["CodeSQL"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvDatabases.Columns["CodeSQL"].HeaderText = "Database";
        }

        private void dlgUpdateDB_Load(object sender, EventArgs e)
        {
            FillDataSet();
        }

        private bool ProceedToUpdate()
        {
            return true;
        }

        /// <summary>
        /// The application restarts only when ProceedToUpdate returns true.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ProceedToUpdate())
                Application.Restart();
        }
    }
}
