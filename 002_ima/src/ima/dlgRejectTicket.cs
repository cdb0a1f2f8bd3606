/*
 * Dialog for rejecting a ticket line. Setup stores the ticket id and loads the employee list. The
 * user then picks reject or rework, an optional employee and two comments, and OK runs an update
 * command inside one database transaction. The update and the ending of the ticket's schedule are
 * committed together. On failure they are rolled back, the error is logged and a message is shown.
 */
using System;
using System.Windows.Forms;
using pComponents;
using System.Data.Common;
using DatabaseUtils;
using Utils.Definitions;
using Utils;

namespace ima
    {
    public class dlgRejectTicket : Repository.dlgBase
        {
        private pRadioButton rbReject;
        private pRadioButton rbRework;
        private pLabel pLabel1;
        private pLabel pLabel4;
        private pMultiColumnCombo cbEmployee;
        private pLabel pLabel3;
        private pTextBox tbCustomerComment;
        private pTextBox tbComment;
        /// <summary>
        /// Holds the id passed to Setup and stays -1 until Setup is called, so Setup must run
        /// before OK is pressed.
        /// </summary>
        private int iTicketID=-1;
        public int recID=-1;
        private System.ComponentModel.IContainer components = null;

        public dlgRejectTicket()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Call this before showing the dialog: it stores the id and fills cbEmployee with
        /// ID/FullName pairs from the employee SQL.
        /// </summary>
        public void Setup(int TicketID)
            {
            iTicketID = TicketID;

            Functions.FillMultiColumnCombo(cbEmployee, "ID", "FullName", gc.EmployeeComboSQL(null, false), false, true);
            }

        private void dlgRejectTicket_Load(object sender, EventArgs e)
            {
            bool x = rbReject.Focus();
            }

        private void btnOK_Click(object sender, EventArgs e)
            {
            // Answering No leaves the dialog open with nothing written.
            if (gf.pMessage("Confirm rejection of ticket line?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.No)
                return;

            try
                {
                DbCommand cmd = DBUtils.CommandUpdate();

                cmd.CommandText =    "UPDATE tickets SET TypeTicketID="+iTicketID;
                // Reject maps to 0 and rework to 1 in p090; rbReject is checked by default, so
                // without a change the value is 0.
                if (rbReject.Checked)
                    {
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("p090", 0));
                    }
                else
                    {
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("p090", 1));
                    }
                // The employee is optional, and SelectedValue is passed unchecked to the parameter
                // helper.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p092", cbEmployee.SelectedValue));
                cmd.Parameters.Add(DBUtils.GetDBParamString("p091", tbCustomerComment.Text));
                cmd.Parameters.Add(DBUtils.GetDBParamString("p093", tbComment.Text));
                TTransactionStruct tr = DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int iAffected = cmd.ExecuteNonQuery();

                // This runs before Commit, so an exception here reaches the catch and the rollback
                // instead of the commit.
                ticketOperationFunctions.endSchedule(iTicketID, 6);

                TBaseStruct ts = DBUtils.Commit();

                // DialogResult is set only on success, so after a failure the dialog stays open
                // for another try.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            catch (Exception ex1)
                {
                TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("[JOBCARD-REJECT]" + ex1.Message);
                DialogResult dr = gf.pMessage("Could not create document at the moment. Please try again later.", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                }
            }

        private void tbComment_Enter(object sender, EventArgs e)
            {
            // While the multiline comment has focus, Enter does not click OK; tbComment_Leave
            // restores btnOK as the accept button.
            AcceptButton = null;
            }
        private void tbComment_Leave(object sender, EventArgs e)
            {
            AcceptButton = btnOK;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRejectTicket));
            this.rbReject = new pComponents.pRadioButton();
            this.rbRework = new pComponents.pRadioButton();
            this.cbEmployee = new pComponents.pMultiColumnCombo();
            this.pLabel3 = new pComponents.pLabel();
            this.tbCustomerComment = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.tbComment = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 426);
            this.pPanel1.Size = new System.Drawing.Size(831, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(631, 1);
            this.pPanel3.TabIndex = 0;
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
            // rbReject
            // 
            this.rbReject.Checked = true;
            this.rbReject.Location = new System.Drawing.Point(12, 12);
            this.rbReject.Name = "rbReject";
            this.rbReject.Size = new System.Drawing.Size(343, 20);
            this.rbReject.TabIndex = 0;
            this.rbReject.TabStop = true;
            this.rbReject.Text = "Reject. Employee is not working on the job due to reasons such as sickness, trainin" +
                "g etc.";
            this.rbReject.UseVisualStyleBackColor = true;
            // 
            // rbRework
            // 
            this.rbRework.Location = new System.Drawing.Point(12, 38);
            this.rbRework.Name = "rbRework";
            this.rbRework.Size = new System.Drawing.Size(343, 20);
            this.rbRework.TabIndex = 1;
            this.rbRework.Text = "Rework, rectification or downtime";
            this.rbRework.UseVisualStyleBackColor = true;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbEmployee.columnNames")));
            this.cbEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.Location = new System.Drawing.Point(12, 90);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(383, 23);
            this.cbEmployee.TabIndex = 2;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 177);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(343, 17);
            this.pLabel3.TabIndex = 5;
            this.pLabel3.Text = "Comment";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // tbCustomerComment
            // 
            this.tbCustomerComment.BackColor = System.Drawing.Color.White;
            this.tbCustomerComment.DefaultValue = double.NaN;
            this.tbCustomerComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCustomerComment.Location = new System.Drawing.Point(12, 140);
            this.tbCustomerComment.Name = "tbCustomerComment";
            this.tbCustomerComment.pColor = System.Drawing.Color.White;
            this.tbCustomerComment.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCustomerComment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbCustomerComment.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCustomerComment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbCustomerComment.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbCustomerComment.pText1 = "";
            this.tbCustomerComment.pText2 = "";
            this.tbCustomerComment.pText3 = "";
            this.tbCustomerComment.pType = TEditType.etText;
            this.tbCustomerComment.Size = new System.Drawing.Size(383, 22);
            this.tbCustomerComment.TabIndex = 3;
            this.tbCustomerComment.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 70);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(343, 17);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Employee to whom this concerns (optional)";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 120);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(343, 17);
            this.pLabel4.TabIndex = 4;
            this.pLabel4.Text = "Customer comment";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // tbComment
            // 
            this.tbComment.BackColor = System.Drawing.Color.White;
            this.tbComment.DefaultValue = double.NaN;
            this.tbComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbComment.Location = new System.Drawing.Point(12, 197);
            this.tbComment.Multiline = true;
            this.tbComment.Name = "tbComment";
            this.tbComment.pColor = System.Drawing.Color.White;
            this.tbComment.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbComment.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbComment.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbComment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbComment.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbComment.pText1 = "";
            this.tbComment.pText2 = "";
            this.tbComment.pText3 = "";
            this.tbComment.pType = TEditType.etText;
            this.tbComment.Size = new System.Drawing.Size(807, 221);
            this.tbComment.TabIndex = 4;
            this.tbComment.Value = "";
            this.tbComment.Enter += new System.EventHandler(this.tbComment_Enter);
            this.tbComment.Leave += new System.EventHandler(this.tbComment_Leave);
            // 
            // dlgRejectTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 462);
            this.ControlBox = true;
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.tbCustomerComment);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.rbRework);
            this.Controls.Add(this.rbReject);
            this.Name = "dlgRejectTicket";
            this.Text = "Reject Job";
            this.Load += new System.EventHandler(this.dlgRejectTicket_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbReject, 0);
            this.Controls.SetChildIndex(this.rbRework, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.cbEmployee, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.tbCustomerComment, 0);
            this.Controls.SetChildIndex(this.tbComment, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        #endregion
        }
    }
