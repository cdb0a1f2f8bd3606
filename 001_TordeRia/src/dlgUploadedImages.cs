using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using TordeRia.UtilClasses;
using Utils.Definitions;

namespace TordeRia
{
    /// <summary>
    /// The images uploaded to one record (Uploaded_Images by table name and record ID): the list, and
    /// the selected image beside it.
    /// </summary>
    public class dlgUploadedImages : Repository.dlgBase
    {
        private pComponents.pDBGridViewSpecial_Ima2 grd;
        private PictureBox picture;

        public dlgUploadedImages()
        {
            InitializeComponent();
        }

        public void Setup(string TableName, int RecID)
        {
            TDataSetStruct ds = DBUtils.GetDataSet("select UploadImg_ID, UploadImg_OrigFileName from Uploaded_Images where UploadImg_TableName=@table and UploadImg_RecID=@rec",
                new[] { new SqlParameter("@table", TableName), new SqlParameter("@rec", RecID) });
            if (ds.BasePackage.Result == 0)
                grd.Setup(ds.dataSet, "UploadImg_ID", GlobalValues.UserData.HeadersMultiline);
            else
                FileUtils.WriteInLogIMA("dlgUploadedImages.Setup: " + ds.BasePackage.LogMessage);
        }

        private void grd_SelectionChanged(object sender, EventArgs e)
        {
            if (grd.CurrentID < 1)
                return;
            TDataSetStruct ds = DBUtils.GetDataSet("select UploadImg_Image from Uploaded_Images where UploadImg_ID=@id", new SqlParameter("@id", grd.CurrentID));
            if (ds.BasePackage.Result == 0 && ds.dataSet.Tables[0].Rows.Count > 0 && ds.dataSet.Tables[0].Rows[0][0] is byte[])
                picture.Image = ImageFunctions.GetImageFromByteArray((byte[])ds.dataSet.Tables[0].Rows[0][0]);
        }

        private void InitializeComponent()
        {
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.picture = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            this.grd.Dock = DockStyle.Left;
            this.grd.Width = 260;
            this.grd.GridSettings = this.grs;
            this.grd.SelectionChanged += new EventHandler(this.grd_SelectionChanged);
            this.picture.Dock = DockStyle.Fill;
            this.picture.SizeMode = PictureBoxSizeMode.Zoom;
            this.btnOK.DialogResult = DialogResult.OK;
            this.ClientSize = new Size(668, 483);
            this.Controls.Add(this.picture);
            this.Controls.Add(this.grd);
            this.Controls.SetChildIndex(this.picture, 0);
            this.Name = "dlgUploadedImages";
            this.Text = "Uploaded_Images";
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
