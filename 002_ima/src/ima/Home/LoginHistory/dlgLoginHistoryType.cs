/*
 * Edits the name of a single login_history_type row, either creating a new row or updating an
 * existing one. The caller calls Setup first: it checks the user's insert right and, for an
 * existing id, loads the stored name into the text box. Setup must run before the form is shown,
 * because Load passes recID to SetTitle. On OK, a non-blank name is written inside a transaction.
 * After an insert, the new key is read back into recID, and DataHasBeenChanged tells the caller to
 * reload.
 */
namespace ima.Home.LoginHistory
{
    #region

    using System;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;
    using pComponents;
    using pCommon;
    using Utils;

    #endregion

    public class dlgLoginHistoryType : Repository.dlgBase
    {
        #region Fields (5) 

        private pComponents.pLabel pLabel17;
        private pComponents.pTextBox txtName;
        /// <summary>
        /// -1 marks a new record; any other value is the pk_id to load and update, and after a
        /// successful insert it holds the newly created key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only handed to SetTitle during Load; nothing in this class assigns it beyond its
        /// initializer.
        /// </summary>
        public int copyID = -1;
        /// <summary>Set once a save has gone through, so the caller reloads even after a cancel.</summary>
        public bool DataHasBeenChanged = false;
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Fields 

        #region Constructors (1) 

        public dlgLoginHistoryType()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (6) 

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLoginHistoryType));
            this.pLabel17 = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 72);
            this.pPanel1.Size = new System.Drawing.Size(353, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(153, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "PRINT_16x16.png");
            this.imlGridMenu.Images.SetKeyName(1, "_2.png");
            this.imlGridMenu.Images.SetKeyName(2, "_4.png");
            this.imlGridMenu.Images.SetKeyName(3, "_3.png");
            this.imlGridMenu.Images.SetKeyName(4, "_5.png");
            // 
            // pLabel17
            // 
            this.pLabel17.Int1 = 0;
            this.pLabel17.Location = new System.Drawing.Point(12, 16);
            this.pLabel17.Name = "pLabel17";
            this.pLabel17.pText1 = "";
            this.pLabel17.pText2 = "";
            this.pLabel17.pText3 = "";
            this.pLabel17.Size = new System.Drawing.Size(330, 15);
            this.pLabel17.TabIndex = 11;
            this.pLabel17.Text = "Titile";
            this.pLabel17.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 34);
            this.txtName.MaxLength = 150;
            this.txtName.Name = "txtName";
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(330, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // dlgLoginHistoryType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 108);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel17);
            this.Controls.Add(this.txtName);
            this.Name = "dlgLoginHistoryType";
            this.Text = "LoginHistoryType";
            this.Load += new System.EventHandler(this.dlgLoginHistoryType_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.pLabel17, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void dlgLoginHistoryType_Load(object sender, EventArgs e)
        {
            // Setup has already stored the id by the time Load fires, so SetTitle can tell a new
            // record (-1) from an existing one.
            SetTitle(recID, copyID);

            txtName.Focus();
        }

        /// <summary>
        /// Returns 0 on success and -3 when the user lacks the insert right, which is checked even
        /// when editing. Returns -1 when the query reports a nonzero result or anything throws.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (!Functions.GetRightValue("Login_History_Type", Functions.RightValues.CanInsert))
                {
                    gf.pMessage("Lipsesc drepturile de acces!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return -3;
                }

                // For a new record nothing is read, and the name box keeps its empty designer
                // value.
                if (recID != -1)
                {
                    var res = DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM " + GV.gv.IMA_MainDBName + ".login_history_type where pk_id=" + recID, DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (res.BasePackage.Result != 0)
                        return -1;
                    // If no row has this pk_id, Rows[0] throws, and the catch below turns that
                    // into -1.
                    var dr = res.dataSet.Tables[0].Rows[0]; //first page

                    InitValues(dr);
                }
                return 0;
            }
            catch (Exception ex1)
            {
                // Rolls back through the shared DBUtils transaction before logging, so a failed
                // load leaves no open transaction behind.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("EXCEPTION " + ex1.Message);
                return -1;
            }
        }

        private void InitValues(System.Data.DataRow dr)
        {           
            txtName.Text = dr["name"].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trim makes a name of only spaces, such as "   ", count as empty, so it is rejected
            // like a blank one.
            if (txtName.Text.Trim() == "")
            {
                gf.pMessage("Complectaţi câmpul Titlul pagini!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return;
            }

            MySqlCommand cmd = null;

            // Both branches pass the name as the @name parameter; only recID and the database name
            // are built into the SQL text.
            if (recID != -1)
            {
                cmd = DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText = " Update " + GV.gv.IMA_MainDBName + ".login_history_type set name=@name where pk_id=" + recID;
            }
            else
            {
                cmd = DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText = " insert into " + GV.gv.IMA_MainDBName + ".login_history_type (name) values (@name) ";
            }
            MySqlParameter param = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@name", txtName.Text));

            try
            {
                var trRes = DatabaseUtils.DBUtils.BeginTransaction();
                // The command must be attached to the transaction DBUtils just opened, so that
                // Commit or Rollback below covers it.
                cmd.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int res = cmd.ExecuteNonQuery();
                // The key is read before Commit, inside the same transaction as the insert, so
                // recID changes from -1 to the stored row's pk_id.
                if (recID == -1)
                    recID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".login_history_type", "pk_id");
                DatabaseUtils.DBUtils.Commit();
                DelRecOnExit = false;
                DataHasBeenChanged = true;
            }
            catch (Exception ex1)
            {
                DatabaseUtils.DBUtils.Rollback();                
                // On a duplicate-key error the dialog stays open, with focus on the name, so the
                // user can enter another; any other error is only logged.
                if (Functions.IsDuplicate(ex1.Message))
                {
                    txtName.Focus();
                    return;
                }
                else
                    FileUtils.WriteInLogIMA("EXCEPTION " + ex1.Message);
            }
            DialogResult = DialogResult.OK;

        }
        #endregion Methods 
    }
}
