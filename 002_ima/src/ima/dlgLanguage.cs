/*
 * Edits one row of the language table in a dialog. Setup(id) either leaves the form empty for a
 * new row (-1) or loads that row into the text boxes. It should run before the form loads, since
 * Load builds the title from recID. Each edit of a name box rebuilds a read-only preview. OK saves
 * inside a transaction, stores a new row's id in recID and closes with OK only after a commit.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Repository;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

#endregion

namespace ima
{
    public class dlgLanguage : dlgBase
    {
        #region Fields
        private pTextBox tbShortName;
        private pLabel lblShortName;
        private pTextBox tbPreview;
        private pTextBox tbCode;
        private pLabel lblPreview;
        private pLabel lblLongName;
        private pTextBox tbLongName;
        public int recID = -1; //jestli je -1 záznam je nový, jinak je zná záznamu na kterém pracujeme   
        /// <summary>
        /// Only passed on to SetTitle here; nothing in this file changes it from -1.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;
        #endregion Fields


        #region Constructors (1)

        public dlgLanguage()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods


        private void dlgLanguage_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            tbShortName.Focus();
        }

        /// <summary>
        /// Returns 0 on success, including id -1 where no query runs. Returns -1 when the query
        /// reports a nonzero Result or anything throws; a throw is also rolled back and logged.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                if (recID != -1)
                {
                    TDataSetStruct ds;
                    DataRow dr;

                    ds = DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".language WHERE id = " + recID.ToString(),
                        DBUtils.CustomCommandTimeOut_Lock);

                    if (ds.BasePackage.Result != 0)
                        return -1;

                    // An id with no row makes Rows[0] throw, which lands in the catch and returns
                    // -1.
                    dr = ds.dataSet.Tables[0].Rows[0];

                    showForm(dr);
                }
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Setup in Język:" + ex.Message);
                return -1;
            }
            return 0;

        }

        private void showForm(DataRow dr)
        {
            // tbCode is filled first, so the name assignments below fire displayName with the code
            // already present. The code is display-only and is never written back.
            tbCode.Text = dr["nCode"].ToString();
            tbShortName.Text = dr["nName"].ToString();
            tbLongName.Text = dr["nFullName"].ToString();
        }


        void btnSave_Click(object sender, EventArgs e)
        {

            // A short name of only spaces counts as empty; the long name may stay blank.
            if (tbShortName.Text.Trim() == "")
            {

                DialogResult dr = gf.pMessage("Krátký název musí být vyplněn.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbShortName.Focus();
                return;
            }

            #region ULOŽENÍ DATA


            var cmd = DBUtils.CommandUpdate();

            // Only recID is built into the SQL text, as an int; both names travel as parameters.
            // When recID is -1 a new row is inserted instead of updated.
            cmd.CommandText = recID == -1
                ? "INSERT INTO " + GV.gv.IMA_MainDBName + ".language (nName, nFullName) VALUES (@nName, @nFullName)"
                : "UPDATE " + GV.gv.IMA_MainDBName + ".language SET nName = @nName, nFullName = @nFullName WHERE id = " + recID.ToString();

            cmd.Parameters.Add(DBUtils.GetDBParamString("nName", tbShortName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("nFullName", tbLongName.Text));




            try
            {

                TTransactionStruct tr = DBUtils.BeginTransaction();
                // The command must join the transaction just opened so that the write, the key
                // lookup and the commit or rollback act together.
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();


                // After an insert, recID holds the new row's id, which the caller can read once
                // the dialog returns OK.
                if (this.recID == -1)
                    this.recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".language", "id");

                DBUtils.Commit();

                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct bs = DatabaseUtils.DBUtils.Rollback();
                // A duplicate is not logged; focus returns to the short name and the dialog stays
                // open for correction.
                if (Functions.IsDuplicate(ex.Message))
                {
                    tbShortName.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("Chyba v zápisu do tabulky Language:" + ex.Message);
                return;
            }
            #endregion

            // Any other failure has already been rolled back, logged and returned; only a
            // successful save reaches this line and the dialog closes with OK.
            this.DialogResult = DialogResult.OK;
        }

        void displayName(object sender, EventArgs e)
        {
            // For example, short "en", code "EN" and long "English" give "en (EN) English".
            this.tbPreview.Text = string.Format("{0} ({1}) {2}", tbShortName.Text, tbCode.Text, tbLongName.Text);
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires OK to btnSave_Click and both editable name boxes to
        /// displayName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLanguage));
            this.tbShortName = new pComponents.pTextBox();
            this.lblShortName = new pComponents.pLabel();
            this.tbPreview = new pComponents.pTextBox();
            this.tbCode = new pComponents.pTextBox();
            this.lblPreview = new pComponents.pLabel();
            this.lblLongName = new pComponents.pLabel();
            this.tbLongName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 268);
            this.pPanel1.Size = new System.Drawing.Size(717, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(517, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // tbShortName
            // 
            this.tbShortName.BackColor = System.Drawing.Color.White;
            this.tbShortName.DefaultValue = double.NaN;
            this.tbShortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbShortName.Location = new System.Drawing.Point(12, 27);
            this.tbShortName.MaxLength = 400;
            this.tbShortName.Name = "tbShortName";
            this.tbShortName.pColor = System.Drawing.Color.White;
            this.tbShortName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbShortName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbShortName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbShortName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbShortName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbShortName.pText1 = "";
            this.tbShortName.pText2 = "";
            this.tbShortName.pText3 = "";
            this.tbShortName.pType = TEditType.etText;
            this.tbShortName.Size = new System.Drawing.Size(693, 22);
            this.tbShortName.TabIndex = 0;
            this.tbShortName.Value = "";
            this.tbShortName.TextChanged += new System.EventHandler(this.displayName);
            // 
            // lblShortName
            // 
            this.lblShortName.Int1 = 0;
            this.lblShortName.Location = new System.Drawing.Point(12, 9);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.pText1 = "";
            this.lblShortName.pText2 = "";
            this.lblShortName.pText3 = "";
            this.lblShortName.Size = new System.Drawing.Size(330, 15);
            this.lblShortName.TabIndex = 5;
            this.lblShortName.Text = "nName";
            this.lblShortName.UseCompatibleTextRendering = true;
            // 
            // tbPreview
            // 
            this.tbPreview.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbPreview.DefaultValue = double.NaN;
            this.tbPreview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbPreview.Location = new System.Drawing.Point(12, 170);
            this.tbPreview.MaxLength = 400;
            this.tbPreview.Multiline = true;
            this.tbPreview.Name = "tbPreview";
            this.tbPreview.pColor = System.Drawing.Color.White;
            this.tbPreview.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPreview.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPreview.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPreview.pReadOnly = true;
            this.tbPreview.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbPreview.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPreview.pText1 = "";
            this.tbPreview.pText2 = "";
            this.tbPreview.pText3 = "";
            this.tbPreview.pType = TEditType.etText;
            this.tbPreview.ReadOnly = true;
            this.tbPreview.Size = new System.Drawing.Size(693, 80);
            this.tbPreview.TabIndex = 6;
            this.tbPreview.TabStop = false;
            this.tbPreview.Value = "";
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbCode.DefaultValue = double.NaN;
            this.tbCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.Location = new System.Drawing.Point(12, 115);
            this.tbCode.MaxLength = 400;
            this.tbCode.Name = "tbCode";
            this.tbCode.pColor = System.Drawing.Color.White;
            this.tbCode.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCode.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.pReadOnly = true;
            this.tbCode.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbCode.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbCode.pText1 = "";
            this.tbCode.pText2 = "";
            this.tbCode.pText3 = "";
            this.tbCode.pType = TEditType.etText;
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(693, 22);
            this.tbCode.TabIndex = 7;
            this.tbCode.TabStop = false;
            this.tbCode.Value = "";
            // 
            // lblPreview
            // 
            this.lblPreview.Int1 = 0;
            this.lblPreview.Location = new System.Drawing.Point(12, 152);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.pText1 = "";
            this.lblPreview.pText2 = "";
            this.lblPreview.pText3 = "";
            this.lblPreview.Size = new System.Drawing.Size(330, 15);
            this.lblPreview.TabIndex = 8;
            this.lblPreview.Text = "Náhled";
            this.lblPreview.UseCompatibleTextRendering = true;
            // 
            // lblLongName
            // 
            this.lblLongName.Int1 = 0;
            this.lblLongName.Location = new System.Drawing.Point(12, 58);
            this.lblLongName.Name = "lblLongName";
            this.lblLongName.pText1 = "";
            this.lblLongName.pText2 = "";
            this.lblLongName.pText3 = "";
            this.lblLongName.Size = new System.Drawing.Size(330, 15);
            this.lblLongName.TabIndex = 10;
            this.lblLongName.Text = "nFullName";
            this.lblLongName.UseCompatibleTextRendering = true;
            // 
            // tbLongName
            // 
            this.tbLongName.BackColor = System.Drawing.Color.White;
            this.tbLongName.DefaultValue = double.NaN;
            this.tbLongName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbLongName.Location = new System.Drawing.Point(12, 76);
            this.tbLongName.MaxLength = 400;
            this.tbLongName.Name = "tbLongName";
            this.tbLongName.pColor = System.Drawing.Color.White;
            this.tbLongName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLongName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbLongName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLongName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbLongName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbLongName.pText1 = "";
            this.tbLongName.pText2 = "";
            this.tbLongName.pText3 = "";
            this.tbLongName.pType = TEditType.etText;
            this.tbLongName.Size = new System.Drawing.Size(693, 22);
            this.tbLongName.TabIndex = 9;
            this.tbLongName.Value = "";
            this.tbLongName.TextChanged += new System.EventHandler(this.displayName);
            // 
            // dlgLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 304);
            this.ControlBox = true;
            this.Controls.Add(this.lblLongName);
            this.Controls.Add(this.tbLongName);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbPreview);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.tbShortName);
            this.Name = "dlgLanguage";
            this.Text = "Jazyk";
            this.Load += new System.EventHandler(this.dlgLanguage_Load);
            this.Controls.SetChildIndex(this.tbShortName, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblShortName, 0);
            this.Controls.SetChildIndex(this.tbPreview, 0);
            this.Controls.SetChildIndex(this.tbCode, 0);
            this.Controls.SetChildIndex(this.lblPreview, 0);
            this.Controls.SetChildIndex(this.tbLongName, 0);
            this.Controls.SetChildIndex(this.lblLongName, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Methods

    }
}
