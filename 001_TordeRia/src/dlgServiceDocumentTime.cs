using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// One time entry of a service document (ServiceDocs_Times): its type (route there, work, route
    /// back), begin and end date and time, description and distance. Saving refreshes the document's
    /// start time in the same transaction.
    /// </summary>
    public class dlgServiceDocumentTime : Repository.dlgBase
    {
        public int recID = -1;
        private int docID = -1;
        public pComponents.pSpecialDateTimePicker dtpDate;
        public pComponents.pTimePicker dtpFrom;
        private pComponents.pSpecialDateTimePicker dtpEndDate;
        private pComponents.pTimePicker dtpTo;
        private pComponents.pComboBox cbxType;
        private pComponents.pTextBox tbDesc;
        private pComponents.pTextBox tbDistance;

        public dlgServiceDocumentTime()
        {
            InitializeComponent();
        }

        public int Setup(int id, int DocID)
        {
            recID = id;
            docID = DocID;
            foreach (string type in new[] { "route_go", "worktime", "route_back" })
                cbxType.Items.Add(pLanguageClass.lngMain.TranslateOneValue(type));
            cbxType.SelectedIndex = 0;
            if (recID == -1)
                return (int)ErrorCodes.SQLExecuteCode.Success;

            TDataSetStruct ds = DBUtils.GetDataSet("select * from ServiceDocs_Times where SDocT_ID=@id", new System.Data.SqlClient.SqlParameter("@id", recID));
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
            {
                FileUtils.WriteInLogIMA("dlgServiceDocumentTime.Setup: " + ds.BasePackage.LogMessage);
                return -1;
            }
            DataRow dr = ds.dataSet.Tables[0].Rows[0];
            cbxType.SelectedIndex = FinFunc.GetObjValInt(dr["SDocT_Type"], 0);
            dtpDate.Value = FinFunc.GetObjValInt(dr["D_SDocT_Begin"], -1);
            dtpFrom.Value = FinFunc.GetObjValInt(dr["T_SDocT_Begin"], -1);
            dtpEndDate.Value = FinFunc.GetObjValInt(dr["D_SDocT_End"], -1);
            dtpTo.Value = FinFunc.GetObjValInt(dr["T_SDocT_End"], -1);
            tbDesc.Text = dr["SDocT_Desc"].ToString();
            tbDistance.Value = dr["SDocT_Distance"];
            return (int)ErrorCodes.SQLExecuteCode.Success;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty end date means the entry ends on the day it begins.
            if (dtpEndDate.Value == -1)
                dtpEndDate.Value = dtpDate.Value;
            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"insert into ServiceDocs_Times (SDocT_SDocID, SDocT_Type, D_SDocT_Begin, T_SDocT_Begin, D_SDocT_End, T_SDocT_End, SDocT_Desc, SDocT_Distance)
                    values (@SDocT_SDocID, @SDocT_Type, @D_SDocT_Begin, @T_SDocT_Begin, @D_SDocT_End, @T_SDocT_End, @SDocT_Desc, @SDocT_Distance)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocT_SDocID", docID));
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = @"update ServiceDocs_Times set SDocT_Type=@SDocT_Type, D_SDocT_Begin=@D_SDocT_Begin, T_SDocT_Begin=@T_SDocT_Begin,
                    D_SDocT_End=@D_SDocT_End, T_SDocT_End=@T_SDocT_End, SDocT_Desc=@SDocT_Desc, SDocT_Distance=@SDocT_Distance where SDocT_ID=@SDocT_ID";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocT_ID", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@SDocT_Type", cbxType.SelectedIndex));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@D_SDocT_Begin", dtpDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@T_SDocT_Begin", dtpFrom.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@D_SDocT_End", dtpEndDate.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@T_SDocT_End", dtpTo.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@SDocT_Desc", tbDesc.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@SDocT_Distance", tbDistance.Text));
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1)
                    recID = DBUtils.ReturnPK("ServiceDocs_Times", "SDocT_ID");
                ServiceDocs.UpdateStartTime(docID);
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgServiceDocumentTime.btnOK_Click: " + ex.Message);
                Functions.ShowInsertError();
            }
        }

        private void InitializeComponent()
        {
            this.cbxType = new pComponents.pComboBox();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.dtpFrom = new pComponents.pTimePicker();
            this.dtpEndDate = new pComponents.pSpecialDateTimePicker();
            this.dtpTo = new pComponents.pTimePicker();
            this.tbDesc = new pComponents.pTextBox();
            this.tbDistance = new pComponents.pTextBox();
            this.SuspendLayout();
            this.cbxType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxType.Location = new Point(12, 12);
            this.cbxType.Size = new Size(200, 22);
            this.dtpDate.Location = new Point(12, 44);
            this.dtpDate.Size = new Size(120, 22);
            this.dtpFrom.Location = new Point(140, 44);
            this.dtpFrom.Size = new Size(72, 22);
            this.dtpEndDate.Location = new Point(220, 44);
            this.dtpEndDate.Size = new Size(120, 22);
            this.dtpTo.Location = new Point(348, 44);
            this.dtpTo.Size = new Size(72, 22);
            this.tbDesc.Location = new Point(12, 76);
            this.tbDesc.Size = new Size(408, 22);
            this.tbDistance.pType = TEditType.etFloat;
            this.tbDistance.Location = new Point(12, 108);
            this.tbDistance.Size = new Size(120, 22);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.ClientSize = new Size(432, 180);
            this.Controls.AddRange(new Control[] { this.cbxType, this.dtpDate, this.dtpFrom, this.dtpEndDate, this.dtpTo, this.tbDesc, this.tbDistance });
            this.Name = "dlgServiceDocumentTime";
            this.Text = "ServiceDocs_Times";
            this.ResumeLayout(false);
        }
    }
}
