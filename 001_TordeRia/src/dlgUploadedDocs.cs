using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// The files uploaded to one record (Uploaded_Files by table name and record ID); a double click
    /// opens one, copied from the database under its own name into the temp folder.
    /// </summary>
    public class dlgUploadedDocs : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grd;

        public dlgUploadedDocs()
        {
            InitializeComponent();
        }

        public void Setup(string TableName, int RecID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("select Upload_ID, Upload_OrigFileName from Uploaded_Files where Upload_TableName=@table and Upload_RecID=@rec",
                new[] { new SqlParameter("@table", TableName), new SqlParameter("@rec", RecID) });
            if (ds.BasePackage.Result == 0)
                grd.Setup(ds.dataSet, "Upload_ID", GlobalValues.UserData.HeadersMultiline);
            else
                FileUtils.WriteInLogIMA("dlgUploadedDocs.Setup: " + ds.BasePackage.LogMessage);
        }

        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string file = e.RowIndex > -1 ? FileUtils.GetFileFromDB(grd.CurrentID) : "";
            if (file == "")
                return;
            string named = Path.Combine(Path.GetDirectoryName(file), Path.GetFileName(grd.MyCurrentRow.Cells["Upload_OrigFileName"].Value.ToString()));
            File.Copy(file, named, true);
            System.Diagnostics.Process.Start(named);
        }

        private void InitializeComponent()
        {
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            this.grd.Dock = DockStyle.Fill;
            this.grd.GridSettings = this.grs;
            this.grd.CellDoubleClick += new DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            this.btnOK.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(668, 483);
            this.Controls.Add(this.grd);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Name = "dlgUploadedDocs";
            this.Text = "Uploaded_Files";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
