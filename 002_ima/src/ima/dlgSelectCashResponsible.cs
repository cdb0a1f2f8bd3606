/*
 * Adds a user as a responsible person for a cash desk. The caller first calls Setup with a record
 * id and a cash id. Setup checks the insert right and fills the combo with users whose subdivision
 * is linked to that cash through core_CashSubdiv. On OK, a selected user is required. The row is
 * then inserted inside a transaction, and after the commit the new key is stored in recID and the
 * dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using pComponents;

namespace ima
{
    public class dlgSelectCashResponsible : dlgBase
    {
        private pComponents.pLabel lblUser;
        private pComponents.pComboBox cmbUserList;
        /// <summary>
        /// Set by Setup, then overwritten with the new core_CashResponsible key after a successful
        /// insert.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Never assigned in this class, so SetTitle receives -1 unless a caller sets it.
        /// </summary>
        public int copyID = -1;
        public int cashID = -1;

        #region Construct/Destruct
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public dlgSelectCashResponsible()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 when the list is filled, -3 when the user lacks the right (the combo then
        /// stays empty), and -1 after a rollback and log entry if the query throws.
        /// </summary>
        public int Setup(int id, int CashID)
        {
            try
            {
                recID = id;
                cashID = CashID;

                if (!Functions.GetRightValue("Cash_AddResponsible", Functions.RightValues.CanInsert))
                {
                    var dlgRes = gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        "");
                    return -3;
                }

                // Each caption is the user's full name, a dash and the subdivision caption, plus
                // the outside user id in parentheses when one exists, so a user with outside id 7
                // ends in " (7)". {0} and {2} name the databases for core_Cash and pmlProgUser.
                Functions.FillCombo(cmbUserList, "ID", "Caption",
                    string.Format(@"SELECT U.ID, 
	                UserOutside = CASE WHEN ISNULL(UO.UserID, '') = '' THEN '' ELSE ' (' + LTRIM(UO.UserID) + ')' END, 
                    Caption = dbo.fncProgUser_GetFName(U.ID) + ' - ' + S.Caption + CASE WHEN ISNULL(UO.UserID, '') = '' THEN '' ELSE ' (' + LTRIM(UO.UserID) + ')' END
                    FROM {0}.dbo.core_Cash CH
                    JOIN core_CashSubdiv CSD ON CSD.CashID = CH.ID
                    JOIN {2}.dbo.pmlProgUser U ON U.Subdiv = CSD.SubdivID 
                    LEFT JOIN pmlUserOutside UO ON UO.UserID = U.ID
                    JOIN org_Subdiv S ON S.ID = U.Subdiv
                    WHERE CH.ID = {1} ORDER BY Caption", GV.gv.IMA_MainDBName, cashID, GV.gv.DataCatalog_Current), false, true);
                return 0;
            }
            catch (Exception ex)
            {
                var Res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA($"Error: Setup > {ex.Message}");
                return -1;
            }
        }

        private void dlgSelectCashResponsible_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            cmbUserList.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A value below 1 means no user is chosen, so nothing is inserted and focus returns to
            // the combo.
            if (Functions.ComboSelValue(cmbUserList) < 1)
            {
                var Res = gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                var r = cmbUserList.Focus();
                return;
            }

            var cmd = DBUtils.CommandInsert();
            cmd.CommandText = @"INSERT INTO core_CashResponsible(CashID, UserID, LNG_ID) VALUES (@CashID, @UserID, @LNG_ID)";
            var CashID = cmd.Parameters.Add(DBUtils.GetDBParamInt32("@CashID", cashID));
            var UserID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@UserID", cmbUserList.SelectedValue));
            // LNG_ID records the logged-in user who makes the assignment.
            var LNG_ID = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@LNG_ID", GV.gv.UserData.ID));

            try
            {
                Definitions.TTransactionStruct RestT = DBUtils.BeginTransaction();
                // The command has to join the shared transaction so that Commit or Rollback covers
                // the insert.
                cmd.Transaction = DBUtils.dbTransaction;
                int a = cmd.ExecuteNonQuery();

                // Read before Commit, while still inside the transaction.
                recID = DBUtils.ReturnPK("core_CashResponsible", "@ID");
                Definitions.TBaseStruct Res = DBUtils.Commit(this.Name + ".btnOK_Click");

                // Cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct Res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgSelectCashResponsible.btnOK_Click: " + ex.Message);
                Functions.ShowInsertError();
                return;
            }

            // The dialog closes with OK only after the insert was committed; a failed insert is
            // rolled back, logged and reported, and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectCashResponsible));
            this.lblUser = new pComponents.pLabel();
            this.cmbUserList = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 63);
            this.pPanel1.Size = new System.Drawing.Size(282, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(72, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Cursor_16.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Edit_16.ico");
            this.imlGridMenu.Images.SetKeyName(2, "Remove_16.ico");
            this.imlGridMenu.Images.SetKeyName(3, "refresh_16.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Select_16.ico");
            // 
            // lblUser
            // 
            this.lblUser.Int1 = 0;
            this.lblUser.Location = new System.Drawing.Point(12, 9);
            this.lblUser.Name = "lblUser";
            this.lblUser.pText1 = "";
            this.lblUser.pText2 = "";
            this.lblUser.pText3 = "";
            this.lblUser.Size = new System.Drawing.Size(255, 15);
            this.lblUser.TabIndex = 108;
            this.lblUser.Text = "Responsible person";
            this.lblUser.UseCompatibleTextRendering = true;
            // 
            // cmbUserList
            // 
            this.cmbUserList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbUserList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserList.FormattingEnabled = true;
            this.cmbUserList.Location = new System.Drawing.Point(12, 27);
            this.cmbUserList.Name = "cmbUserList";
            this.cmbUserList.Size = new System.Drawing.Size(255, 22);
            this.cmbUserList.TabIndex = 0;
            this.cmbUserList.TranslateIt = false;
            // 
            // dlgSelectCashResponsible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 99);
            this.ControlBox = true;
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.cmbUserList);
            this.Name = "dlgSelectCashResponsible";
            this.Text = "Cash responsible";
            this.Load += new System.EventHandler(this.dlgSelectCashResponsible_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cmbUserList, 0);
            this.Controls.SetChildIndex(this.lblUser, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
