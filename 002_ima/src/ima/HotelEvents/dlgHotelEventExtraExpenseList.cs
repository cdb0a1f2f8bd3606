using System;
using System.Windows.Forms;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
    /// <summary>
    /// The extra expense slips of one hotel event (hotelevent_extra_expense, hotev_id), as the event
    /// dialog's extra slip button lists them.
    /// </summary>
    public class dlgHotelEventExtraExpenseList : Repository.dlgBase
    {
        public int hotev_id = -1;
        private pComponents.pDBGridViewSpecial_Ima2 grdExpenses;

        public dlgHotelEventExtraExpenseList()
        {
            InitializeComponent();
            grdExpenses.Language = pLanguageClass.lngMain;
        }

        public void Setup()
        {
            TDataSetStruct ds = DBUtils.GetDataSet("SELECT id, date_int, description, amount FROM hotelevent_extra_expense WHERE hotev_id = @id AND _deleted = 0 ORDER BY date_int, id",
                new MySqlParameter[] { DBUtils.GetDBParamInt32("@id", hotev_id) });
            if (ds.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("dlgHotelEventExtraExpenseList.Setup: " + ds.BasePackage.LogMessage);
                return;
            }
            GridFunctions.GetGridProperties(grdExpenses, Name);
            grdExpenses.Setup(ds.dataSet, "id", GV.gv.UserData.HeadersMultiline);
        }

        private void InitializeComponent()
        {
            this.grdExpenses = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExpenses)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 330);
            this.pPanel1.Size = new System.Drawing.Size(584, 36);
            // 
            // grdExpenses
            // 
            this.grdExpenses.AllowUserToAddRows = false;
            this.grdExpenses.AllowUserToDeleteRows = false;
            this.grdExpenses.Dock = DockStyle.Fill;
            this.grdExpenses.GridSettings = this.grs;
            this.grdExpenses.Name = "grdExpenses";
            this.grdExpenses.ReadOnly = true;
            // 
            // dlgHotelEventExtraExpenseList
            // 
            this.ClientSize = new System.Drawing.Size(584, 366);
            this.Controls.Add(this.grdExpenses);
            this.Name = "dlgHotelEventExtraExpenseList";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdExpenses, 0);
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdExpenses)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
