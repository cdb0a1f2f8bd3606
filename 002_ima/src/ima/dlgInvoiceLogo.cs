/*
 * A Windows Forms dialog for viewing and editing one logo image stored in the database. Setup
 * reads the stored bytes into the picture box and records OriginalSize. The load, zoom and delete
 * handlers then change the picture box, call PositionImage to place it inside the scrolling panel,
 * and call EnableButtons so the buttons match whether an image exists. OriginalSize is the shared
 * reference that the 100% and Fit zooms return to. Clicking OK writes the image back inside a
 * transaction, resized to GV.gv.logoImgW by logoImgH and encoded as PNG, or runs a different
 * command when the picture box is empty.
 */
namespace ima {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using System.IO;
	using System.Data.Common;
	using Utils;
	using global::Utils.Definitions;
	using pComponents;
	using MySql.Data.MySqlClient;
	using DatabaseUtils;
	public class dlgInvoiceLogo : Repository.dlgBase {
		private OpenFileDialog openFileDialog;
		/// <summary>
		/// Pixel size of the image as loaded, before any zoom. It stays (0,0) until Setup finds a
		/// stored image or a file is loaded.
		/// </summary>
		public Size OriginalSize = new Size(0, 0);
		private pPanel pnlMain;
		private pPanel pnlLeft;
		private pPanel pnlImage;
		private pPictureBox picLogo;
		private pPanel pnlInfo;
		private pLabel lblSize;
		private pLabel lblSizeTitle;
		private pLabel lblHint;
		private pPanel pnlButtons;
		private pToolButton btnZoom100;
		private pToolButton btnZoomFit;
		private pToolButton btnZoomOut;
		private pToolButton btnZoomIn;
		private pButton btnDelete;
		private pButton btnSaveAs;
		private pButton btnLoad;
		private IContainer components = null;
		public dlgInvoiceLogo() {
			InitializeComponent();
		}
		/// <summary>
		/// Returns -1 when the query reports a non-zero result and 0 otherwise. Only the first row
		/// of the first table is read, and a DBNull column means there is no logo yet.
		/// </summary>
		public int Setup() {
			TDataSetStruct ret = default(TDataSetStruct);
			ret = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1309977), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
			if (ret.BasePackage.Result != 0) {
				return -1;
			}
			if (!(ret.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310050)].Equals(DBNull.Value))) {
				byte[] bytes = (byte[])ret.dataSet.Tables[0].Rows[0][A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310073)];
				MemoryStream ms = new MemoryStream(bytes);
				Bitmap im = new Bitmap(ms);
				picLogo.Image = im;
				// AutoSize makes the picture box take the bitmap's pixel size, so PositionImage
				// works with the real image dimensions.
				picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
				OriginalSize = picLogo.Image.Size;
				PositionImage();
				ms.Close();
			}
			else {
				picLogo.Image = null;
				lblSize.Text = "";
			}
			return 0;
		}
		private void btnLoad_Click(object sender, EventArgs e) {
			openFileDialog.Filter = global::Utils.pLanguageClass.lngMain.TranslateOneValue(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310096)) + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310119);
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				// The panel is hidden while the image, size mode and position change, so the
				// intermediate states are not drawn.
				pnlImage.Visible = false;
				picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
				picLogo.Image = Image.FromFile(openFileDialog.FileName);
				// picLogo.Size equals the image size here only because AutoSize was set just
				// before the image was assigned.
				OriginalSize = picLogo.Size;
				PositionImage();
				EnableButtons();
				pnlImage.Visible = true;
			}
		}
		/// <summary>
		/// Each axis is centred when the picture is smaller than the panel and pinned to 0 when it
		/// is larger; the panel's AutoScroll then handles the overflow. The division is integer
		/// division before the decimal cast, so the rounding has no effect: a panel 856 wide and a
		/// picture 101 wide gives x = 755 / 2 = 377. If either dimension equals the panel's, no
		/// branch matches and the location is left unchanged.
		/// </summary>
		public void PositionImage() {
			if ((picLogo.Width > pnlImage.Width) && (picLogo.Height > pnlImage.Height)) {
				picLogo.Location = new Point(0, 0);
			}
			else if ((picLogo.Width < pnlImage.Width) && (picLogo.Height < pnlImage.Height)) {
				picLogo.Location = new Point(Convert.ToInt32(Decimal.Round((decimal)((pnlImage.Width - picLogo.Width) / 2))), Convert.ToInt32(Decimal.Round((decimal)((pnlImage.Height - picLogo.Height) / 2))));
			}
			else if ((picLogo.Width > pnlImage.Width) && (picLogo.Height < pnlImage.Height)) {
				picLogo.Location = new Point(0, Convert.ToInt32(Decimal.Round((decimal)((pnlImage.Height - picLogo.Height) / 2))));
			}
			else if ((picLogo.Width < pnlImage.Width) && (picLogo.Height > pnlImage.Height)) {
				picLogo.Location = new Point(Convert.ToInt32(Decimal.Round((decimal)((pnlImage.Width - picLogo.Width) / 2))), 0);
			}
		}
		private void EnableButtons() {
			btnDelete.Enabled = (!(picLogo.Image == null));
			btnSaveAs.Enabled = (!(picLogo.Image == null));
			btnZoomIn.Enabled = (!(picLogo.Image == null));
			btnZoomOut.Enabled = (!(picLogo.Image == null));
			btnZoomFit.Enabled = (!(picLogo.Image == null));
			btnZoom100.Enabled = (!(picLogo.Image == null));
		}
		private void btnSaveAs_Click(object sender, EventArgs e) {
			// The bitmap is drawn at the current displayed size, so any zoom applied is baked into
			// the exported JPEG.
			Bitmap btm = new Bitmap(picLogo.Width, picLogo.Height);
			Graphics g = Graphics.FromImage(btm);
			try {
				g.DrawImage((Bitmap)picLogo.Image, 0, 0, picLogo.Width, picLogo.Height);
			}
			finally {
				if (g != null) {
					g.Dispose();
				}
			}
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.Filter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310234);
			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
				btm.Save(saveFileDialog1.FileName, ImageFormat.Jpeg);
			}
		}
		/// <summary>
		/// Only the picture box is cleared; the database changes only when OK is clicked.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e) {
			if (global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310285), MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No) {
				return;
			}
			if (picLogo.Image != null) {
				picLogo.Image.Dispose();
				picLogo.Image = null;
			}
			EnableButtons();
		}
		private void btnZoomIn_Click(object sender, EventArgs e) {
			pnlImage.SuspendLayout();
			// Each step grows the box by 10%, rounded by Convert.ToInt32. Zooming in then out does
			// not return exactly: 100 becomes 110, then 99. StretchImage lets the bitmap scale to
			// the box instead of AutoSize snapping the box back to the image size.
			picLogo.Width = Convert.ToInt32(picLogo.Width + picLogo.Width * 0.1);
			picLogo.Height = Convert.ToInt32(picLogo.Height + picLogo.Height * 0.1);
			picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			PositionImage();
			pnlImage.ResumeLayout();
		}
		private void btnZoomOut_Click(object sender, EventArgs e) {
			pnlImage.SuspendLayout();
			picLogo.Width = Convert.ToInt32(picLogo.Width - picLogo.Width * 0.1);
			picLogo.Height = Convert.ToInt32(picLogo.Height - picLogo.Height * 0.1);
			picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			PositionImage();
			pnlImage.ResumeLayout();
		}
		private void btnZoomFit_Click(object sender, EventArgs e) {
			Size sz = GetFitSize(OriginalSize.Width, OriginalSize.Height, pnlImage.Width, pnlImage.Height);
			pnlImage.SuspendLayout();
			picLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			picLogo.Width = sz.Width;
			picLogo.Height = sz.Height;
			PositionImage();
			pnlImage.ResumeLayout();
		}
		private void btnZoom100_Click(object sender, EventArgs e) {
			pnlImage.SuspendLayout();
			picLogo.Height = OriginalSize.Height;
			picLogo.Width = OriginalSize.Width;
			picLogo.SizeMode = PictureBoxSizeMode.AutoSize;
			PositionImage();
			pnlImage.ResumeLayout();
		}
		/// <summary>
		/// Picks a scaling case, then keeps the aspect ratio against the limiting side. For
		/// example, 1200x400 into 856x556 has only the width too large, so case 2 gives 856 x
		/// round(400 * 856 / 1200) = 856x285. For 2000x1000, both sides exceed; 1000*856 &lt;
		/// 2000*556, so case 3 fixes the width: 856x428. An image that already fits is returned
		/// unchanged and is never enlarged.
		/// </summary>
		private Size GetFitSize(int imageWidth, int imageHeight, int maxWidth, int maxHeight) {
			int cs = 0;
			Size result = default(Size);
			if ((imageWidth <= maxWidth) && (imageHeight <= maxHeight)) {
				cs = 0;
			}
			else if ((imageWidth <= maxWidth) && (imageHeight >= maxHeight)) {
				cs = 1;
			}
			else if ((imageWidth >= maxWidth) && (imageHeight <= maxHeight)) {
				cs = 2;
			}
			else if (imageHeight * maxWidth >= imageWidth * maxHeight) {
				cs = 4;
			}
			else {
				cs = 3;
			}
			switch (cs) {
				case 0: {
					result.Width = imageWidth;
					result.Height = imageHeight;
					break;
				}
				case 1: {
					result.Height = maxHeight;
					result.Width = Convert.ToInt32(imageWidth * ((float)result.Height / (float)imageHeight));
					break;
				}
				case 2: {
					result.Width = maxWidth;
					result.Height = Convert.ToInt32(imageHeight * ((float)result.Width / (float)imageWidth));
					break;
				}
				case 3: {
					result.Width = maxWidth;
					result.Height = Convert.ToInt32(imageHeight * ((float)result.Width / (float)imageWidth));
					break;
				}
				case 4: {
					result.Height = maxHeight;
					result.Width = Convert.ToInt32(imageWidth * ((float)result.Height / (float)imageHeight));
					break;
				}
			}
			return result;
		}
		private void picLogo_SizeChanged(object sender, EventArgs e) {
			// Runs on every zoom and load, so the label always shows the displayed size, not the
			// original size.
			lblSize.Text = picLogo.Width + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310368) + picLogo.Height + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310371);
		}
		private void dlgInvoiceLogo_Load(object sender, EventArgs e) {
			EnableButtons();
		}
		/// <summary>
		/// DialogResult is set to OK after both the successful path and the catch path.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			try {
				Image workingImage = picLogo.Image;
				DbCommand cmd = DatabaseUtils.DBUtils.CommandUpdate();
				if (picLogo.Image == null) {
					cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310384);
				}
				else {
					// picLogo.Image is the unzoomed bitmap, so the stored logo depends only on the
					// fixed target size and not on the zoom level on screen.
					workingImage = ImageFunctions.ResizeImage(picLogo.Image, new Size(GV.gv.logoImgW, GV.gv.logoImgH));
					cmd.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310463);
					cmd.Parameters.Add(ImageFunctions.GetImageDbParam(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310558), workingImage, System.Drawing.Imaging.ImageFormat.Png));
				}
				// The transaction starts just before the command runs. Any exception from building
				// or running the command reaches the catch, which rolls back, writes the message
				// to the log and shows an error.
				TTransactionStruct result = DatabaseUtils.DBUtils.BeginTransaction();
				cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int ret = cmd.ExecuteNonQuery();
				TBaseStruct ret2 = DatabaseUtils.DBUtils.Commit();
			}
			catch (Exception ex) {
				TBaseStruct ret3 = DatabaseUtils.DBUtils.Rollback();
				FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310583) + ex.Message);
				global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310636), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
			}
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Releases the designer component container before the base dialog disposes.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout. The image panel fills the left area with AutoScroll on, so a zoomed
		/// picture larger than the panel can be scrolled. The buttons are docked on the right.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgInvoiceLogo));
			pnlMain = new pPanel();
			pnlLeft = new pPanel();
			pnlImage = new pPanel();
			picLogo = new pPictureBox();
			pnlInfo = new pPanel();
			lblSize = new pLabel();
			lblSizeTitle = new pLabel();
			lblHint = new pLabel();
			pnlButtons = new pPanel();
			btnZoom100 = new pToolButton();
			btnZoomFit = new pToolButton();
			btnZoomOut = new pToolButton();
			btnZoomIn = new pToolButton();
			btnDelete = new pButton();
			btnSaveAs = new pButton();
			btnLoad = new pButton();
			openFileDialog = new OpenFileDialog();
			pPanel1.SuspendLayout();
			pPanel3.SuspendLayout();
			pnlMain.SuspendLayout();
			pnlLeft.SuspendLayout();
			pnlImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picLogo)).BeginInit();
			pnlInfo.SuspendLayout();
			pnlButtons.SuspendLayout();
			SuspendLayout();
			// 
			// pPanel1
			// 
			pPanel1.Location = new Point(0, 611);
			pPanel1.Size = new Size(975, 36);
			// 
			// btnOK
			// 
			btnOK.Click += new EventHandler(btnOK_Click);
			// 
			// pPanel3
			// 
			pPanel3.Location = new Point(775, 1);
			// 
			// imlGridMenu
			// 
			imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425))));
			imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
			imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
			imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
			imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
			imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
			// 
			// pnlMain
			// 
			pnlMain.Controls.Add(pnlLeft);
			pnlMain.Controls.Add(pnlButtons);
			pnlMain.Dock = DockStyle.Fill;
			pnlMain.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlMain.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlMain.Location = new Point(0, 0);
			pnlMain.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
			pnlMain.Size = new Size(975, 611);
			pnlMain.TabIndex = 3;
			// 
			// pnlLeft
			// 
			pnlLeft.Controls.Add(pnlImage);
			pnlLeft.Controls.Add(pnlInfo);
			pnlLeft.Dock = DockStyle.Fill;
			pnlLeft.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlLeft.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlLeft.Location = new Point(0, 0);
			pnlLeft.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(51753);
			pnlLeft.Size = new Size(856, 611);
			pnlLeft.TabIndex = 1;
			// 
			// pnlImage
			// 
			pnlImage.AutoScroll = true;
			pnlImage.Controls.Add(picLogo);
			pnlImage.Dock = DockStyle.Fill;
			pnlImage.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlImage.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlImage.Location = new Point(0, 0);
			pnlImage.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310683);
			pnlImage.Size = new Size(856, 556);
			pnlImage.TabIndex = 1;
			// 
			// picLogo
			// 
			picLogo.Location = new Point(47, 50);
			picLogo.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310698);
			picLogo.Size = new Size(100, 50);
			picLogo.TabIndex = 1;
			picLogo.TabStop = false;
			picLogo.SizeChanged += new EventHandler(picLogo_SizeChanged);
			// 
			// pnlInfo
			// 
			pnlInfo.Controls.Add(lblSize);
			pnlInfo.Controls.Add(lblSizeTitle);
			pnlInfo.Controls.Add(lblHint);
			pnlInfo.Dock = DockStyle.Bottom;
			pnlInfo.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlInfo.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlInfo.Location = new Point(0, 556);
			pnlInfo.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13785);
			pnlInfo.Size = new Size(856, 55);
			pnlInfo.TabIndex = 0;
			// 
			// lblSize
			// 
			lblSize.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, FontStyle.Bold);
			lblSize.ForeColor = Color.Coral;
			lblSize.Int1 = 0;
			lblSize.Location = new Point(481, 20);
			lblSize.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310705);
			lblSize.pText1 = "";
			lblSize.pText2 = "";
			lblSize.pText3 = "";
			lblSize.Size = new Size(124, 16);
			lblSize.TabIndex = 2;
			lblSize.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310730);
			lblSize.UseCompatibleTextRendering = true;
			// 
			// lblSizeTitle
			// 
			lblSizeTitle.Int1 = 0;
			lblSizeTitle.Location = new Point(481, 4);
			lblSizeTitle.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13403);
			lblSizeTitle.pText1 = "";
			lblSizeTitle.pText2 = "";
			lblSizeTitle.pText3 = "";
			lblSizeTitle.Size = new Size(186, 16);
			lblSizeTitle.TabIndex = 1;
			lblSizeTitle.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310730);
			lblSizeTitle.UseCompatibleTextRendering = true;
			// 
			// lblHint
			// 
			lblHint.Int1 = 0;
			lblHint.Location = new Point(11, 4);
			lblHint.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1789);
			lblHint.pText1 = "";
			lblHint.pText2 = "";
			lblHint.pText3 = "";
			lblHint.Size = new Size(390, 42);
			lblHint.TabIndex = 0;
			lblHint.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310769);
			lblHint.UseCompatibleTextRendering = true;
			// 
			// pnlButtons
			// 
			pnlButtons.Controls.Add(btnZoom100);
			pnlButtons.Controls.Add(btnZoomFit);
			pnlButtons.Controls.Add(btnZoomOut);
			pnlButtons.Controls.Add(btnZoomIn);
			pnlButtons.Controls.Add(btnDelete);
			pnlButtons.Controls.Add(btnSaveAs);
			pnlButtons.Controls.Add(btnLoad);
			pnlButtons.Dock = DockStyle.Right;
			pnlButtons.GradientEndColor = Color.FromArgb(176, 201, 255);
			pnlButtons.GradientStartColor = Color.FromArgb(210, 230, 255);
			pnlButtons.Location = new Point(856, 0);
			pnlButtons.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(30010);
			pnlButtons.Size = new Size(119, 611);
			pnlButtons.TabIndex = 0;
			// 
			// btnZoom100
			// 
			btnZoom100.BackColor = Color.Transparent;
			btnZoom100.BorderColor = Color.FromArgb(16, 149, 216);
			btnZoom100.Checked = false;
			btnZoom100.Down = false;
			btnZoom100.FlatAppearance.BorderSize = 0;
			btnZoom100.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnZoom100.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnZoom100.FlatStyle = FlatStyle.Flat;
			btnZoom100.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
			btnZoom100.ForeColor = Color.FromArgb(93, 65, 160);
			btnZoom100.FormNameToStart = "";
			btnZoom100.Image = ((Image)(global::ima.Properties.Resources.zoom100));
			btnZoom100.ImageAlign = ContentAlignment.TopLeft;
			btnZoom100.Location = new Point(4, 106);
			btnZoom100.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275704);
			btnZoom100.RightName = "";
			btnZoom100.Size = new Size(108, 25);
			btnZoom100.TabIndex = 6;
			btnZoom100.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275717);
			btnZoom100.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnZoom100.UseVisualStyleBackColor = true;
			btnZoom100.Click += new EventHandler(btnZoom100_Click);
			// 
			// btnZoomFit
			// 
			btnZoomFit.BackColor = Color.Transparent;
			btnZoomFit.BorderColor = Color.FromArgb(16, 149, 216);
			btnZoomFit.Checked = false;
			btnZoomFit.Down = false;
			btnZoomFit.FlatAppearance.BorderSize = 0;
			btnZoomFit.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnZoomFit.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnZoomFit.FlatStyle = FlatStyle.Flat;
			btnZoomFit.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
			btnZoomFit.ForeColor = Color.FromArgb(93, 65, 160);
			btnZoomFit.FormNameToStart = "";
			btnZoomFit.Image = ((Image)(global::ima.Properties.Resources.zoomfit));
			btnZoomFit.ImageAlign = ContentAlignment.TopLeft;
			btnZoomFit.Location = new Point(4, 75);
			btnZoomFit.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275638);
			btnZoomFit.RightName = "";
			btnZoomFit.Size = new Size(108, 25);
			btnZoomFit.TabIndex = 5;
			btnZoomFit.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1275656);
			btnZoomFit.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnZoomFit.UseVisualStyleBackColor = true;
			btnZoomFit.Click += new EventHandler(btnZoomFit_Click);
			// 
			// btnZoomOut
			// 
			btnZoomOut.BackColor = Color.Transparent;
			btnZoomOut.BorderColor = Color.FromArgb(16, 149, 216);
			btnZoomOut.Checked = false;
			btnZoomOut.Down = false;
			btnZoomOut.FlatAppearance.BorderSize = 0;
			btnZoomOut.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnZoomOut.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnZoomOut.FlatStyle = FlatStyle.Flat;
			btnZoomOut.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
			btnZoomOut.ForeColor = Color.FromArgb(93, 65, 160);
			btnZoomOut.FormNameToStart = "";
			btnZoomOut.Image = ((Image)(global::ima.Properties.Resources.zoom_out));
			btnZoomOut.ImageAlign = ContentAlignment.MiddleLeft;
			btnZoomOut.Location = new Point(4, 43);
			btnZoomOut.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310991);
			btnZoomOut.RightName = "";
			btnZoomOut.Size = new Size(108, 25);
			btnZoomOut.TabIndex = 4;
			btnZoomOut.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311012);
			btnZoomOut.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnZoomOut.UseVisualStyleBackColor = true;
			btnZoomOut.Click += new EventHandler(btnZoomOut_Click);
			// 
			// btnZoomIn
			// 
			btnZoomIn.BackColor = Color.Transparent;
			btnZoomIn.BorderColor = Color.FromArgb(16, 149, 216);
			btnZoomIn.Checked = false;
			btnZoomIn.Down = false;
			btnZoomIn.FlatAppearance.BorderSize = 0;
			btnZoomIn.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
			btnZoomIn.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
			btnZoomIn.FlatStyle = FlatStyle.Flat;
			btnZoomIn.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
			btnZoomIn.ForeColor = Color.FromArgb(93, 65, 160);
			btnZoomIn.FormNameToStart = "";
			btnZoomIn.Image = ((Image)(global::ima.Properties.Resources.zoom_in));
			btnZoomIn.ImageAlign = ContentAlignment.MiddleLeft;
			btnZoomIn.Location = new Point(4, 12);
			btnZoomIn.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311029);
			btnZoomIn.RightName = "";
			btnZoomIn.Size = new Size(108, 25);
			btnZoomIn.TabIndex = 3;
			btnZoomIn.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311048);
			btnZoomIn.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnZoomIn.UseVisualStyleBackColor = true;
			btnZoomIn.Click += new EventHandler(btnZoomIn_Click);
			// 
			// btnDelete
			// 
			btnDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			btnDelete.Location = new Point(21, 575);
			btnDelete.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311063);
			btnDelete.Size = new Size(87, 23);
			btnDelete.TabIndex = 2;
			btnDelete.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311080);
			btnDelete.UseVisualStyleBackColor = true;
			btnDelete.Click += new EventHandler(btnDelete_Click);
			// 
			// btnSaveAs
			// 
			btnSaveAs.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			btnSaveAs.Location = new Point(21, 546);
			btnSaveAs.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311091);
			btnSaveAs.Size = new Size(87, 23);
			btnSaveAs.TabIndex = 1;
			btnSaveAs.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311106);
			btnSaveAs.UseVisualStyleBackColor = true;
			btnSaveAs.Click += new EventHandler(btnSaveAs_Click);
			// 
			// btnLoad
			// 
			btnLoad.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			btnLoad.Location = new Point(21, 517);
			btnLoad.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311115);
			btnLoad.Size = new Size(87, 23);
			btnLoad.TabIndex = 0;
			btnLoad.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311130);
			btnLoad.UseVisualStyleBackColor = true;
			btnLoad.Click += new EventHandler(btnLoad_Click);
			// 
			// openFileDialog
			// 
			openFileDialog.Filter = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311139);
			// 
			// dlgInvoiceLogo
			// 
			AutoScaleDimensions = new SizeF(7F, 14F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(975, 647);
			ControlBox = true;
			Controls.Add(pnlMain);
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;
			Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1311216);
			SaveSettings = true;
			Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1310073);
			Load += new EventHandler(dlgInvoiceLogo_Load);
			Controls.SetChildIndex(pPanel1, 0);
			Controls.SetChildIndex(pnlMain, 0);
			pPanel1.ResumeLayout(false);
			pPanel3.ResumeLayout(false);
			pnlMain.ResumeLayout(false);
			pnlLeft.ResumeLayout(false);
			pnlImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(picLogo)).EndInit();
			pnlInfo.ResumeLayout(false);
			pnlButtons.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
