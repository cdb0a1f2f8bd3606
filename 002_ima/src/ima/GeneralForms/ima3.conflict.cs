/*
 * A dialog that collects a company name and MySQL connection details (server address, port, user
 * name, password, database name). The OK button's handler checks the fields in tab order. It stops
 * at the first empty one, shows a warning and moves focus there. Only when all six are filled does
 * it set DialogResult to OK, which closes a modally shown dialog and lets the caller read the
 * public text boxes.
 */
namespace ima.GeneralForms
{
    public class dlgCreateLicenseKey : Repository.dlgBase
    {
        private pComponents.pLabel lblName;
        /// <summary>
        /// The text boxes are public so the code that opens the dialog can read the entered values
        /// after it returns OK.
        /// </summary>
        public pComponents.pTextBox tbName;
        public pComponents.pTextBox tbServerAddress;
        private pComponents.pLabel lblServerAddress;
        public pComponents.pTextBox tbPortNo;
        private pComponents.pLabel lblPortNo;
        public pComponents.pTextBox tbMainDBName;
        private pComponents.pLabel lblMainDBName;
        public pComponents.pTextBox tbPassword;
        private pComponents.pLabel lblPassword;
        public pComponents.pTextBox tbUserName;
        private pComponents.pLabel lblUserName;
        /// <summary>
        /// Stays null unless the designer adds container-managed components, so Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public dlgCreateLicenseKey()
        {
            InitializeComponent ();
        }
        private void dlgCreateLicenseKey_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The checks compare Text with "" only, so a field holding just spaces passes. The dialog
        /// then stays open on each failed check because DialogResult is left unset.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (tbName.Text == "")
            {
                Utils.gf.pMessage("Společnost není vyplněna.", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning, "");
                tbName.Focus();
            }
            else if (tbServerAddress.Text == "")
            {
                System.Windows.Forms.DialogResult dialogResult = Utils.gf.pMessage("Adresa MySQL serveru není vyplněna.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                tbServerAddress.Focus();
            }
            else if (tbPortNo.Text == "")
            {
                System.Windows.Forms.DialogResult dialogResult = Utils.gf.pMessage("Port MySql serveru není vyplněn.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                tbPortNo.Focus();
            }
            else if (tbUserName.Text == "")
            {
                System.Windows.Forms.DialogResult dialogResult = Utils.gf.pMessage("Uživatelské jméno není vyplněno.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                tbUserName.Focus();
            }
            else if (tbPassword.Text == "")
            {
                System.Windows.Forms.DialogResult dialogResult = Utils.gf.pMessage("Uživatelské jméno není vyplněno.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                tbPassword.Focus();
            }
            else if (tbMainDBName.Text == "")
            {
                System.Windows.Forms.DialogResult dialogResult = Utils.gf.pMessage("Uživatelské jméno není vyplněno.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, "");
                tbMainDBName.Focus();
            }
            else DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Releases any designer components when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                {
components.Dispose();
                }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout. TabIndex 0 to 5 on the text boxes matches the order
        /// btnOK_Click checks them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCreateLicenseKey));
            lblName = new pComponents.pLabel();
            tbName = new pComponents.pTextBox();
            tbServerAddress = new pComponents.pTextBox();
            lblServerAddress = new pComponents.pLabel();
            tbPortNo = new pComponents.pTextBox();
            lblPortNo = new pComponents.pLabel();
            tbMainDBName = new pComponents.pTextBox();
            lblMainDBName = new pComponents.pLabel();
            tbPassword = new pComponents.pTextBox();
            lblPassword = new pComponents.pLabel();
            tbUserName = new pComponents.pTextBox();
            lblUserName = new pComponents.pLabel();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();
            //
            // pPanel1
            //
            pPanel1.Location = new System.Drawing.Point(0, 230);
            pPanel1.Size = new System.Drawing.Size(479, 36);
            pPanel1.TabIndex = 6;
            //
            // btnOK
            //
            btnOK.Click += new System.EventHandler(btnOK_Click);
            //
            // pPanel3
            //
            pPanel3.Location = new System.Drawing.Point(279, 1);
            pPanel3.TabIndex = 0;
            //
            // imlGridMenu
            //
            imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream"));
            imlGridMenu.Images.SetKeyName(0, "File_16xLG.png");
            imlGridMenu.Images.SetKeyName(1, "Folder_16xLG.png");
            imlGridMenu.Images.SetKeyName(2, "DataSource_16xLG.png");
            imlGridMenu.Images.SetKeyName(3, "DataSet_16xLG.png");
            imlGridMenu.Images.SetKeyName(4, "DataTableSend_16xLG.png");
            //
            // lblName
            //
            lblName.Int1 = 0;
            lblName.Location = new System.Drawing.Point(12, 9);
            lblName.Name = "lblName";
            lblName.pText1 = "";
            lblName.pText2 = "";
            lblName.pText3 = "";
            lblName.Size = new System.Drawing.Size(324, 17);
            lblName.TabIndex = 1;
            lblName.Text = "Společnost :";
            lblName.UseCompatibleTextRendering = true;
            //
            // tbName
            //
            tbName.BackColor = System.Drawing.Color.White;
            tbName.DefaultValue = double.NaN;
            tbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbName.Location = new System.Drawing.Point(12, 29);
            tbName.Name = "tbName";
            tbName.pColor = System.Drawing.Color.White;
            tbName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            tbName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbName.pText1 = "";
            tbName.pText2 = "";
            tbName.pText3 = "";
            tbName.pType = TEditType.etText;
            tbName.Size = new System.Drawing.Size(454, 22);
            tbName.TabIndex = 0;
            tbName.Value = "";
            //
            // tbServerAddress
            //
            tbServerAddress.BackColor = System.Drawing.Color.White;
            tbServerAddress.DefaultValue = double.NaN;
            tbServerAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbServerAddress.Location = new System.Drawing.Point(12, 81);
            tbServerAddress.Name = "tbServerAddress";
            tbServerAddress.pColor = System.Drawing.Color.White;
            tbServerAddress.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbServerAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            tbServerAddress.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbServerAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbServerAddress.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbServerAddress.pText1 = "";
            tbServerAddress.pText2 = "";
            tbServerAddress.pText3 = "";
            tbServerAddress.pType = TEditType.etText;
            tbServerAddress.Size = new System.Drawing.Size(314, 22);
            tbServerAddress.TabIndex = 1;
            tbServerAddress.Value = "";
            //
            // lblServerAddress
            //
            lblServerAddress.Int1 = 0;
            lblServerAddress.Location = new System.Drawing.Point(12, 61);
            lblServerAddress.Name = "lblServerAddress";
            lblServerAddress.pText1 = "";
            lblServerAddress.pText2 = "";
            lblServerAddress.pText3 = "";
            lblServerAddress.Size = new System.Drawing.Size(184, 17);
            lblServerAddress.TabIndex = 3;
            lblServerAddress.Text = "Adresa serveru :";
            lblServerAddress.UseCompatibleTextRendering = true;
            //
            // tbPortNo
            //
            tbPortNo.BackColor = System.Drawing.Color.White;
            tbPortNo.DefaultValue = double.NaN;
            tbPortNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPortNo.Location = new System.Drawing.Point(332, 81);
            tbPortNo.Name = "tbPortNo";
            tbPortNo.pColor = System.Drawing.Color.White;
            tbPortNo.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPortNo.pNegativeColor = System.Drawing.Color.MistyRose;
            tbPortNo.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPortNo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbPortNo.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPortNo.pText1 = "";
            tbPortNo.pText2 = "";
            tbPortNo.pText3 = "";
            tbPortNo.pType = TEditType.etText;
            tbPortNo.Size = new System.Drawing.Size(134, 22);
            tbPortNo.TabIndex = 2;
            tbPortNo.Value = "";
            //
            // lblPortNo
            //
            lblPortNo.Int1 = 0;
            lblPortNo.Location = new System.Drawing.Point(332, 61);
            lblPortNo.Name = "lblPortNo";
            lblPortNo.pText1 = "";
            lblPortNo.pText2 = "";
            lblPortNo.pText3 = "";
            lblPortNo.Size = new System.Drawing.Size(184, 17);
            lblPortNo.TabIndex = 5;
            lblPortNo.Text = "Port :";
            lblPortNo.UseCompatibleTextRendering = true;
            //
            // tbMainDBName
            //
            tbMainDBName.BackColor = System.Drawing.Color.White;
            tbMainDBName.DefaultValue = double.NaN;
            tbMainDBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbMainDBName.Location = new System.Drawing.Point(12, 195);
            tbMainDBName.Name = "tbMainDBName";
            tbMainDBName.pColor = System.Drawing.Color.White;
            tbMainDBName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbMainDBName.pNegativeColor = System.Drawing.Color.MistyRose;
            tbMainDBName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbMainDBName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbMainDBName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbMainDBName.pText1 = "";
            tbMainDBName.pText2 = "";
            tbMainDBName.pText3 = "";
            tbMainDBName.pType = TEditType.etText;
            tbMainDBName.Size = new System.Drawing.Size(454, 22);
            tbMainDBName.TabIndex = 5;
            tbMainDBName.Value = "";
            //
            // lblMainDBName
            //
            lblMainDBName.Int1 = 0;
            lblMainDBName.Location = new System.Drawing.Point(12, 175);
            lblMainDBName.Name = "lblMainDBName";
            lblMainDBName.pText1 = "";
            lblMainDBName.pText2 = "";
            lblMainDBName.pText3 = "";
            lblMainDBName.Size = new System.Drawing.Size(324, 17);
            lblMainDBName.TabIndex = 7;
            lblMainDBName.Text = "Databáze :";
            lblMainDBName.UseCompatibleTextRendering = true;
            //
            // tbPassword
            //
            tbPassword.BackColor = System.Drawing.Color.White;
            tbPassword.DefaultValue = double.NaN;
            tbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPassword.Location = new System.Drawing.Point(241, 137);
            tbPassword.Name = "tbPassword";
            tbPassword.PasswordChar = '.';
            tbPassword.pColor = System.Drawing.Color.White;
            tbPassword.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPassword.pNegativeColor = System.Drawing.Color.MistyRose;
            tbPassword.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbPassword.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbPassword.pText1 = "";
            tbPassword.pText2 = "";
            tbPassword.pText3 = "";
            tbPassword.pType = TEditType.etText;
            tbPassword.Size = new System.Drawing.Size(225, 22);
            tbPassword.TabIndex = 4;
            tbPassword.Value = "";
            //
            // lblPassword
            //
            lblPassword.Int1 = 0;
            lblPassword.Location = new System.Drawing.Point(241, 117);
            lblPassword.Name = "lblPassword";
            lblPassword.pText1 = "";
            lblPassword.pText2 = "";
            lblPassword.pText3 = "";
            lblPassword.Size = new System.Drawing.Size(184, 17);
            lblPassword.TabIndex = 11;
            lblPassword.Text = "Heslo :";
            lblPassword.UseCompatibleTextRendering = true;
            //
            // tbUserName
            //
            tbUserName.BackColor = System.Drawing.Color.White;
            tbUserName.DefaultValue = double.NaN;
            tbUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbUserName.Location = new System.Drawing.Point(12, 137);
            tbUserName.Name = "tbUserName";
            tbUserName.pColor = System.Drawing.Color.White;
            tbUserName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbUserName.pNegativeColor = System.Drawing.Color.MistyRose;
            tbUserName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbUserName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbUserName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tbUserName.pText1 = "";
            tbUserName.pText2 = "";
            tbUserName.pText3 = "";
            tbUserName.pType = TEditType.etText;
            tbUserName.Size = new System.Drawing.Size(223, 22);
            tbUserName.TabIndex = 3;
            tbUserName.Value = "";
            //
            // lblUserName
            //
            lblUserName.Int1 = 0;
            lblUserName.Location = new System.Drawing.Point(12, 117);
            lblUserName.Name = "lblUserName";
            lblUserName.pText1 = "";
            lblUserName.pText2 = "";
            lblUserName.pText3 = "";
            lblUserName.Size = new System.Drawing.Size(184, 17);
            lblUserName.TabIndex = 9;
            lblUserName.Text = "Uživatelské jméno :";
            lblUserName.UseCompatibleTextRendering = true;
            //
            // dlgCreateLicenseKey
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(479, 266);
            ControlBox = true;
            Controls.Add(tbPassword);
            Controls.Add(lblPassword);
            Controls.Add(tbUserName);
            Controls.Add(lblUserName);
            Controls.Add(tbMainDBName);
            Controls.Add(lblMainDBName);
            Controls.Add(tbPortNo);
            Controls.Add(lblPortNo);
            Controls.Add(tbServerAddress);
            Controls.Add(lblServerAddress);
            Controls.Add(tbName);
            Controls.Add(lblName);
            Name = "dlgCreateLicenseKey";
            Text = "Založení elektronického klíče";
            Load += new System.EventHandler(dlgCreateLicenseKey_Load);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(lblName, 0);
            Controls.SetChildIndex(tbName, 0);
            Controls.SetChildIndex(lblServerAddress, 0);
            Controls.SetChildIndex(tbServerAddress, 0);
            Controls.SetChildIndex(lblPortNo, 0);
            Controls.SetChildIndex(tbPortNo, 0);
            Controls.SetChildIndex(lblMainDBName, 0);
            Controls.SetChildIndex(tbMainDBName, 0);
            Controls.SetChildIndex(lblUserName, 0);
            Controls.SetChildIndex(tbUserName, 0);
            Controls.SetChildIndex(lblPassword, 0);
            Controls.SetChildIndex(tbPassword, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
