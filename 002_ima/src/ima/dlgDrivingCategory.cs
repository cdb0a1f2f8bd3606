/*
 * A dialog for adding or editing one INS_DRIVING_CATEGORY row, made of an uppercase name of up to
 * five characters and an optional image. The caller runs Setup before showing it: Setup checks the
 * insert right and, for an existing ID, loads that row into the controls. The Load handler builds
 * the title from recID and copyID. OK validates the name, checks for a duplicate on insert, then
 * writes NAME and IMAGE in a transaction and closes with DialogResult.OK only after the commit
 * path. The upload and remove buttons change only picImage, and OK saves whatever it holds at that
 * moment.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utils;

using DatabaseUtils;

using System.Data;
using System.Data.Common;
using System.Drawing.Imaging;


namespace ima
{
    /// <summary>
    /// Summary description for dlgDrivingCategory
    /// </summary>
    public class dlgDrivingCategory : Repository.dlgBase
    {
        private pComponents.pToolButton btnRemoveImage;
        private pComponents.pToolButton btnUploadImage;
    
        private pComponents.pTextBox txtName;
        private pComponents.pPictureBox picImage;

        // optional field for generic insert
        public int recID = -1;
        /// <summary>
        /// Only read here by SetTitle in the Load handler, together with recID.
        /// </summary>
        public int copyID = -1;

        #region Components Designer generated code
       	private System.ComponentModel.IContainer components = null;		
		
		private pComponents.pLabel lblName;
		private pComponents.pLabel lblImage;
		
		#region Constructor & Destructor
		public dlgDrivingCategory()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDrivingCategory));
			this.txtName = new pComponents.pTextBox();
			this.picImage = new pComponents.pPictureBox();
			this.lblName = new pComponents.pLabel();
			this.lblImage = new pComponents.pLabel();
			this.btnUploadImage = new pComponents.pToolButton();
			this.btnRemoveImage = new pComponents.pToolButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picImage ) ).BeginInit();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point( 0, 120 );
			this.pPanel1.Size = new System.Drawing.Size( 247, 36 );
			this.pPanel1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point( 37, 1 );
			this.pPanel3.TabIndex = 0;
			this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
			this.imlGridMenu.Images.SetKeyName( 0, "" );
			this.imlGridMenu.Images.SetKeyName( 1, "" );
			this.imlGridMenu.Images.SetKeyName( 2, "" );
			this.imlGridMenu.Images.SetKeyName( 3, "" );
			this.imlGridMenu.Images.SetKeyName( 4, "" );
			
			// 
			// txtName
			// 
			this.txtName.BackColor = System.Drawing.Color.White;
			this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtName.DefaultValue = double.NaN;
			this.txtName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.txtName.Location = new System.Drawing.Point( 12, 30 );
			this.txtName.MaxLength = 5;
			this.txtName.Name = "txtName";
			this.txtName.pColor = System.Drawing.Color.White;
			this.txtName.pFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtName.pNegativeFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 233 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
			this.txtName.pReadOnlyFont = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.txtName.pText1 = "";
			this.txtName.pText2 = "";
			this.txtName.pText3 = "";
			this.txtName.pType = TEditType.etText;
			this.txtName.Size = new System.Drawing.Size( 45, 22 );
			this.txtName.TabIndex = 0;
			this.txtName.Value = "";
			// 
			// picImage
			// 
			this.picImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picImage.Location = new System.Drawing.Point( 118, 30 );
			this.picImage.Name = "picImage";
			this.picImage.Size = new System.Drawing.Size( 60, 18 );
			this.picImage.TabIndex = 2;
			this.picImage.TabStop = false;
			
			// 
			// lblName
			// 
			this.lblName.Int1 = 0;
			this.lblName.Location = new System.Drawing.Point( 12, 9 );
			this.lblName.Name = "lblName";
			this.lblName.pText1 = "";
			this.lblName.pText2 = "";
			this.lblName.pText3 = "";
			this.lblName.Size = new System.Drawing.Size( 100, 18 );
			this.lblName.TabIndex = 3;
			this.lblName.Text = "NAME";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblName.UseCompatibleTextRendering = true;
			// 
			// lblImage
			// 
			this.lblImage.Int1 = 0;
			this.lblImage.Location = new System.Drawing.Point( 118, 9 );
			this.lblImage.Name = "lblImage";
			this.lblImage.pText1 = "";
			this.lblImage.pText2 = "";
			this.lblImage.pText3 = "";
			this.lblImage.Size = new System.Drawing.Size( 100, 18 );
			this.lblImage.TabIndex = 3;
			this.lblImage.Text = "IMAGE";
			this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblImage.UseCompatibleTextRendering = true;
			// 
			// btnUploadImage
			// 
			this.btnUploadImage.BackColor = System.Drawing.Color.Transparent;
			this.btnUploadImage.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 16 ) ) ) ), ( (int)( ( (byte)( 149 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
			this.btnUploadImage.Checked = false;
			this.btnUploadImage.Down = false;
			this.btnUploadImage.FlatAppearance.BorderSize = 0;
			this.btnUploadImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 158 ) ) ) ), ( (int)( ( (byte)( 181 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.btnUploadImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 198 ) ) ) ), ( (int)( ( (byte)( 211 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ) );
			this.btnUploadImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUploadImage.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 93 ) ) ) ), ( (int)( ( (byte)( 65 ) ) ) ), ( (int)( ( (byte)( 160 ) ) ) ) );
			this.btnUploadImage.FormNameToStart = "";
			this.btnUploadImage.Image = Properties.Resources.photo_scenery;
			this.btnUploadImage.Location = new System.Drawing.Point( 12, 58 );
			this.btnUploadImage.Name = "btnUploadImage";
			this.btnUploadImage.RightName = "";
			this.btnUploadImage.Size = new System.Drawing.Size( 223, 23 );
			this.btnUploadImage.TabIndex = 1;
			this.btnUploadImage.Text = "Upload Image";
			this.btnUploadImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUploadImage.UseVisualStyleBackColor = false;
			this.btnUploadImage.Click += new System.EventHandler(this.btnUploadImage_Click);
			// 
			// btnRemoveImage
			// 
			this.btnRemoveImage.BackColor = System.Drawing.Color.Transparent;
			this.btnRemoveImage.BorderColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 16 ) ) ) ), ( (int)( ( (byte)( 149 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
			this.btnRemoveImage.Checked = false;
			this.btnRemoveImage.Down = false;
			this.btnRemoveImage.FlatAppearance.BorderSize = 0;
			this.btnRemoveImage.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 158 ) ) ) ), ( (int)( ( (byte)( 181 ) ) ) ), ( (int)( ( (byte)( 228 ) ) ) ) );
			this.btnRemoveImage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 198 ) ) ) ), ( (int)( ( (byte)( 211 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ) );
			this.btnRemoveImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemoveImage.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 93 ) ) ) ), ( (int)( ( (byte)( 65 ) ) ) ), ( (int)( ( (byte)( 160 ) ) ) ) );
			this.btnRemoveImage.FormNameToStart = "";
			this.btnRemoveImage.Image = Properties.Resources.delete;
			this.btnRemoveImage.Location = new System.Drawing.Point( 12, 87 );
			this.btnRemoveImage.Name = "btnRemoveImage";
			this.btnRemoveImage.RightName = "";
			this.btnRemoveImage.Size = new System.Drawing.Size( 223, 23 );
			this.btnRemoveImage.TabIndex = 1;
			this.btnRemoveImage.Text = "Remove Image";
			this.btnRemoveImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnRemoveImage.UseVisualStyleBackColor = false;
			this.btnRemoveImage.Click += new System.EventHandler(this.btnRemoveImage_Click);
			// 
			// dlgDrivingCategory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 247, 156 );
			this.ControlBox = true;
			this.Controls.Add( this.lblImage );
			this.Controls.Add( this.txtName );
			this.Controls.Add( this.picImage );
			this.Controls.Add( this.lblName );
			this.Controls.Add( this.btnUploadImage );
			this.Controls.Add( this.btnRemoveImage );
			this.Name = "dlgDrivingCategory";
			this.Text = "Driving Category";
			this.Load += new System.EventHandler(this.dlgDrivingCategory_Load);
			this.Controls.SetChildIndex( this.btnRemoveImage, 0 );
			this.Controls.SetChildIndex( this.btnUploadImage, 0 );
			this.Controls.SetChildIndex( this.lblName, 0 );
			this.Controls.SetChildIndex( this.picImage, 0 );
			this.Controls.SetChildIndex( this.txtName, 0 );
			this.Controls.SetChildIndex( this.lblImage, 0 );
			this.Controls.SetChildIndex( this.pPanel1, 0 );
			this.pPanel1.ResumeLayout( false );
			this.pPanel3.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.picImage ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
		#endregion

        #region Form Handlers
        private void dlgDrivingCategory_Load(object sender, System.EventArgs e)
        {
            // Load runs after Setup when Setup is called before showing the form, so recID already
            // holds the edited ID or -1.
            SetTitle(recID, copyID);

            txtName.Focus();
        }

        /// <summary>
        /// Returns -3 when the user lacks the insert right, -1 when the row can't be read or an
        /// exception occurs, and 0 otherwise; recID is assigned first, so it keeps the given ID
        /// even on -3.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // The same CanInsert right gates both new records and edits.
                bool hasRight = Functions.GetRightValue("DrivingCategory", Functions.RightValues.CanInsert);
                if (!hasRight)
                {
                    DialogResult result = gf.pMessage("NoInsertPermissions",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                if (recID != -1)
                {
                    Definitions.TDataSetStruct ds = new Definitions.TDataSetStruct();

                    ds = DBUtils.GetDataSet("SELECT * FROM INS_DRIVING_CATEGORY WHERE ID = " + recID.ToString(), 
                        DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero result code returns -1 and leaves the controls empty.
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    // If no row has this ID, Rows[0] throws and the catch below returns -1.
                    DataRow row = ds.dataSet.Tables[0].Rows[0];

                    set_data(row);
                }
                
                return 0;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("'Insert Driving Category': " + ex.Message);
                return -1;
            }
        }

        private void set_data(DataRow row)
        {
            // A NULL IMAGE column leaves picImage unchanged.
            txtName.Text = row["NAME"].ToString();

            // picture read
            if (row["IMAGE"] != DBNull.Value)
                picImage.Image = ImageFunctions.GetImageFromByteArray((byte[])row["IMAGE"]);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Check that primary key is not null
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("FieldNotNull",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
            }
            else
            {
                // The duplicate-name lookup runs only for new records; single quotes are doubled
                // for the SQL literal, so O'B is sent as 'O''B'.
                if (recID == -1)
                {
                    Definitions.TDataSetStruct ds =
                        DBUtils.GetDataSet(String.Format("SELECT * FROM INS_DRIVING_CATEGORY WHERE NAME = '{0}'",
                        txtName.Text.Trim().Replace("'", "''")));

                    try
                    {
                        // Any error while counting rows is swallowed and the save goes ahead.
                        bool exists = ds.dataSet.Tables[0].Rows.Count > 0;
                        if (exists)
                        {
                            DialogResult result = gf.pMessage(GV.gv.DuplicateMessage,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtName.Focus();
                            return;
                        }
                    }
                    catch
                    {
                    }
                }                

                DbCommand cmd = null;

                if (recID != -1)
                {
                    // update command
                    cmd = DBUtils.CommandUpdate();
                    // The ? placeholders are filled in the order parameters are added, so NAME
                    // must be added before IMAGE.
                    cmd.CommandText = "UPDATE INS_DRIVING_CATEGORY SET NAME = ?, " +
                        "IMAGE = ?" +
                        " WHERE ID = " + recID.ToString();
                }
                else
                {
                    // insert command
                    cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "INSERT INTO INS_DRIVING_CATEGORY (NAME, IMAGE) " +
                        "VALUES (?,?)";
                }

                
                // Fill pParams				
                cmd.Parameters.Add(DBUtils.GetDBParamString("@NAME", txtName.Text));
                // After Remove Image the picture is null, and that null image is what gets saved;
                // otherwise it is stored as PNG.
                cmd.Parameters.Add(ImageFunctions.GetImageDbParam(
                    "@IMAGE", picImage.Image, ImageFormat.Png));
                

                // execute command
                try
                {                    
                    Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();
                    // The command has to be enlisted in the transaction that BeginTransaction just
                    // opened on DBUtils.
                    cmd.Transaction = DBUtils.dbTransaction;
                    int rowsAffected = cmd.ExecuteNonQuery();

                    // The new key is read before Commit, inside the same transaction as the
                    // insert.
                    if (recID == -1)
                        recID = DBUtils.ReturnPK("INS_DRIVING_CATEGORY", "ID");

                    Definitions.TBaseStruct commitResult = DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    // On any failure the transaction is rolled back and the dialog stays open;
                    // duplicate errors only refocus the name, while others are also logged.
                    Definitions.TBaseStruct rollbackResult = DBUtils.Rollback();

                    bool isDuplicate = Functions.IsDuplicate(ex.Message);
                    if (isDuplicate)
                    {
                        txtName.Focus();
                        return;
                    }
                    else
                    {
                        FileUtils.WriteInLogIMA("'Insert Driving Category': " + ex.Message);
                        return;
                    }
                }
                

                // Reached only when the execute and commit path threw nothing, which closes the
                // dialog as accepted.
                DialogResult = DialogResult.OK;
            }
        }

        #region Picture Processing
        private void btnUploadImage_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            // Only .png files are listed in the picker.
            dlg.Filter = pLanguageClass.lngMain.TranslateOneValue("AllValues") + " (*.png)|*.png";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is scaled to 60x18, the picture box size, so the stored image has
                    // those dimensions; if loading fails, the error is logged and the previous
                    // image stays.
                    picImage.Image = ImageFunctions.ResizeImage(new Bitmap(dlg.FileName), new Size(60, 18));
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("Upload_IMA3: " + ex.Message);
                }
            }
        }

        private void btnRemoveImage_Click(object sender, System.EventArgs e)
        {
            picImage.Image = null;
        }
        #endregion

        #endregion
    }
}
