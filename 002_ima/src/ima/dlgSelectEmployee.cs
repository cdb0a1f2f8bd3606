/*
 * Shows a modal dialog for picking one employee from a combo box that is filled from SQL. The
 * caller sets recID and copyID, then calls Setup to fill the list and show or hide the technician
 * box, and then shows the dialog. The add button opens an employee editor and reselects the new
 * record. The checkbox refills the list. OK is accepted only for a selected value of at least 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pCommon;
using pComponents;
using Repository;
using Utils;

namespace ima
{
	/// <summary>
    /// Select Employee from combo
	/// </summary>
    public class dlgSelectEmployee : dlgBase
    {
        pToolButton btnAddItem;
        public pComboBox cbxEmployee;
        public pLabel pLabel109;
        public pCheckBox chbIsTehnician;
        private pCheckBox chbIsEmployed;

        public int recID = -1;
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;
		
		public dlgSelectEmployee()
		{
            InitializeComponent();
		}

        public int Setup(bool ShowTehnician)
        {
            return Setup("", ShowTehnician);
        }


        public int Setup(string Filter, bool ShowTehnician)
        {
            // Filter is passed through string.Format into the SQL text built for recID, so an
            // empty Filter only fills any placeholder with nothing.
            Functions.FillCombo(cbxEmployee, "Empl_ID", "Empl_Name", string.Format(gc.EmployeeComboSQLformat(recID,false), Filter), false, true);
            chbIsTehnician.Visible = ShowTehnician;
            return 0;
        }



        private void btnAddItem_Click(object sender, EventArgs e)
		{
            HotelEvents.dlgEmployeeSimple dlgRec = new HotelEvents.dlgEmployeeSimple();
            try
            {
                // SyncGrid stays off while the child dialog is open, and the finally block turns
                // it back on even after an error.
                SyncGrid = false;
                int iRez = dlgRec.Setup(-1);
                if (iRez == 0)
                {
                    if (dlgRec.ShowDialog() == DialogResult.OK)
                    {
                        // The list is refilled so that the newly saved record exists before it is
                        // selected by its recID.
                        Functions.FillCombo(cbxEmployee, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null,false), false, true);
                        cbxEmployee.SelectedValue = dlgRec.recID;
                    }
                }
                else if (iRez == -1)
                    Functions.ShowInsertError();
            }
            catch (Exception Ex)
            {
                DialogResult rDialog = Utils.gf.pMessage("bd_Error", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Eroare: " + Ex.Message);
            }
            finally 
            {
                SyncGrid = true; dlgRec.Dispose(); 
            }
		}

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Values below 1 count as no selection, so the dialog stays open.
            if (Functions.ComboSelValue(cbxEmployee) < 1)
            {
                Utils.gf.pMessage("e_mustSelect", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cbxEmployee.Focus();
            }
            else
                DialogResult = DialogResult.OK;
        }

        private void dlgSelectEmployee_Load(object sender, EventArgs e)
        {
            // recID and copyID must be set before the dialog is shown, because the title is built
            // from them here.
            SetTitle(recID, copyID);
            cbxEmployee.Focus();
        }

        private void chbIsEmployed_CheckedChanged(object sender, EventArgs e)
        {
            // This refill uses -1 rather than recID and ignores the Filter passed to Setup.
            Functions.FillCombo(cbxEmployee, "Empl_ID", "Empl_Name", 
                gc.EmployeeComboSQL(-1, chbIsEmployed.Checked), true, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectEmployee));
            this.pLabel109 = new pComponents.pLabel();
            this.btnAddItem = new pComponents.pToolButton();
            this.cbxEmployee = new pComponents.pComboBox();
            this.chbIsTehnician = new pComponents.pCheckBox();
            this.chbIsEmployed = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 87);
            this.pPanel1.Size = new System.Drawing.Size(450, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(250, 1);
            this.pPanel3.TabIndex = 0;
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
            // pLabel109
            // 
            this.pLabel109.Int1 = 0;
            this.pLabel109.Location = new System.Drawing.Point(12, 9);
            this.pLabel109.Name = "pLabel109";
            this.pLabel109.pText1 = "";
            this.pLabel109.pText2 = "";
            this.pLabel109.pText3 = "";
            this.pLabel109.Size = new System.Drawing.Size(137, 19);
            this.pLabel109.TabIndex = 106;
            this.pLabel109.Text = "Employee";
            this.pLabel109.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel109.UseCompatibleTextRendering = true;
            // 
            // btnAddItem
            // 
            this.btnAddItem.BackColor = System.Drawing.Color.Transparent;
            this.btnAddItem.BorderColor = System.Drawing.Color.FromArgb(16, 149, 216);
            this.btnAddItem.Checked = false;
            this.btnAddItem.Down = false;
            this.btnAddItem.FlatAppearance.BorderSize = 0;
            this.btnAddItem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(158, 181, 228);
            this.btnAddItem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(198, 211, 239);
            this.btnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddItem.ForeColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.btnAddItem.FormNameToStart = "";
            this.btnAddItem.Image = ((System.Drawing.Image)(resources.GetObject("btnAddItem.Image")));
            this.btnAddItem.Location = new System.Drawing.Point(374, 31);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.RightName = "";
            this.btnAddItem.Size = new System.Drawing.Size(18, 23);
            this.btnAddItem.TabIndex = 105;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.Tag = "AddItem";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // cbxEmployee
            // 
            this.cbxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxEmployee.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEmployee.FormattingEnabled = true;
            this.cbxEmployee.Location = new System.Drawing.Point(12, 32);
            this.cbxEmployee.Name = "cbxEmployee";
            this.cbxEmployee.SearchValueResetInterval = 2000d;
            this.cbxEmployee.Size = new System.Drawing.Size(356, 23);
            this.cbxEmployee.TabIndex = 0;
            this.cbxEmployee.TranslateIt = false;
            // 
            // chbIsTehnician
            // 
            this.chbIsTehnician.Location = new System.Drawing.Point(12, 60);
            this.chbIsTehnician.Name = "chbIsTehnician";
            this.chbIsTehnician.Size = new System.Drawing.Size(344, 20);
            this.chbIsTehnician.TabIndex = 1;
            this.chbIsTehnician.Text = "Technician";
            this.chbIsTehnician.UseVisualStyleBackColor = true;
            // 
            // chbIsEmployed
            // 
            this.chbIsEmployed.Location = new System.Drawing.Point(155, 11);
            this.chbIsEmployed.Name = "chbIsEmployed";
            this.chbIsEmployed.Size = new System.Drawing.Size(213, 20);
            this.chbIsEmployed.TabIndex = 107;
            this.chbIsEmployed.Text = "Employed only";
            this.chbIsEmployed.UseVisualStyleBackColor = true;
            this.chbIsEmployed.CheckedChanged += new System.EventHandler(this.chbIsEmployed_CheckedChanged);
            // 
            // dlgSelectEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 123);
            this.ControlBox = true;
            this.Controls.Add(this.chbIsEmployed);
            this.Controls.Add(this.chbIsTehnician);
            this.Controls.Add(this.pLabel109);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.cbxEmployee);
            this.Name = "dlgSelectEmployee";
            this.Text = "Select employee";
            this.Load += new System.EventHandler(this.dlgSelectEmployee_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbxEmployee, 0);
            this.Controls.SetChildIndex(this.btnAddItem, 0);
            this.Controls.SetChildIndex(this.pLabel109, 0);
            this.Controls.SetChildIndex(this.chbIsTehnician, 0);
            this.Controls.SetChildIndex(this.chbIsEmployed, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
