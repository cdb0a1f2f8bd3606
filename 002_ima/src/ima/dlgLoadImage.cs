/*
 * Lets the user choose, preview and zoom one image, and then either saves it to a database column
 * or hands back a resized copy. Setup(string, string, string, int, bool) loads the stored image
 * for a record, and OK then writes the new one back inside a transaction. Setup(string) reads size
 * limits for a table, and OK then skips the database and leaves the resized image in savedImage.
 * The caller picks the mode through the Setup overload it calls, which sets
 * vFormOpenWithTableForNewImage. Every zoom, load and form resize ends in PositionImage, which
 * places the picture box inside the scrolling panel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pComponents;
using System.Drawing;
using A;

namespace ima
{
    public partial class dlgLoadImage : Repository.dlgBase
    {
        /// <summary>
        /// Set by OK once it succeeds: the possibly resized image, or null when the preview is
        /// empty.
        /// </summary>
        public Image savedImage;
        /// <summary>
        /// Pixel size of the image when it was loaded; Zoom 100 restores the picture box to it.
        /// </summary>
        public Size OriginalSize = new Size(0, 0);
        public string FileName;
        public string tableName = "";
        public string imageField = "";
        public string keyField = "";
        public int recID = -1;
        public bool useID = false;
        /// <summary>
        /// Resize bounds for table mode; -1 means unset, and OK resizes only when both are above
        /// zero.
        /// </summary>
        public int maxWidth = -1;
        public int maxHeight = -1;
        /// <summary>
        /// Set only by Setup(string); makes OK return a resized image instead of running the
        /// update.
        /// </summary>
        private bool vFormOpenWithTableForNewImage = false;

        public dlgLoadImage()
        {
            InitializeComponent();
        }        
        /// <summary>
        /// Returns -1 when the query result carries a nonzero code, otherwise 0 after showing the
        /// stored image or clearing the preview for DBNull.
        /// </summary>
        public int Setup(string TableName, string ImageField, string KeyField, int RecID, bool UseID)
        {
            string fieldLengthInfo = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311967);

            this.lblMinImageSizes.Text = string.Format(global::Utils.pLanguageClass.lngMain.TranslateOneValue(this.lblMinImageSizes.Text), fieldLengthInfo);


            this.tableName = TableName;
            this.imageField = ImageField;
            this.keyField = KeyField;
            this.recID = RecID;
            this.useID = UseID;

            Utils.Definitions.TDataSetStruct ds = new Utils.Definitions.TDataSetStruct();
            string sWhere = "";

            // The key filter is appended only when UseID is true, with RecID written as its
            // integer text.
            if (UseID) sWhere = (c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(360199)) + KeyField + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(125748) + RecID.ToString();
            string sqlStr = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311982), ImageField, TableName, sWhere);

            ds = DatabaseUtils.DBUtils.GetDataSet(sqlStr, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

            if (ds.BasePackage.Result != 0)
            {
                return -1;
            }

            // A DBNull column means the record has no image, so the preview and the size label are
            // cleared.
            if (!ds.dataSet.Tables[0].Rows[0][ImageField].Equals(System.DBNull.Value))
            {
                img.Image = ImageFunctions.GetImageFromByteArray((byte[])ds.dataSet.Tables[0].Rows[0][ImageField]);

                //We take the real Scale of the image for use the zoom after with this value
                img.SizeMode = PictureBoxSizeMode.AutoSize;
                OriginalSize = img.Image.Size;

                // AutoSize has just given the box the image's own size, so it can now be centred
                // or pinned.
                PositionImage();
            }
            else
            {
                this.img.Image = null;
                this.lbImgWH.Text = "";
            }

            return 0;
        }
        
        /// <summary>
        /// Always returns 0; it only fixes maxWidth and maxHeight and the hint label for the given
        /// table.
        /// </summary>
        public int Setup(string TableName)
        {
            this.vFormOpenWithTableForNewImage = true;
            this.tableName = TableName;


            string fieldLengthInfo = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311967);

            DataRow[] rowsDataRows = SettingsFromDB.UploadedImageSizes.Tables[0].Select(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312031) + this.tableName + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592));

            // No size row exists for this table, so after the message the bounds fall back to 150
            // by 150.
            if (rowsDataRows.Length < 1)
            {
                DialogResult dr;

                // mensagem
                dr = global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312068));

                this.lblMinImageSizes.Text = string.Format(global::Utils.pLanguageClass.lngMain.TranslateOneValue(this.lblMinImageSizes.Text), fieldLengthInfo);
                this.maxWidth = 150;
                this.maxHeight = 150;
            }
            else
            {
                fieldLengthInfo = rowsDataRows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312224)].ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312263) + rowsDataRows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312270)].ToString();
                // Convert.ToInt32 throws if the stored width or height is DBNull or not numeric.
                this.maxWidth = Convert.ToInt32(rowsDataRows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312224)]);
                this.maxHeight = Convert.ToInt32(rowsDataRows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312270)]);

                // The hint label is hidden when the combined size text has a certain prefix or
                // suffix; otherwise the limits are shown in it.
                if (fieldLengthInfo.StartsWith(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312311)) || fieldLengthInfo.EndsWith(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312318)))
                    this.lblMinImageSizes.Visible = false;
                else
                    this.lblMinImageSizes.Text = string.Format(global::Utils.pLanguageClass.lngMain.TranslateOneValue(this.lblMinImageSizes.Text), fieldLengthInfo);
            }


            return 0;
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            ofdImages.Filter = global::Utils.pLanguageClass.lngMain.TranslateOneValue(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310096)) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312325);


            if (ofdImages.ShowDialog() == DialogResult.OK)
            {
                pnlImgShow.Visible = false;
                img.SizeMode = PictureBoxSizeMode.AutoSize;
                // Image.FromFile throws for a missing or unreadable file, and nothing in this
                // handler catches it.
                img.Image = Image.FromFile(ofdImages.FileName);
                //We take the real Scale of the image for use the zoom after with this value
                OriginalSize = img.Size;

                PositionImage();

                checkBtnStatus();
                this.pnlImgShow.Visible = true;

                // FileName is recorded only after the image has loaded.
                this.FileName = ofdImages.FileName;
            }
        }
        /// <summary>
        /// The remove and zoom buttons are enabled only while an image is present; Setup does not
        /// call this method.
        /// </summary>
        private void checkBtnStatus()
        {
            this.btnRemoveImg.Enabled = !(this.img.Image == null);
            this.btnZoomIn.Enabled = !(this.img.Image == null);
            this.btnZoomOut.Enabled = !(this.img.Image == null);
            this.btnZoomFit.Enabled = !(this.img.Image == null);
            this.btnZoom100.Enabled = !(this.img.Image == null);

        }

        /// <summary>
        /// Places the box inside pnlImgShow on each axis, using integer division. It is centred
        /// where the box is smaller than the panel and set to 0 where it is larger. If either side
        /// exactly equals the panel's, no branch matches and the location stays unchanged.
        /// </summary>
        public void PositionImage()
        {
            if (img.Width > pnlImgShow.Width && img.Height > pnlImgShow.Height)
            {
                //PIC BIGGER THAN PANEL
                img.Location = new Point(0, 0);
            }
            else
            {
                // Example: with a 397 by 270 panel and a 150 by 150 box, the location is
                // ((397-150)/2, (270-150)/2) = (123, 60).
                if (img.Width < pnlImgShow.Width && img.Height < pnlImgShow.Height)
                {
                    //PIC SMALLER THAN PANEL
                    img.Location = new Point(System.Convert.ToInt32(Decimal.Round((decimal)((this.pnlImgShow.Width - this.img.Width) / 2))), System.Convert.ToInt32(Decimal.Round((decimal)((this.pnlImgShow.Height - this.img.Height) / 2))));
                }
                else
                {
                    // The box is wider but shorter than the panel, so it starts at x = 0 and only
                    // the height is centred.
                    if (img.Width > pnlImgShow.Width && img.Height < pnlImgShow.Height)
                    {
                        //WIDTH IN AND HEIGHT SMALLER
                        img.Location = new Point(0, System.Convert.ToInt32(Decimal.Round((decimal)((this.pnlImgShow.Height - this.img.Height) / 2))));
                    }
                    else
                    {
                        if (img.Width < pnlImgShow.Width && img.Height > pnlImgShow.Height)
                        {
                            //WIDTH SMALLER AND HEIGHT IN
                            img.Location = new Point(System.Convert.ToInt32(Decimal.Round((decimal)((pnlImgShow.Width - img.Width) / 2))), 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first; answering No leaves the image untouched.
        /// </summary>
        private void btnRemoveImg_Click(object sender, EventArgs e)
        {
            if (global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310285), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            if (this.img.Image != null)
            {
                // The image is disposed before the reference is cleared, which releases its
                // resources right away.
                this.img.Image.Dispose();
                this.img.Image = null;
            }
            checkBtnStatus();
        }

        /// <summary>
        /// Grows both sides by 10%, and Convert.ToInt32 rounds half to even: 150 becomes 165, then
        /// 165 + 16.5 = 181.5 becomes 182.
        /// </summary>
        private void bntZoomIn_Click(object sender, EventArgs e)
        {
            this.pnlImgShow.SuspendLayout();
            this.img.Width = System.Convert.ToInt32(this.img.Width + (this.img.Width * 0.1));
            this.img.Height = System.Convert.ToInt32(this.img.Height + (this.img.Height * 0.1));

            // StretchImage makes the image scale to the new box size, whereas AutoSize would reset
            // the box to the image's own size.
            img.SizeMode = PictureBoxSizeMode.StretchImage;
            PositionImage();

            this.pnlImgShow.ResumeLayout();
        }

        /// <summary>
        /// Shrinks both sides by 10%, so 150 becomes 135; repeated clicks keep shrinking the box.
        /// </summary>
        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            pnlImgShow.SuspendLayout();
            this.img.Width = System.Convert.ToInt32(this.img.Width - (this.img.Width * 0.1));
            this.img.Height = System.Convert.ToInt32(this.img.Height - (this.img.Height * 0.1));
            img.SizeMode = PictureBoxSizeMode.StretchImage;
            PositionImage();
            this.pnlImgShow.ResumeLayout();
        }
        /// <summary>
        /// Only the size returned by ResizeImage for the panel bounds is used; the box keeps the
        /// original image and stretches it to that size.
        /// </summary>
        private void btnZoomFit_Click(object sender, EventArgs e)
        {
            pnlImgShow.SuspendLayout();

            img.SizeMode = PictureBoxSizeMode.StretchImage;
            Image zz = ImageFunctions.ResizeImage(img.Image, new Size(pnlImgShow.Width, pnlImgShow.Height));
            img.Width = zz.Width;
            img.Height = zz.Height;

            PositionImage();

            pnlImgShow.ResumeLayout();
        }

        private void btnZoom100_Click(object sender, EventArgs e)
        {
            pnlImgShow.SuspendLayout();
            // AutoSize is set after the size is restored, so the box ends at the image's own size.
            img.Height = this.OriginalSize.Height;
            img.Width = this.OriginalSize.Width;
            img.SizeMode = PictureBoxSizeMode.AutoSize;
            PositionImage();
            pnlImgShow.ResumeLayout();
        }

        /// <summary>
        /// Shows the box's current width and height, so the label follows every zoom and load.
        /// </summary>
        private void img_SizeChanged(object sender, EventArgs e)
        {
            lbImgWH.Text = img.Width.ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310368) + img.Height.ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310371);
        }

        private void dlgLoadImage_Load(object sender, EventArgs e)
        {
            lbImgWH.Text = img.Width.ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310368) + img.Height.ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310371);
        }        

        /// <summary>
        /// The dialog stays open with no result when the catch block runs.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // zz starts as the displayed image, so it stays unchanged when no resize applies,
                // including null.
                Image zz = img.Image;

                if (this.vFormOpenWithTableForNewImage)
                {
                    // Table mode touches no database; the image is resized only when both bounds
                    // are positive and an image exists.
                    if (((maxHeight > 0) & (maxWidth > 0))
                     && (img.Image != null))
                    {
                        zz = ImageFunctions.ResizeImage(img.Image, new Size(maxWidth, maxHeight));
                    }
                }
                else
                {
                    // The key filter rule matches the one in Setup, so the update targets the same
                    // record that was loaded.
                    string sWhere = "";
                    if (useID)
                        sWhere = (c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(360199)) + keyField + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(125748) + recID.ToString();

                    System.Data.Common.DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();

                    // An empty preview runs a separate statement with no parameter; an image is
                    // scaled to 150 by 150 and sent as a PNG parameter.
                    if (img.Image == null)
                    {
                        cmd.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312469), tableName, imageField, sWhere);
                    }
                    else
                    {
                        zz = ImageFunctions.ResizeImage(img.Image, new Size(150, 150));

                        cmd.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312524), tableName, imageField, sWhere);
                        cmd.Parameters.Add(ImageFunctions.GetImageDbParam(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1312583), zz, System.Drawing.Imaging.ImageFormat.Png));
                    }

                    // The command is tied to the shared transaction before it runs, so the catch
                    // block's Rollback can undo it.
                    Utils.Definitions.TTransactionStruct ts = DatabaseUtils.DBUtils.BeginTransaction();
                    cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int x = cmd.ExecuteNonQuery();
                    Utils.Definitions.TBaseStruct sts = DatabaseUtils.DBUtils.Commit();
                }

                savedImage = zz;
            }
            catch (Exception erro)
            {
                // Rolls back, logs the exception message, and shows an error before returning.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310583) + erro.Message);
                DialogResult dr = global::Utils.gf.pMessage(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310636), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }            

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Re-places the image, because a docked panel changes size when the form is resized.
        /// </summary>
        private void dlgLoadImage_Resize(object sender, EventArgs e)
        {
            this.PositionImage();
        }
    }
}
