using System.Windows.Forms;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
    public partial class dlgCRMTaskMessage : Repository.dlgBase
    {
        // *** DATA MEMBERS ***

        // Identification:
        public int recID = -1; // <0 new record
        public int copyID = -1;
        public int TaskID = -1;

        // *** PRIVATE DATA MEMBERS ***

        private System.ComponentModel.IContainer components = null;

        // *** CONSTRUCTION/DESTRUCTION 

        public dlgCRMTaskMessage()
        {
            InitializeComponent();
        }

        private void dlgcReviewed_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            memAccept.Focus();
        }

        /// <summary>
        /// Вызывается перед самой формой
        /// </summary>
        /// <param name="taskID"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Setup(int taskID, int id)
        {
            try
            {

                recID = id;
                TaskID = taskID;

                return 0;
            }
            catch (System.Exception e)
            {
                TBaseStruct TBS = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR - dReviewed.SetUp - Exception " + e.Message);
                return -1;
            }
        }

        private void bnOK_Click(object sender, System.EventArgs e)
        {
            // Для транзакции
            TBaseStruct TBS;
            TTransactionStruct TS = new TTransactionStruct();
            System.Data.Common.DbCommand command = null;

            if (memAccept.Text.Trim() == "")
            {
                DialogResult dresult = gf.pMessage("Message empty!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                memAccept.Focus();
                return;
            }
            // Вход в транзакцию
            try
            {
                command = DatabaseUtils.DBUtils.CommandInsert();
                command.CommandText = @"INSERT INTO CRMTasksagreeing (taskID, userID, message)
                                        VALUES (?taskID, ?userID, ?message)";

                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?taskID", TaskID));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?userID", GV.gv.UserData.ID));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?message", memAccept.Text));

                TS = DatabaseUtils.DBUtils.BeginTransaction();
                command.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                int x = command.ExecuteNonQuery();
                
                recID = (int)DatabaseUtils.DBUtils.ReturnPK("CRMTasksagreeing", "ID");

                // Выход из транзакции
                TBS = DatabaseUtils.DBUtils.Commit(Name + ".cs");
            }
            catch (System.Exception E)
            {
                TBS = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR - ReviewTask.Save - Exception " + E.Message);
            }
            DialogResult = DialogResult.OK;
        }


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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCRMTaskMessage));
            this.pLabel1 = new pLabel();
            this.memAccept = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 192);
            this.pPanel1.Size = new System.Drawing.Size(372, 36);
            this.btnOK.Click += new System.EventHandler(this.bnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(162, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 23);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Комментарии";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // memAccept
            // 
            this.memAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.memAccept.BackColor = System.Drawing.Color.White;
            this.memAccept.DefaultValue = double.NaN;
            this.memAccept.Font = new System.Drawing.Font("Roboto", 9F);
            this.memAccept.Location = new System.Drawing.Point(12, 35);
            this.memAccept.Multiline = true;
            this.memAccept.Name = "memAccept";
            this.memAccept.pColor = System.Drawing.Color.White;
            this.memAccept.pFont = new System.Drawing.Font("Roboto", 9F);
            this.memAccept.pNegativeColor = System.Drawing.Color.MistyRose;
            this.memAccept.pNegativeFont = new System.Drawing.Font("Roboto", 9F);
            this.memAccept.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.memAccept.pReadOnlyFont = new System.Drawing.Font("Roboto", 9F);
            this.memAccept.pText1 = "";
            this.memAccept.pText2 = "";
            this.memAccept.pText3 = "";
            this.memAccept.pType = TEditType.etText;
            this.memAccept.Size = new System.Drawing.Size(346, 143);
            this.memAccept.TabIndex = 4;
            this.memAccept.Value = "";
            // 
            // dlgcReviewed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 228);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.memAccept);
            this.Name = "dlgcReviewed";
            this.Text = "Комментарии";
            this.Load += new System.EventHandler(this.dlgcReviewed_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.memAccept, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private pLabel pLabel1;
        private pTextBox memAccept;
    }
}
