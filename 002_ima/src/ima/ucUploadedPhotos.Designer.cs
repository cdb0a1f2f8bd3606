using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Imaging;
using System.Data.Common;
using Utils;
using DatabaseUtils;
using ImaRemoteObjects;

using ima;
namespace ima
{
    public class ucUploadedPhotos : System.Windows.Forms.UserControl
    {
        // The TmpCommon columns of a photo: its key, whether its file is compressed, and the id of
        // its compressed copy in the file storage (empty when the photo is kept in TmpCommon).
        private static class PhotosConstants
        {
            public const string ID = "ID";
            public const string Compress = "Compress";
            public const string CompressedFile = "CompressedFile";
        }

        // A user's own photo (the "Usuario" table's IDUsrImage and UsrImage), kept up to date inside
        // the caller's transaction when a photo of that table is added or deleted.
        private static class UserRulesClass
        {
            public static bool UpdateIDUsrImage(int imageID, int userID, string fileName)
            {
                return RunUpdate("UPDATE Usuario SET IDUsrImage = ?IDUsrImage, UsrImage = ?UsrImage WHERE ID = ?ID",
                    DBUtils.GetDBParamInt32("?IDUsrImage", imageID), DBUtils.GetDBParamString("?UsrImage", Path.GetFileName(fileName)), DBUtils.GetDBParamInt32("?ID", userID));
            }

            public static bool UpdateIDUsrImage(int userID, string fileName)
            {
                return RunUpdate("UPDATE Usuario SET IDUsrImage = NULL, UsrImage = NULL WHERE ID = ?ID AND UsrImage = ?UsrImage",
                    DBUtils.GetDBParamInt32("?ID", userID), DBUtils.GetDBParamString("?UsrImage", Path.GetFileName(fileName)));
            }

            private static bool RunUpdate(string sql, params DbParameter[] parameters)
            {
                try
                {
                    DbCommand cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = sql;
                    foreach (DbParameter p in parameters) cmd.Parameters.Add(p);
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Error updating the user's photo: " + ex.Message);
                    return false;
                }
            }
        }
    
        //Event Decalration
        [Category("Action")]
        [Description("Fires when a default image has been selected.")]
        public event DefaultImageSelectedHandler DefaultImageSelected;
        //Delegate Declaration
        public delegate void DefaultImageSelectedHandler();
        //Event Mtehod
        protected virtual void OnDefaultImageSelected()
        {
            if (DefaultImageSelected != null)
            {
                DefaultImageSelected();
            }
        }
    
        //Event Decalration
        [Category("Action")]
        [Description("Fires when the default image is cleared.")]
        public event DefaultImageDeselectedHandler DefaultImageDeselected;
        //Delegate Declaration
        public delegate void DefaultImageDeselectedHandler();
        //Event Mtehod
        protected virtual void OnDefaultImageDeselected()
        {
            if (DefaultImageDeselected != null)
            {
                DefaultImageDeselected();
            }
        }
    
        public string tableName = "";
        public int recID = -1;
        private object objContextMenuPicture = null;
        private PictureBox pictureSelected = null;
        public PictureBox defaultPicture;
        PictureBox picOk = null;
        private bool enableSetDefaultPicture = false;
    
        public ucUploadedPhotos()
        {
            InitializeComponent();
            pLanguageClass.lngMain.TranslateOneMenu(contextMenuStrip1);
            picOk = new PictureBox();
            picOk.Image = global::ima.Properties.Resources.Symbol_Check;
            picOk.Location = new System.Drawing.Point(3, 3);
            picOk.Margin = new Padding(0);
            picOk.BackColor = Color.Transparent;
        }
    
        public void Setup(string TableName, int RecID)
        {
            Setup(TableName, RecID, false);
        }
        public void Setup(string TableName , int RecID, bool enableDefaultPicture)
        {
            enableSetDefaultPicture = enableDefaultPicture;
            tableName = TableName;
            recID = RecID;
            GetData();
        }
    
        public void GetData()
        {
            string strSQL = "";
            try
            {
                strSQL = string.Format(@"SELECT * FROM TmpCommon WHERE TableName = '{0}' and RecID = {1} ORDER BY FileOrder"
                    , tableName.Replace("'", "''"), recID.ToString());
                Definitions.TDataSetStruct tmpDataSet = DBUtils.GetDataSet(strSQL);
                if (tmpDataSet.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("Error reading photos of ucUploadedPhotos with the query" + strSQL + "\n*** ERROR ***\n" + tmpDataSet.BasePackage.LogMessage);
                    return;
                }
                flpPhotos.Controls.Clear();
                DataColumn colSelected = tmpDataSet.dataSet.Tables[0].Columns.Add("Selected", typeof(bool));
                foreach (DataRow row in tmpDataSet.dataSet.Tables[0].Rows)
                {
                    row["FileName"] = Path.GetFileName(row["FileName"].ToString());
                    row["Selected"] = false;
                    PictureBox picture = CreatePicture(row);
                    if (!row["ImageFile"].Equals(DBNull.Value))
                    {
                        picture.Image = ImageFunctions.GetImageFromByteArray((byte[])row["ImageFile"]);
                    }
                    else
                    {
                        picture.Image = null;
                    }
                    if ((bool)row["DefaultImage"])
                    {
                        defaultPicture = picture;
                        picture.Controls.Add(picOk);
                        OnDefaultImageSelected();
                    }
                    flpPhotos.Controls.Add(picture);
                    pictureSelected = null; 
                    btnDelete.Enabled = false;
                    btnPreview.Enabled = false; 
                }
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Error reading photos of ucUploadedPhotos with the query" + strSQL + "\n*** ERROR ***\n" + ex.Message);
            }
        }
        void preview_Click(object sender, EventArgs e)
        {
            try
            {
                string sourcefile = "";
                string destinationFile = "";
                string tempFile = System.IO.Path.GetTempPath();
                DataRow row = (objContextMenuPicture as PictureBox).Tag as DataRow;
                if (FinFunc.GetObjValInt(row[PhotosConstants.CompressedFile], -1) == -1)
                {
                    sourcefile = FileUtils.GetImageFromDB_New(FinFunc.GetObjValInt(row[PhotosConstants.ID], -1));
                    destinationFile = tempFile + @"\" + row["FileName"].ToString();
                    if (gf.GetBoolVal(row[PhotosConstants.Compress]))
                    {
                        RemoteUtils.DecompressFile(new FileInfo(sourcefile), destinationFile);
                    }
                    else
                    {
                        File.Copy(sourcefile, destinationFile, true);
                    }
                    File.Delete(sourcefile);
                    System.Diagnostics.Process pic = Process.Start(destinationFile);
                }
                else
                {
                    sourcefile = FileUtils.GetImageFromDB_New(FinFunc.GetObjValInt(row[PhotosConstants.ID], -1));
                    Process pic = Process.Start(sourcefile);
                }
            }
            catch (Exception aa)
            {
                FileUtils.WriteInLogIMA("Error reading attachment in ucUploadedPhotos 01:" + aa.Message);
            }
        }
        void btnNew_Click(object sender, EventArgs e)
        {
            dlgLoadImage frm = new dlgLoadImage();
            int i = frm.Setup(tableName);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.savedImage == null) return;
                try
                {
                    string name = frm.FileName;
                    string tempFile = Path.GetTempFileName();
                    string tempFile2 = Path.GetTempFileName();

                    //It is necessary to change with .Repl to the extension
                    tempFile = Path.ChangeExtension(tempFile, "mst01Repl");

                    frm.savedImage.Save(tempFile2, System.Drawing.Imaging.ImageFormat.Jpeg);
                    FileInfo fi = new FileInfo(tempFile2);
                    FileInfo firep = new FileInfo(tempFile);
                    //Comprimo el archivo
                    RemoteUtils.CompressFile(fi, tempFile);

                    int newPK = -1;
                    if (GV.gv.SendCompressedImages)
                    {

                        dlgProgressBar_2Bars pb = new dlgProgressBar_2Bars();
                        pb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue("Copiando el adjunto");
                        pb.Text = pLanguageClass.lngMain.TranslateOneValue("Copiando el adjunto");
                        pb.Show();
                        pb.progBar.Maximum = 1;
                        pb.progBar.Value = 0;

                        newPK = FileUtils.SaveImageToDB(name, tableName, recID, pb, true);
                        pb.Dispose();
                    }
                    else
                        newPK = SaveImageToDBAndFile(name, tempFile, fi.Length, firep.Length);

                    GetData();
                    File.Delete(tempFile);
                }
                catch (Exception aa)
                {
                    Definitions.TBaseStruct ret = DBUtils.Rollback();
                    gf.pMessage("Error creando nueva foto de usuario",
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                    FileUtils.WriteInLogIMA("Error into ucUploadedPhotos 01:" + aa.Message);
                }
            }
        }
        private int SaveImageToDBAndFile(string jpgFilename, string ocxFilename, long jpgSize, long ocsSize)
        {
            dlgProgressBar frm = new dlgProgressBar();

            try
            {
                //Progress bar
                pComponents.pProgressBar barra = frm.progBar;
                frm.Show();
                frm.BringToFront();
                barra.Minimum = 0;
                barra.Maximum = 5;
                barra.Value = 0;
                barra.Step = 1;

                DbCommand comInsert = DBUtils.CommandInsert();
                comInsert.CommandText = @"INSERT INTO TmpCommon ( TableName, RecID, FileName, JpgSize, OcxSize, ImageFile, Image, Compress, UpdatedBy ) VALUES
                      ( ?TableName,   ?RecID, ?FileName, ?JpgSize, ?OcxSize, ?ImageFile, ?Image, 0    , ?UpdatedBy )";

                comInsert.Parameters.Add(DBUtils.GetDBParamString("@TableName", tableName));
                comInsert.Parameters.Add(DBUtils.GetDBParamInt32("@RecID", recID));
                comInsert.Parameters.Add(DBUtils.GetDBParamString("@FileName", Path.GetFileName(jpgFilename)));
                comInsert.Parameters.Add(DBUtils.GetDBParamInt64("@JpgSize", jpgSize));
                comInsert.Parameters.Add(DBUtils.GetDBParamInt64("@OcxSize", ocsSize));
                comInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UpdatedBy", GV.gv.UserData.ID));
                barra.Value += 1;
                Application.DoEvents();

                Image image = ImageFunctions.ResizeImage(Image.FromFile(jpgFilename), new Size(200, 200));
                comInsert.Parameters.Add(ImageFunctions.GetImageDbParam("@Image", image, ImageFormat.Jpeg));
                barra.Value += 1;
                Application.DoEvents();

                byte[] fileData;
                using (FileStream fsDeviceUp = new FileStream(ocxFilename, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader binaryReader = new BinaryReader(fsDeviceUp))
                    {
                        fileData = binaryReader.ReadBytes((int)fsDeviceUp.Length);
                    }
                }

                comInsert.Parameters.Add(DBUtils.GetDBParamBinary("@ImageFile", fileData));
                barra.Value += 1;
                Application.DoEvents();

                Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
                comInsert.Transaction = DBUtils.dbTransaction;
                int result = comInsert.ExecuteNonQuery();
                barra.Value += 1;
                Application.DoEvents();


                int lastpk = DBUtils.ReturnPK("TmpCommon", "ID");

                if (tableName == "Usuario")
                {
                    if (!UserRulesClass.UpdateIDUsrImage(lastpk, recID, jpgFilename))
                    {
                        Definitions.TBaseStruct ret2 = DBUtils.Rollback();
                        return -1;
                    }
                }
                Definitions.TBaseStruct ret = DBUtils.Commit();
                barra.Value += 1;
                Application.DoEvents();

                return lastpk;

            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct ret2 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error saving image in UC upload photos" + ex.Message);
                return -1;
            }
            finally
            {
                frm.Dispose();
            }


        }



        void SetDefaultFlags(int id, bool value)
        {
            try
            {
                DbCommand comUpdate = DBUtils.CommandUpdate();
                comUpdate.CommandText = @"UPDATE TmpCommon SET DefaultImage = ?DefaultImage WHERE ID = " + id.ToString();

                comUpdate.Parameters.Add(DBUtils.GetDBParamBool("@DefaultImage", value));

                Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
                comUpdate.Transaction = DBUtils.dbTransaction;
                int result = comUpdate.ExecuteNonQuery();
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct ret = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error deleting image in UC upload 06" + ex.Message);
            }
        }

        void del_Click(object sender, EventArgs e)
        {
            try          
            {
                if (global::Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question,"") == DialogResult.No) { return; }

                DataRow row = (objContextMenuPicture as PictureBox).Tag as DataRow;
                if (!row[PhotosConstants.CompressedFile].Equals(DBNull.Value))
                {
                    bool success = FileUtils.DeleteImage(FinFunc.GetObjValInt(row["ID"], -1));
                }
                DbCommand comDelete = DBUtils.CommandDelete();
                comDelete.CommandText = @"Delete from TmpCommon where id = " + row["ID"];

                Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
                comDelete.Transaction = DBUtils.dbTransaction;
                comDelete.ExecuteNonQuery();
                bool updated = UserRulesClass.UpdateIDUsrImage(Convert.ToInt32(row["RecID"]), row["FileName"].ToString());
                DBUtils.Commit();

                GetData();
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct ret = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error deleting image in UC upload" + ex.Message);
                gf.pMessage("No puede eliminar la imagen ya que se encuentra en uso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
            }
        }

        void btnScan_Click(object sender, EventArgs e)
        {
            dlgScan frm = new dlgScan();
            int i=frm.Setup("");
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                //Send file to server and save in DB
                string remotePathName = "";

                string tempFile = Path.GetTempFileName();

                FileInfo fi = new FileInfo(frm.FileName_Phisical);
                FileInfo firep = new FileInfo(tempFile);
                //Comprimo el archivo
                RemoteUtils.CompressFile(fi, tempFile);
                remotePathName = RemoteUtils.SendFile(tempFile, false);
                if (remotePathName == "")
                {
                    DialogResult res = global::Utils.gf.pMessage("Error creando nueva foto de usuario",
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation,"");
                    return;
                }
                int newPK = SaveImageToDBAndFile(frm.FileName, remotePathName, fi.Length, firep.Length);

                try
                {
                    File.Delete(frm.FileName_Phisical);

                }
                catch
                {
                }
                GetData();
                File.Delete(tempFile);
            }
            frm.Dispose();
        }

        private PictureBox CreatePicture(object objInfo)
        {
            PictureBox pic = new global::pComponents.pPictureBox();
            pic.SizeMode = PictureBoxSizeMode.AutoSize;
            pic.TabStop = false;
            pic.MouseDown += new MouseEventHandler(doc_MouseDown);
            pic.MouseEnter += new EventHandler(doc_MouseEnter);
            pic.MouseLeave += new EventHandler(doc_MouseLeave);
            pic.DoubleClick += new EventHandler(doc_DoubleClick);
            pic.Paint += new PaintEventHandler(doc_Paint);
            pic.Tag = objInfo;
            if (enableSetDefaultPicture)
                pic.ContextMenuStrip = contextMenuStrip1;
            return pic;
        }
        void doc_MouseLeave(object sender, EventArgs e)
        {
            ((sender as PictureBox).Tag as DataRow)["Selected"] = false;
            (sender as Control).Invalidate();
        }
        void doc_MouseEnter(object sender, EventArgs e)
        {
            ((sender as PictureBox).Tag as DataRow)["Selected"] = true;
            (sender as Control).Invalidate();
        }
        void doc_MouseDown(object sender, MouseEventArgs e)
        {
            PictureBox pictureBackup = pictureSelected;
            pictureSelected = sender as PictureBox;
            if (pictureSelected != null)
                pictureSelected.Invalidate();
            if (pictureBackup != null)
                pictureBackup.Invalidate();
            objContextMenuPicture = sender;
            btnDelete.Enabled = true;
            btnPreview.Enabled = true; 
        }
        void doc_DoubleClick(object sender, EventArgs e)
        {
            objContextMenuPicture = sender;
            btnDelete.Enabled = true;
            btnPreview.Enabled = true; 
            preview_Click(null, null);
        }
        void doc_Paint(object sender, PaintEventArgs e)
        {
            Image img = (sender as PictureBox).Image;
            Graphics graph = e.Graphics;
            if (sender == pictureSelected)
            {
                Rectangle rec = new Rectangle(0, 0, img.Width, img.Height);
                Pen borderPen = new Pen(Color.FromArgb(105, 135, 175, 243));
                borderPen.Width = 10;
                graph.DrawRectangle(borderPen, rec);
            }

            if ((bool)((sender as PictureBox).Tag as DataRow)["Selected"])
            {
                Rectangle rec = new Rectangle(0, 0, img.Width, img.Height);
                Pen borderPen = new Pen(Color.FromArgb(128, 200, 230, 255));
                borderPen.Width = 5;
                graph.DrawRectangle(borderPen, rec);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetData();
        }

        private void setDefaultPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pictureSelected.Controls.Count == 1)
            {
                (pictureSelected.Tag as DataRow)["DefaultImage"] = false;
                pictureSelected.Controls.Clear();
                defaultPicture = null;
                OnDefaultImageDeselected();
                SetDefaultFlags(Convert.ToInt32((pictureSelected.Tag as DataRow)["ID"]), false);
            }
            else
            {
                if (defaultPicture != null)
                {
                    defaultPicture.Controls.Clear();
                    SetDefaultFlags(Convert.ToInt32((defaultPicture.Tag as DataRow)["ID"]), false);
                }

                (pictureSelected.Tag as DataRow)["DefaultImage"] = true;
                pictureSelected.Controls.Add(picOk);
                picOk.BringToFront();
                defaultPicture = pictureSelected;
                OnDefaultImageSelected();                
                SetDefaultFlags(Convert.ToInt32((pictureSelected.Tag as DataRow)["ID"]), true);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flpPhotos = new System.Windows.Forms.FlowLayoutPanel();
            this.pPanel1 = new pComponents.pPanel();
            this.pToolButton1 = new pComponents.pToolButton();
            this.pToolButton2 = new pComponents.pToolButton();
            this.btnPreview = new pComponents.pToolButton();
            this.btnDelete = new pComponents.pToolButton();
            this.btnNew = new pComponents.pToolButton();
            this.contextMenuStrip1 = new pComponents.pContextMenuStrip();
            this.setDefaultPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpPhotos
            // 
            this.flpPhotos.AutoScroll = true;
            this.flpPhotos.BackColor = System.Drawing.Color.Silver;
            this.flpPhotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPhotos.Location = new System.Drawing.Point(0, 29);
            this.flpPhotos.Name = "flpPhotos";
            this.flpPhotos.Padding = new System.Windows.Forms.Padding(3);
            this.flpPhotos.Size = new System.Drawing.Size(786, 507);
            this.flpPhotos.TabIndex = 1;
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pToolButton1);
            this.pPanel1.Controls.Add(this.pToolButton2);
            this.pPanel1.Controls.Add(this.btnPreview);
            this.pPanel1.Controls.Add(this.btnDelete);
            this.pPanel1.Controls.Add(this.btnNew);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.Gradient = true;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(786, 29);
            this.pPanel1.TabIndex = 20;
            // 
            // pToolButton1
            // 
            this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton1.Checked = false;
            this.pToolButton1.Down = false;
            this.pToolButton1.FlatAppearance.BorderSize = 0;
            this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton1.FormNameToStart = "";
            this.pToolButton1.Image = global::ima.Properties.Resources.Scanner;
            this.pToolButton1.Location = new System.Drawing.Point(346, 0);
            this.pToolButton1.Name = "pToolButton1";
            this.pToolButton1.RightName = "";
            this.pToolButton1.Size = new System.Drawing.Size(75, 28);
            this.pToolButton1.TabIndex = 4;
            this.pToolButton1.TabStop = false;
            this.pToolButton1.Text = "";
            this.pToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton1.UseVisualStyleBackColor = true;
            this.pToolButton1.Visible = false;
            this.pToolButton1.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // pToolButton2
            // 
            this.pToolButton2.BackColor = System.Drawing.Color.Transparent;
            this.pToolButton2.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.pToolButton2.Checked = false;
            this.pToolButton2.Down = false;
            this.pToolButton2.FlatAppearance.BorderSize = 0;
            this.pToolButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.pToolButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.pToolButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pToolButton2.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.pToolButton2.FormNameToStart = "";
            this.pToolButton2.Image = global::ima.Properties.Resources.Refresh;
            this.pToolButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pToolButton2.Location = new System.Drawing.Point(427, 0);
            this.pToolButton2.Name = "pToolButton2";
            this.pToolButton2.RightName = "";
            this.pToolButton2.Size = new System.Drawing.Size(101, 28);
            this.pToolButton2.TabIndex = 3;
            this.pToolButton2.TabStop = false;
            this.pToolButton2.Text = "";
            this.pToolButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pToolButton2.UseVisualStyleBackColor = true;
            this.pToolButton2.Visible = false;
            this.pToolButton2.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnPreview.Checked = false;
            this.btnPreview.Down = false;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnPreview.FormNameToStart = "";
            this.btnPreview.Image = global::ima.Properties.Resources.document_view;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(205, 0);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.RightName = "";
            this.btnPreview.Size = new System.Drawing.Size(95, 28);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.TabStop = false;
            this.btnPreview.Text = "";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.preview_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(104, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(95, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.del_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnNew.Checked = false;
            this.btnNew.Down = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnNew.FormNameToStart = "";
            this.btnNew.Image = global::ima.Properties.Resources.document_add;
            this.btnNew.Location = new System.Drawing.Point(3, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.RightName = "";
            this.btnNew.Size = new System.Drawing.Size(95, 28);
            this.btnNew.TabIndex = 0;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultPictureToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(113, 26);
            // 
            // setDefaultPictureToolStripMenuItem
            // 
            this.setDefaultPictureToolStripMenuItem.Image = global::ima.Properties.Resources.check2;
            this.setDefaultPictureToolStripMenuItem.Name = "setDefaultPictureToolStripMenuItem";
            this.setDefaultPictureToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.setDefaultPictureToolStripMenuItem.Text = "";
            this.setDefaultPictureToolStripMenuItem.Click += new System.EventHandler(this.setDefaultPictureToolStripMenuItem_Click);
            // 
            // ucUploadedPhotos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpPhotos);
            this.Controls.Add(this.pPanel1);
            this.Name = "ucUploadedPhotos";
            this.Size = new System.Drawing.Size(786, 536);
            this.pPanel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpPhotos;
        private pComponents.pPanel pPanel1;
        public pComponents.pToolButton pToolButton1;
        public pComponents.pToolButton btnPreview;
        public pComponents.pToolButton btnDelete;
        public pComponents.pToolButton btnNew;
        public pComponents.pToolButton pToolButton2;
        private pComponents.pContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem setDefaultPictureToolStripMenuItem;

    }
}
