/*
 * A dialog that adds or edits one row of the DrivingLicenseLimit table. Setup takes the record
 * key, checks the caller's insert right and, when editing, fills the two text boxes from the
 * stored row. On load the form sets its title from recID and copyID and focuses the name box. The
 * OK handler rejects a blank name and, for new rows only, a name that already exists. It then runs
 * a parameterized insert or update in a transaction and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Common;
using System.Data;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using GV;
using pComponents;

namespace ima
{
    public class dlgDrivingLicenseLimit : Repository.dlgBase
    {
        pLabel pLabel1;
        pLabel pLabel2;
        pTextBox pTextBox1;
        pTextBox pTextBox2;
        /// <summary>
        /// Holds -1 for a new record and the row key when editing; a successful insert replaces it
        /// with the new key, which the caller can read afterwards.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used only as an argument to SetTitle here.
        /// </summary>
        public int copyID = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Конструктор пользовательского диалога
        /// </summary>
        public dlgDrivingLicenseLimit()
        {
            InitializeComponent();
        }

        void dlgDrivingLicenseLimit_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            bool fdp = pTextBox1.Focus();
        }

        // id=-1-добавление, id=other-редактирование
        public int Setup(int id)
        {
            try
            {
                recID = id;

                // The CanInsert right is checked for both adding and editing; without it nothing
                // loads and the method returns -3.
                if (!Functions.GetRightValue("DrivingLicenseLimitManager", Functions.RightValues.CanInsert))
                {
                    DialogResult d = gf.pMessage("Недостаточно прав!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3; //Недостаточно прав
                }

                if (recID != -1)
                {
                    // recID is an int, so only digits are concatenated into the query.
                    TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM DrivingLicenseLimit WHERE DrivingLicenseLimitID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0) return -1;
                    // If no row matches, Rows[0] throws and the catch below returns -1.
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];

                    LoadRecord(dr);
                }
                return 0;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error SetupdlgDrivingLicenseLimit" + ex.Message);
                return -1;
            }
        }

        void LoadRecord(DataRow dr)
        {
            pTextBox1.Text = dr["DrivingLicenseLimit"].ToString();
            pTextBox2.Text = dr["DrivingLicenseLimitDescription"].ToString();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty, but the untrimmed text is what gets saved.
            if (pTextBox1.Text.Trim() == "")
            {
                DialogResult d = gf.pMessage("Не введено наименование!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                bool fdp = pTextBox1.Focus();
                return;
            }

            if (recID == -1)
            {
                // The trimmed name is compared with doubled single quotes, so O'B becomes 'O''B'
                // in the literal. Edits skip this check and rely on the duplicate handling when
                // the command runs.
                TDataSetStruct ds = DBUtils.GetDataSet(string.Format("SELECT DrivingLicenseLimit FROM DrivingLicenseLimit WHERE DrivingLicenseLimit='{0}'", pTextBox1.Text.Trim().Replace("'", "''")));
                // If the query failed, reading its tables throws, and the empty catch lets the
                // save proceed unchecked.
                try
                {
                    if (ds.dataSet.Tables[0].Rows.Count > 0)
                    {
                        DialogResult d = gf.pMessage(gv.DuplicateMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                        bool fdp = pTextBox1.Focus();
                        return;
                    }
                }
                catch
                { }
            }


            DbCommand Cmd = null;
            if (recID != -1)
            {
                Cmd = DBUtils.CommandUpdate();
                // The ? markers are positional, so the parameters must be added in the same order
                // as the columns: name first, then description.
                Cmd.CommandText = "Update DrivingLicenseLimit set " +
                                         "DrivingLicenseLimit=?, " +
                                         "DrivingLicenseLimitDescription=? " +
                                         "Where DrivingLicenseLimitID=" + recID.ToString();
            }
            else
            {
                Cmd = DBUtils.CommandInsert();
                Cmd.CommandText = "Insert Into DrivingLicenseLimit (DrivingLicenseLimit," +
                                                    "DrivingLicenseLimitDescription)" +
                                                    "values(?,?) ";
            }

            Cmd.Parameters.Add(DBUtils.GetDBParamString("DrivingLicenseLimit", pTextBox1.Text));
            Cmd.Parameters.Add(DBUtils.GetDBParamString("DrivingLicenseLimitDescription", pTextBox2.Text));

            try
            {
                TTransactionStruct TransactionResult = DBUtils.BeginTransaction();
                Cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;

                int i = Cmd.ExecuteNonQuery();
                // The new key is read inside the transaction, before Commit.
                if (recID == -1) recID = DBUtils.ReturnPK("DrivingLicenseLimit", "DrivingLicenseLimitID");
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct RollbackResult = DBUtils.Rollback();
                // On a duplicate error the dialog stays open with focus on the name and shows no
                // message of its own. Any other error is only logged, and control falls through to
                // the OK result.
                if (Functions.IsDuplicate(ex.Message))
                {
                    bool fdp = pTextBox1.Focus();
                    return;
                }
                else FileUtils.WriteInLogIMA("BtnOKClik in dlgDrivingLicenseLimit" + ex.Message);
            }

            // Setting DialogResult closes the dialog when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Сборка за клиентската (неуправляваната) ресурсна памет.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit dispose, then lets the base
            // dialog free its own controls.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Необходим метод за поддръжка на дизайнера - не променяйте
        /// съдържанието му с редактора за програмен код.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgDrivingLicenseLimit));
            pTextBox1 = new pTextBox();
            pLabel1 = new pLabel();
            pLabel2 = new pLabel();
            pTextBox2 = new pTextBox();

            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();

            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 206);
            pPanel1.Size = new System.Drawing.Size(382, 36);
            pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(btnOK_Click);

            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(172, 1);
            pPanel3.TabIndex = 0;


            grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            imlGridMenu.Images.SetKeyName(0, "crown01.ico");
            imlGridMenu.Images.SetKeyName(1, "vanqB02.ico");
            imlGridMenu.Images.SetKeyName(2, "Excel06.ico");
            imlGridMenu.Images.SetKeyName(3, "DownArrow68_Blue.ico");
            imlGridMenu.Images.SetKeyName(4, "applicationof16_blue.ico");
            // 
            // pTextBox1
            // 
            pTextBox1.BackColor = System.Drawing.Color.White;
            pTextBox1.DefaultValue = double.NaN;
            pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox1.Location = new System.Drawing.Point(12, 30);
            pTextBox1.MaxLength = 5;
            pTextBox1.Name = "pTextBox1";
            pTextBox1.pColor = System.Drawing.Color.White;
            pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox1.pText1 = "";
            pTextBox1.pText2 = "";
            pTextBox1.pText3 = "";
            pTextBox1.pType = TEditType.etText;
            pTextBox1.Size = new System.Drawing.Size(45, 22);
            pTextBox1.TabIndex = 0;
            pTextBox1.Value = "";
            // 
            // pLabel1
            // 
            pLabel1.Int1 = 0;
            pLabel1.Location = new System.Drawing.Point(12, 9);
            pLabel1.Name = "pLabel1";
            pLabel1.pText1 = "";
            pLabel1.pText2 = "";
            pLabel1.pText3 = "";
            pLabel1.Size = new System.Drawing.Size(213, 18);
            pLabel1.TabIndex = 5;
            pLabel1.Text = "DrivingLicenseLimit";
            pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            pLabel2.Int1 = 0;
            pLabel2.Location = new System.Drawing.Point(12, 55);
            pLabel2.Name = "pLabel2";
            pLabel2.pText1 = "";
            pLabel2.pText2 = "";
            pLabel2.pText3 = "";
            pLabel2.Size = new System.Drawing.Size(213, 18);
            pLabel2.TabIndex = 5;
            pLabel2.Text = "DrivingLicenseLimitDescription";
            pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pLabel2.UseCompatibleTextRendering = true;

            // 
            // pTextBox2
            // 
            pTextBox2.BackColor = System.Drawing.Color.White;
            pTextBox2.DefaultValue = double.NaN;
            pTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox2.Location = new System.Drawing.Point(12, 76);
            pTextBox2.MaxLength = 350;
            pTextBox2.Multiline = true;
            pTextBox2.Name = "pTextBox2";
            pTextBox2.pColor = System.Drawing.Color.White;
            pTextBox2.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            pTextBox2.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            pTextBox2.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            pTextBox2.pText1 = "";
            pTextBox2.pText2 = "";
            pTextBox2.pText3 = "";
            pTextBox2.pType = TEditType.etText;
            pTextBox2.Size = new System.Drawing.Size(358, 114);
            pTextBox2.TabIndex = 1;
            pTextBox2.Value = "";
            // 
            // dlgDrivingLicenseLimit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(382, 242);
            ControlBox = true; 
            Controls.Add(pTextBox2);
            Controls.Add(pTextBox1);
            Controls.Add(pLabel2);
            Controls.Add(pLabel1);
            Name = "dlgDrivingLicenseLimit";
            Text = "DrivingLicenseLimit";
            Load += new System.EventHandler(dlgDrivingLicenseLimit_Load);

            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(pLabel1, 0);
            this.Controls.SetChildIndex(pLabel2, 0);
            this.Controls.SetChildIndex(pTextBox1, 0);
            this.Controls.SetChildIndex(pTextBox2, 0);

            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
