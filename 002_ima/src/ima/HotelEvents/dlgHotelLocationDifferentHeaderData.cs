/*
 * Loads one hotel_company_different_image row into the dialog, lets the user view, zoom, replace,
 * export or remove its company image, and writes the name and image back on OK. Setup(id) stores
 * recID, which btnOK_Click later uses in its UPDATE. OriginalSize is shared state: it is set
 * whenever an image is loaded from the database or a file, and read by the fit and 100% handlers.
 * PositionImage realigns the picture box inside pPanel7 after every size change.
 */
namespace ima.HotelEvents
{
    using pComponents;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
	using System.Data;
	using MySql.Data.MySqlClient;
	using DatabaseUtils;
	using global::Utils;
	using global::Utils.Definitions;


    public partial class dlgHotelLocationDifferentHeaderData : Repository.dlgBase
    {
        public dlgHotelLocationDifferentHeaderData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success and -1 when the query reports a non-zero result or anything throws;
        /// both failures are logged with the form name. The finally block clears IsFromSetup even
        /// on early return or exception. With id -1 nothing is loaded.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                this.recID = id;
                this.IsFromSetup = true;

                if (this.recID != -1)
                {
                    TDataSetStruct dsRes;
                    dsRes = DBUtils.GetDataSet("SELECT * from hotel_company_different_image where id = " + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dsRes.BasePackage.Result != 0)
                    {
                        FileUtils.WriteInLogIMA(this.Name + "--->" + dsRes.BasePackage.LogMessage);
                        return -1;
                    }
                    // If no row matches the id, Rows[0] throws and the catch turns that into a
                    // logged -1.
                    DataRow dr = dsRes.dataSet.Tables[0].Rows[0];
                    SetupRecord(dr);
                }
                this.IsFromSetup = false;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(this.Name + "--->" + ex.Message);
                return -1;
            }
            finally
            {
                this.IsFromSetup = false;
            }
        }

        /// <summary>
        /// A DBNull image clears the picture and the file name label. Otherwise AutoSize gives the
        /// box the bitmap's pixel size, which is kept as OriginalSize for the fit and 100% actions.
        /// </summary>
        private void SetupRecord(DataRow dr)
        {
            tbCompanyName.Text = dr["company_name"].ToString();

            if (!dr["company_image"].Equals(DBNull.Value))
            {
                byte[] picture = (byte[])dr["company_image"];
                MemoryStream ms = new MemoryStream(picture);
                Bitmap bm = new Bitmap(ms);
                this.imgCompanyImage.Image = bm;
                imgCompanyImage.SizeMode = PictureBoxSizeMode.AutoSize;
                OriginalSize = imgCompanyImage.Image.Size;
                PositionImage();
                ms.Close();
            }
            else
            {
                this.imgCompanyImage.Image = null;
                lblFilename.Text = "";
            }
        }

        /// <summary>
        /// Puts the box at the top-left when it overflows both ways, centres it when it is smaller
        /// both ways, and otherwise centres it only on the axis that fits. The halving is integer
        /// division before the decimal cast, so odd gaps round down: a panel of 800x528 and a box
        /// of 300x101 give (250, 213). If either side equals the panel's exactly, no branch matches
        /// and the location is unchanged.
        /// </summary>
        public void PositionImage()
        {
            if (imgCompanyImage.Width > pPanel7.Width && imgCompanyImage.Height > pPanel7.Height)
                imgCompanyImage.Location = new Point(0, 0);
            else if (imgCompanyImage.Width < pPanel7.Width && imgCompanyImage.Height < pPanel7.Height)
                imgCompanyImage.Location = new Point(Convert.ToInt32(Math.Round((decimal)((pPanel7.Width - imgCompanyImage.Width) / 2))), Convert.ToInt32(Math.Round((decimal)((pPanel7.Height - imgCompanyImage.Height) / 2))));
            else if (imgCompanyImage.Width > pPanel7.Width && imgCompanyImage.Height < pPanel7.Height)
                imgCompanyImage.Location = new Point(0, Convert.ToInt32(Math.Round((decimal)((pPanel7.Height - imgCompanyImage.Height) / 2))));
            else if (imgCompanyImage.Width < pPanel7.Width && imgCompanyImage.Height > pPanel7.Height)
                imgCompanyImage.Location = new Point(Convert.ToInt32(Math.Round((decimal)((pPanel7.Width - imgCompanyImage.Width) / 2))), 0);
        }

        /// <summary>
        /// The designer attaches this to btnImageZoomOut (text Büyüt). Each click grows each side
        /// by 10%, so 300x200 becomes 330x220; StretchImage scales the bitmap to fill the box.
        /// </summary>
        private void btnImageZoomIn_Click(object sender, EventArgs e)
        {
            pPanel7.SuspendLayout();
            imgCompanyImage.Width = Convert.ToInt32(imgCompanyImage.Width + imgCompanyImage.Width * .1);
            imgCompanyImage.Height = Convert.ToInt32(imgCompanyImage.Height + imgCompanyImage.Height * .1);
            imgCompanyImage.SizeMode = PictureBoxSizeMode.StretchImage;

            PositionImage();
            pPanel7.ResumeLayout();
        }

        /// <summary>
        /// Shrinks each side by 10% per click, so 300x200 becomes 270x180; the designer attaches
        /// this to btnNoZoom.
        /// </summary>
        private void btnImageZoomOut_Click(object sender, EventArgs e)
        {
            pPanel7.SuspendLayout();
            imgCompanyImage.Width = Convert.ToInt32(imgCompanyImage.Width - imgCompanyImage.Width * .1);
            imgCompanyImage.Height = Convert.ToInt32(imgCompanyImage.Height - imgCompanyImage.Height * .1);
            imgCompanyImage.SizeMode = PictureBoxSizeMode.StretchImage;
            PositionImage();
            pPanel7.ResumeLayout();
        }
                
        /// <summary>
        /// Fits OriginalSize into the panel's current size, keeping the aspect ratio.
        /// </summary>
        private void btnZoomFit_Click(object sender, EventArgs e)
        {
            Size z = ProportionalResize(OriginalSize.Width, OriginalSize.Height, pPanel7.Width, pPanel7.Height);
            pPanel7.SuspendLayout();
            imgCompanyImage.SizeMode = PictureBoxSizeMode.StretchImage;
            imgCompanyImage.Width = z.Width;
            imgCompanyImage.Height = z.Height;
            PositionImage();
            pPanel7.ResumeLayout();
        }

        /// <summary>
        /// Restores the size recorded at load; the designer attaches this to btnZoomIn (text 100
        /// %).
        /// </summary>
        private void btnNoZoom_Click(object sender, EventArgs e)
        {
            pPanel7.SuspendLayout();
            imgCompanyImage.Height = OriginalSize.Height;
            imgCompanyImage.Width = OriginalSize.Width;
            imgCompanyImage.SizeMode = PictureBoxSizeMode.AutoSize;
            PositionImage();
            pPanel7.ResumeLayout();
        }

        /// <summary>
        /// Replaces the first filter label with translated text. The panel stays hidden while the
        /// image and its position change. OriginalSize comes from the auto-sized box, which matches
        /// the loaded image.
        /// </summary>
        private void btnChangePhoto_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = pLanguageClass.lngMain.TranslateOneValue("Emir.ChooseCompanyLogo") + "|*.*|\r\nJpg Dosyaları|*.jpg;*.jpeg|\r\nGif Dosyaları|*.gif|\r\nPng Dosyaları|*.png|\r\nBitmap Dosyaları|*.bmp";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pPanel7.Visible = false;
                imgCompanyImage.SizeMode = PictureBoxSizeMode.AutoSize;
                imgCompanyImage.Image = Image.FromFile(openFileDialog1.FileName);
                OriginalSize = imgCompanyImage.Size;
                PositionImage();
                ButtonState();
                pPanel7.Visible = true;
            }
        }

        /// <summary>
        /// Renders at the box's current, possibly zoomed, size, so after one zoom-in a 400x200
        /// image is saved as a 440x220 JPEG.
        /// </summary>
        private void btnSavePhoto_Click(object sender, EventArgs e)
        {
            if (imgCompanyImage.Image == null)
                return;

            Bitmap bm = new Bitmap(imgCompanyImage.Width, imgCompanyImage.Height);
            using (Graphics sgraph = Graphics.FromImage(bm))
            {
                sgraph.DrawImage((Bitmap)imgCompanyImage.Image, 0, 0, imgCompanyImage.Width, imgCompanyImage.Height);
            }
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Jpg|*.jpg";
            if (f.ShowDialog() == DialogResult.OK)
            {
                bm.Save(f.FileName, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Only the on-screen image is disposed here; the database changes only in btnOK_Click.
        /// </summary>
        private void btnRemovePhoto_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Fotoğrafı Silmek İstediğinizden emin misiniz!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                return;

            if (imgCompanyImage.Image != null)
            {
                imgCompanyImage.Image.Dispose();
                imgCompanyImage.Image = null;
            }
            ButtonState();
        }
        /// <summary>
        /// Each zoom, save and remove button is enabled exactly when an image is shown.
        /// </summary>
        private void ButtonState()
        {
            btnZoomFit.Enabled = !(imgCompanyImage.Image == null);
            btnNoZoom.Enabled = !(imgCompanyImage.Image == null);
            btnImageZoomOut.Enabled = !(imgCompanyImage.Image == null);
            btnZoomIn.Enabled = !(imgCompanyImage.Image == null);
            btnRemovePhoto.Enabled = !(imgCompanyImage.Image == null);
            btnSavePhoto.Enabled = !(imgCompanyImage.Image == null);
        }

        /// <summary>
        /// Without an image, the UPDATE sets only company_name and the modify time, so the stored
        /// company_image stays as it is. With an image, it is resized to the configured logo size
        /// and bound as PNG. Any exception rolls back, logs and shows an error, and DialogResult
        /// becomes OK in both cases.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Image picture = imgCompanyImage.Image;
                MySqlCommand cmd = DBUtils.CommandUpdate();
                if (imgCompanyImage.Image == null)
                {
                    cmd.CommandText = "UPDATE hotel_company_different_image SET company_name=?company_name, modify_dat = NOW() WHERE id=" + recID;
                }
                else
                {
                    picture = ImageFunctions.ResizeImage(imgCompanyImage.Image, new Size(GV.gv.logoImgW, GV.gv.logoImgH));
                    cmd.CommandText = "UPDATE hotel_company_different_image SET company_name=?company_name,company_image=?company_image, modify_dat = NOW() WHERE id=" + recID;
                    cmd.Parameters.Add(ImageFunctions.GetImageDbParam("company_image", picture, ImageFormat.Png));
                }

                cmd.Parameters.Add(DBUtils.GetDBParamString("company_name", tbCompanyName.Text));

	            TTransactionStruct btr = DBUtils.BeginTransaction();
	            cmd.Transaction = DBUtils.dbTransaction;
	            int res = cmd.ExecuteNonQuery();
                TBaseStruct cr = DBUtils.Commit();
            }
            catch (Exception ex)
            {
	            DBUtils.Rollback();
                FileUtils.WriteInLogIMA("hotel_company_different_image --> " + ex.Message);
                DialogResult dg = gf.pMessage("Güncelleme Sırasında Ciddi Bir hata meydana Geldi", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Case 0 keeps a size that fits. Case 1 (only height too large) pins the height to the
        /// view, and case 2 (only width too large) pins the width. When both are too large, a wide
        /// or square image pins the height (4) and a tall one pins the width (3). Example: 1600x400
        /// into 800x528 is case 2 and gives 800x200. An unloaded 0x0 OriginalSize is case 0 and
        /// returns 0x0.
        /// </summary>
        private Size ProportionalResize(int orgWidth, int orgHeight, int viewWidth, int viewHeight)
        {
            int sayac = 0;
            Size z = new Size();
            if (orgWidth <= viewWidth && orgHeight <= viewHeight)
                sayac = 0;
            else if (orgWidth <= viewWidth && orgHeight >= viewHeight)
                sayac = 1;
            else if (orgWidth >= viewWidth && orgHeight <= viewHeight)
                sayac = 2;
            else if (orgWidth >= orgHeight)
                sayac = 4;
            else
                sayac = 3;
            switch (sayac)
            { 
                case 0:
                    z.Width = orgWidth;
                    z.Height = orgHeight;
                    break;
                case 1:
                    z.Height = viewHeight;
                    z.Width = Convert.ToInt32(orgWidth * ((float)z.Height / (float) orgHeight));
                    break;
                case 2:
                    z.Width = viewWidth;
                    z.Height = Convert.ToInt32(orgHeight * ((float)z.Width / (float)orgWidth));
                    break;
                case 3:
                    z.Width = viewWidth;
                    z.Height = Convert.ToInt32(orgHeight * ((float)z.Width / (float)orgWidth));
                    break;
                case 4:
                    z.Height = viewHeight;
                    z.Width = Convert.ToInt32(orgWidth * ((float)z.Height / (float)orgHeight));
                    break;
            }
            
            return z;
        }
    }
}
