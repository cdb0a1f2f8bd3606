using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using System.ComponentModel;


namespace ima
{
    public class dlgSelectPhoneNumberType : Repository.dlgBase
    {
        public pComponents.pRadioButton rbPartner;
        public pComponents.pRadioButton rbEmployee;
        TabPage pTabPage3;
        TabPage pTabPage4;
        pComponents.pTabControl pTabC;
        pComponents.pPanel pPanel2;
        pComponents.pComboBox cbPartnerAddress;
        pComponents.pLabel pLabel3;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        pComponents.pPanel pPanel12;
        pComponents.pButton btnSelEmplPartnerAddress;
        pComponents.pLabel pLabel5;
        pComponents.pMultiColumnCombo mltiCombPrtnAdd;
        pComponents.pPanel pPanel15;
        pComponents.pLabel pLabel4;
        pComponents.pComboBox cbPartnerEmployee;
        pComponents.pButton btnSelPrtnEmplAdd;
        pComponents.pPanel pPanel16;
        pComponents.pButton btnSelFinal;
        pComponents.pLabel pLabel2;
        pComponents.pMultiColumnCombo mltComboEmployeeAddPAdd;
        pComponents.pPanel pPanel14;
        pComponents.pLabel pLabel6;
        pComponents.pComboBox cbEmployee;
        pComponents.pButton btnSelEmpl;
        pComponents.pPanel pPanel13;
        pComponents.pButton btnSelPrtnEmpl;
        pComponents.pLabel pLabel8;
        pComponents.pMultiColumnCombo multiColumnComboEmplAddress;
        public pComponents.pLabel pLabel1;
        #region global
        public bool isFromSetup = false;
        public bool isFromPartnerAddressSetup = false;
        public bool isFromPartnerContactSetup = false;
        public int selectedID = -1;
        public bool SelectedIsAddressID = false;//=false -> AssignToEmployeeID
        public bool SelectedIsEmplID = false;
        public int currentEmployeeID = -1;
        public int currentAddressID = -1;
        #endregion
        private System.ComponentModel.IContainer components = null;

        public dlgSelectPhoneNumberType()
        {
            InitializeComponent();
        }
        public int Setup(int CurrentEmployeeID,int CurrentAddressID)
        {
            currentAddressID = CurrentAddressID;
            currentEmployeeID = CurrentEmployeeID;
            isFromSetup = true;
            Functions.FillCombo(cbPartnerAddress, A.Sql.PartnerAddressesOnly, A.Name.PartnerAddress, Functions.AddressNameSQL(), false, true);
            Functions.FillCombo(cbEmployee, A.Sql.Employees, A.Name.pEmployee, string.Format("SELECT m.ID,{0} FROM dbo.pEmployee m", Functions.EmployeeNameSQL("m", A.Name.pEmployee, "pName")), false, true);
            isFromSetup = false;
            return 0;
        }

        #region event
        private void dlgSelectPhoneNumberType_Load(object sender, EventArgs e)
        {
            pTabC.HideTabs = true;
        }

        private void rbEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEmployee.Checked)
            {
                pTabC.SelectedTab = pTabPage3;
                cbEmployee.Focus();
            }
        }

        private void rbPartner_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPartner.Checked)
            {
                pTabC.SelectedTab = pTabPage4;
                cbPartnerAddress.Focus();
            }
        }

        private void cbEmployee_SelectedValueChanged(object sender, EventArgs e)
        {
            int lastSelectedEmplID;
            DataSet d;
            if (!isFromSetup)
            {
                if (Functions.ComboSelValue(cbEmployee) > 0)
                {
                    pPanel13.Visible = true;
                    lastSelectedEmplID = Functions.ComboSelValue(cbEmployee);
                    d = Contact.AddressDataSet(-1, lastSelectedEmplID, true, null);
                    Functions.FillMultiColumnCombo(multiColumnComboEmplAddress, A.Name.pName, A.Name.pStreet, d, false, true);
                }
                else pPanel13.Visible = false;
            }
        }

        private void cbPartnerAddress_SelectedValueChanged(object sender, EventArgs e)
        {
            int lastSelectedPartnerID;
            DataSet d;
            if (!isFromSetup)
            {
                if (Functions.ComboSelValue(cbPartnerAddress) > 0)
                {
                    pPanel12.Visible = true;
                    pPanel15.Visible = false;
                    pPanel16.Visible = false;
                    lastSelectedPartnerID = Functions.ComboSelValue(cbPartnerAddress);
                    d = Contact.AddressDataSet(lastSelectedPartnerID, -1, true, null);
                    isFromPartnerAddressSetup = true;
                    Functions.FillMultiColumnCombo(mltiCombPrtnAdd, A.Name.pName, A.Name.pStreet, d, false, true);
                    isFromPartnerAddressSetup = false;
                }
                else
                {
                    pPanel12.Visible = false;
                    pPanel15.Visible = false;
                    pPanel16.Visible = false;
                }
            }
        }

        private void mltiCombPrtnAdd_SelectedValueChanged(object sender, EventArgs e)
        {
            int lastSelectedPartnerAddressID;
            string assignedTo;
            if (!isFromPartnerAddressSetup)
            {
                if (Functions.ComboSelValue(mltiCombPrtnAdd) > 0)
                {
                    pPanel15.Visible = true;
                    pPanel16.Visible = false;
                    lastSelectedPartnerAddressID = Functions.ComboSelValue(mltiCombPrtnAdd);
                    isFromPartnerContactSetup = true;
                    assignedTo = string.Format("SELECT m.ID,{0} FROM dbo.pEmployee m INNER JOIN dbo.pAddress p ON p.AssignToEmployeeID=m.ID WHERE p.ID={1}", Functions.EmployeeNameSQL("m", A.Name.pEmployee, "pName"), lastSelectedPartnerAddressID);
                    Functions.FillCombo(cbPartnerEmployee, A.Sql.Employees, A.Name.pEmployee, assignedTo, false, true);
                    isFromPartnerContactSetup = false;
                }
                else
                {
                    pPanel15.Visible = false;
                    pPanel16.Visible = false;
                }
            }
        }

        private void cbPartnerEmployee_SelectedValueChanged(object sender, EventArgs e)
        {
            int lastSelectedEmplID;
            DataSet d;
            if (!isFromPartnerContactSetup)
            {
                if (Functions.ComboSelValue(cbPartnerEmployee) > 0)
                {
                    pPanel16.Visible = true;
                    lastSelectedEmplID = Functions.ComboSelValue(cbPartnerEmployee);
                    d = Contact.AddressDataSet(-1, lastSelectedEmplID, true, null);
                    Functions.FillMultiColumnCombo(mltComboEmployeeAddPAdd, A.Name.pName, A.Name.pStreet, d, false, true);
                }
                else pPanel16.Visible = false;
            }
        }

        private void btnSelEmpl_Click(object sender, EventArgs e)
        {
            selectedID = Functions.ComboSelValue(cbEmployee);
            SelectedIsAddressID = false;
            SelectedIsEmplID = true;
            if (selectedID < 1)
            {
                DialogResult res1 = Utils.gf.pMessage("Please select an Employee");
                cbEmployee.Focus();
            }
            else
            {
                if (selectedID == this.currentEmployeeID)
                {
                    DialogResult res1 = Utils.gf.pMessage("Same Selected Empl ID As Assigned To Empl id. No need to proceed.");
                    this.cbEmployee.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }

        private void btnSelPrtnEmpl_Click(object sender, EventArgs e)
        {
            selectedID = Functions.ComboSelValue(multiColumnComboEmplAddress);
            SelectedIsAddressID = true;
            SelectedIsEmplID = false;
            if (selectedID < 1)
            {
                DialogResult res1 = Utils.gf.pMessage("Please select an Email Address");
                multiColumnComboEmplAddress.Focus();
            }
            else
            {
                if (selectedID == this.currentAddressID)
                {
                    DialogResult res1 = Utils.gf.pMessage("Same Selected Address ID As Current Address id. No need to proceed.");
                    this.cbEmployee.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }

        private void btnSelEmplPartnerAddress_Click(object sender, EventArgs e)
        {
            selectedID = Functions.ComboSelValue(mltiCombPrtnAdd);
            SelectedIsAddressID = true;
            SelectedIsEmplID = false;
            if (selectedID < 1)
            {
                DialogResult res1 = Utils.gf.pMessage("Please select an Email Address");
                mltiCombPrtnAdd.Focus();
            }
            else
            {
                if (selectedID == this.currentAddressID)
                {
                    DialogResult res1 = Utils.gf.pMessage("Same Selected Address ID As Current Address id. No need to proceed.");
                    this.cbEmployee.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }

        private void btnSelPrtnEmplAdd_Click(object sender, EventArgs e)
        {
            selectedID = Functions.ComboSelValue(cbPartnerEmployee);
            SelectedIsAddressID = false;
            SelectedIsEmplID = true;
            if (selectedID < 1)
            {
                DialogResult res1 = Utils.gf.pMessage("Please select an Employee.");
                cbPartnerEmployee.Focus();
            }
            else
            {
                if (selectedID == this.currentEmployeeID)
                {
                    DialogResult res1 = Utils.gf.pMessage("Same Selected Empl ID As Assigned To Empl id. No need to proceed.");
                    this.cbPartnerEmployee.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            selectedID = Functions.ComboSelValue(mltComboEmployeeAddPAdd);
            SelectedIsAddressID = true;
            SelectedIsEmplID = false;
            if (selectedID < 1)
            {
                DialogResult res1 = Utils.gf.pMessage("Please select an Email Address");
                mltComboEmployeeAddPAdd.Focus();
            }
            else
            {
                if (selectedID == this.currentAddressID)
                {
                    DialogResult res1 = Utils.gf.pMessage("Same Selected Address ID As Current Address id. No need to proceed.");
                    this.cbEmployee.Focus();
                    return;
                }
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectPhoneNumberType));
            this.pLabel1 = new pComponents.pLabel();
            this.rbPartner = new pComponents.pRadioButton();
            this.rbEmployee = new pComponents.pRadioButton();
            this.pTabPage3 = new System.Windows.Forms.TabPage();
            this.pPanel14 = new pComponents.pPanel();
            this.pLabel6 = new pComponents.pLabel();
            this.cbEmployee = new pComponents.pComboBox();
            this.btnSelEmpl = new pComponents.pButton();
            this.pPanel13 = new pComponents.pPanel();
            this.btnSelPrtnEmpl = new pComponents.pButton();
            this.pLabel8 = new pComponents.pLabel();
            this.multiColumnComboEmplAddress = new pComponents.pMultiColumnCombo();
            this.pTabPage4 = new System.Windows.Forms.TabPage();
            this.pPanel15 = new pComponents.pPanel();
            this.pLabel4 = new pComponents.pLabel();
            this.cbPartnerEmployee = new pComponents.pComboBox();
            this.btnSelPrtnEmplAdd = new pComponents.pButton();
            this.pPanel16 = new pComponents.pPanel();
            this.btnSelFinal = new pComponents.pButton();
            this.pLabel2 = new pComponents.pLabel();
            this.mltComboEmployeeAddPAdd = new pComponents.pMultiColumnCombo();
            this.pPanel12 = new pComponents.pPanel();
            this.btnSelEmplPartnerAddress = new pComponents.pButton();
            this.pLabel5 = new pComponents.pLabel();
            this.mltiCombPrtnAdd = new pComponents.pMultiColumnCombo();
            this.pPanel2 = new pComponents.pPanel();
            this.cbPartnerAddress = new pComponents.pComboBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pTabC = new pComponents.pTabControl();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pTabPage3.SuspendLayout();
            this.pPanel14.SuspendLayout();
            this.pPanel13.SuspendLayout();
            this.pTabPage4.SuspendLayout();
            this.pPanel15.SuspendLayout();
            this.pPanel16.SuspendLayout();
            this.pPanel12.SuspendLayout();
            this.pPanel2.SuspendLayout();
            this.pTabC.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 306);
            this.pPanel1.Size = new System.Drawing.Size(570, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(370, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh.png");
            this.imlGridMenu.Images.SetKeyName(4, "print.png");
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(332, 19);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "Assign the phone number to:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // rbPartner
            // 
            this.rbPartner.AutoSize = true;
            this.rbPartner.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rbPartner.ForeColor = System.Drawing.Color.Maroon;
            this.rbPartner.Location = new System.Drawing.Point(102, 3);
            this.rbPartner.Name = "rbPartner";
            this.rbPartner.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.rbPartner.Size = new System.Drawing.Size(81, 20);
            this.rbPartner.TabIndex = 1;
            this.rbPartner.Text = "Partner";
            this.rbPartner.UseVisualStyleBackColor = true;
            this.rbPartner.CheckedChanged += new System.EventHandler(this.rbPartner_CheckedChanged);
            // 
            // rbEmployee
            // 
            this.rbEmployee.AutoSize = true;
            this.rbEmployee.Checked = true;
            this.rbEmployee.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.rbEmployee.ForeColor = System.Drawing.Color.Maroon;
            this.rbEmployee.Location = new System.Drawing.Point(3, 3);
            this.rbEmployee.Name = "rbEmployee";
            this.rbEmployee.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.rbEmployee.Size = new System.Drawing.Size(93, 20);
            this.rbEmployee.TabIndex = 0;
            this.rbEmployee.TabStop = true;
            this.rbEmployee.Text = "Employee";
            this.rbEmployee.UseVisualStyleBackColor = true;
            this.rbEmployee.CheckedChanged += new System.EventHandler(this.rbEmployee_CheckedChanged);
            // 
            // pTabPage3
            // 
            this.pTabPage3.AutoScroll = true;
            this.pTabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTabPage3.Controls.Add(this.pPanel14);
            this.pTabPage3.Controls.Add(this.pPanel13);
            this.pTabPage3.Location = new System.Drawing.Point(0, 0);
            this.pTabPage3.Name = "pTabPage3";
            this.pTabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.pTabPage3.Size = new System.Drawing.Size(546, 225);
            this.pTabPage3.TabIndex = 1;
            this.pTabPage3.Text = "Employee";
            // 
            // pPanel14
            // 
            this.pPanel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel14.Controls.Add(this.pLabel6);
            this.pPanel14.Controls.Add(this.cbEmployee);
            this.pPanel14.Controls.Add(this.btnSelEmpl);
            this.pPanel14.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel14.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel14.Location = new System.Drawing.Point(3, 6);
            this.pPanel14.Name = "pPanel14";
            this.pPanel14.Size = new System.Drawing.Size(537, 45);
            this.pPanel14.TabIndex = 0;
            // 
            // pLabel6
            // 
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(0, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(174, 16);
            this.pLabel6.TabIndex = 135;
            this.pLabel6.Text = "Employee";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEmployee.Location = new System.Drawing.Point(0, 19);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(433, 22);
            this.cbEmployee.TabIndex = 0;
            this.cbEmployee.TranslateIt = false;
            this.cbEmployee.SelectedValueChanged += new System.EventHandler(this.cbEmployee_SelectedValueChanged);
            // 
            // btnSelEmpl
            // 
            this.btnSelEmpl.Image = Properties.Resources.check2;
            this.btnSelEmpl.Location = new System.Drawing.Point(436, 18);
            this.btnSelEmpl.Name = "btnSelEmpl";
            this.btnSelEmpl.Size = new System.Drawing.Size(93, 24);
            this.btnSelEmpl.TabIndex = 1;
            this.btnSelEmpl.Text = "Select";
            this.btnSelEmpl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelEmpl.UseVisualStyleBackColor = true;
            this.btnSelEmpl.Click += new System.EventHandler(this.btnSelEmpl_Click);
            // 
            // pPanel13
            // 
            this.pPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel13.Controls.Add(this.btnSelPrtnEmpl);
            this.pPanel13.Controls.Add(this.pLabel8);
            this.pPanel13.Controls.Add(this.multiColumnComboEmplAddress);
            this.pPanel13.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel13.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel13.Location = new System.Drawing.Point(3, 57);
            this.pPanel13.Name = "pPanel13";
            this.pPanel13.Size = new System.Drawing.Size(537, 48);
            this.pPanel13.TabIndex = 1;
            this.pPanel13.Visible = false;
            // 
            // btnSelPrtnEmpl
            // 
            this.btnSelPrtnEmpl.Image = Properties.Resources.check2;
            this.btnSelPrtnEmpl.Location = new System.Drawing.Point(436, 21);
            this.btnSelPrtnEmpl.Name = "btnSelPrtnEmpl";
            this.btnSelPrtnEmpl.Size = new System.Drawing.Size(93, 24);
            this.btnSelPrtnEmpl.TabIndex = 1;
            this.btnSelPrtnEmpl.Text = "Select";
            this.btnSelPrtnEmpl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelPrtnEmpl.UseVisualStyleBackColor = true;
            this.btnSelPrtnEmpl.Click += new System.EventHandler(this.btnSelPrtnEmpl_Click);
            // 
            // pLabel8
            // 
            this.pLabel8.AutoSize = true;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(3, 0);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(103, 19);
            this.pLabel8.TabIndex = 10;
            this.pLabel8.Text = "Employee Address";
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // multiColumnComboEmplAddress
            // 
            this.multiColumnComboEmplAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.multiColumnComboEmplAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.multiColumnComboEmplAddress.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("multiColumnComboEmplAddress.columnNames")));
            this.multiColumnComboEmplAddress.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.multiColumnComboEmplAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboEmplAddress.FormattingEnabled = true;
            this.multiColumnComboEmplAddress.Location = new System.Drawing.Point(3, 22);
            this.multiColumnComboEmplAddress.Name = "multiColumnComboEmplAddress";
            this.multiColumnComboEmplAddress.Size = new System.Drawing.Size(430, 23);
            this.multiColumnComboEmplAddress.TabIndex = 0;
            // 
            // pTabPage4
            // 
            this.pTabPage4.AutoScroll = true;
            this.pTabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTabPage4.Controls.Add(this.pPanel15);
            this.pTabPage4.Controls.Add(this.pPanel16);
            this.pTabPage4.Controls.Add(this.pPanel12);
            this.pTabPage4.Controls.Add(this.pPanel2);
            this.pTabPage4.Location = new System.Drawing.Point(0, 0);
            this.pTabPage4.Name = "pTabPage4";
            this.pTabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.pTabPage4.Size = new System.Drawing.Size(546, 225);
            this.pTabPage4.TabIndex = 0;
            this.pTabPage4.Text = "Partner";
            // 
            // pPanel15
            // 
            this.pPanel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel15.Controls.Add(this.pLabel4);
            this.pPanel15.Controls.Add(this.cbPartnerEmployee);
            this.pPanel15.Controls.Add(this.btnSelPrtnEmplAdd);
            this.pPanel15.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel15.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel15.Location = new System.Drawing.Point(6, 118);
            this.pPanel15.Name = "pPanel15";
            this.pPanel15.Size = new System.Drawing.Size(535, 45);
            this.pPanel15.TabIndex = 2;
            this.pPanel15.Visible = false;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(0, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(174, 16);
            this.pLabel4.TabIndex = 135;
            this.pLabel4.Text = "Contact Person";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // cbPartnerEmployee
            // 
            this.cbPartnerEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartnerEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartnerEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartnerEmployee.Location = new System.Drawing.Point(0, 19);
            this.cbPartnerEmployee.Name = "cbPartnerEmployee";
            this.cbPartnerEmployee.Size = new System.Drawing.Size(433, 22);
            this.cbPartnerEmployee.TabIndex = 0;
            this.cbPartnerEmployee.TranslateIt = false;
            this.cbPartnerEmployee.SelectedValueChanged += new System.EventHandler(this.cbPartnerEmployee_SelectedValueChanged);
            // 
            // btnSelPrtnEmplAdd
            // 
            this.btnSelPrtnEmplAdd.Image = Properties.Resources.check2;
            this.btnSelPrtnEmplAdd.Location = new System.Drawing.Point(439, 17);
            this.btnSelPrtnEmplAdd.Name = "btnSelPrtnEmplAdd";
            this.btnSelPrtnEmplAdd.Size = new System.Drawing.Size(90, 24);
            this.btnSelPrtnEmplAdd.TabIndex = 1;
            this.btnSelPrtnEmplAdd.Text = "Select";
            this.btnSelPrtnEmplAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelPrtnEmplAdd.UseVisualStyleBackColor = true;
            this.btnSelPrtnEmplAdd.Click += new System.EventHandler(this.btnSelPrtnEmplAdd_Click);
            // 
            // pPanel16
            // 
            this.pPanel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel16.Controls.Add(this.btnSelFinal);
            this.pPanel16.Controls.Add(this.pLabel2);
            this.pPanel16.Controls.Add(this.mltComboEmployeeAddPAdd);
            this.pPanel16.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel16.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel16.Location = new System.Drawing.Point(6, 174);
            this.pPanel16.Name = "pPanel16";
            this.pPanel16.Size = new System.Drawing.Size(535, 48);
            this.pPanel16.TabIndex = 3;
            this.pPanel16.Visible = false;
            // 
            // btnSelFinal
            // 
            this.btnSelFinal.Image = Properties.Resources.check2;
            this.btnSelFinal.Location = new System.Drawing.Point(439, 20);
            this.btnSelFinal.Name = "btnSelFinal";
            this.btnSelFinal.Size = new System.Drawing.Size(90, 24);
            this.btnSelFinal.TabIndex = 1;
            this.btnSelFinal.Text = "Select";
            this.btnSelFinal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelFinal.UseVisualStyleBackColor = true;
            this.btnSelFinal.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(3, 0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(92, 19);
            this.pLabel2.TabIndex = 10;
            this.pLabel2.Text = "Contact Address";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // mltComboEmployeeAddPAdd
            // 
            this.mltComboEmployeeAddPAdd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mltComboEmployeeAddPAdd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mltComboEmployeeAddPAdd.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mltComboEmployeeAddPAdd.columnNames")));
            this.mltComboEmployeeAddPAdd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mltComboEmployeeAddPAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mltComboEmployeeAddPAdd.FormattingEnabled = true;
            this.mltComboEmployeeAddPAdd.Location = new System.Drawing.Point(3, 22);
            this.mltComboEmployeeAddPAdd.Name = "mltComboEmployeeAddPAdd";
            this.mltComboEmployeeAddPAdd.Size = new System.Drawing.Size(430, 23);
            this.mltComboEmployeeAddPAdd.TabIndex = 0;
            // 
            // pPanel12
            // 
            this.pPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel12.Controls.Add(this.btnSelEmplPartnerAddress);
            this.pPanel12.Controls.Add(this.pLabel5);
            this.pPanel12.Controls.Add(this.mltiCombPrtnAdd);
            this.pPanel12.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel12.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel12.Location = new System.Drawing.Point(6, 59);
            this.pPanel12.Name = "pPanel12";
            this.pPanel12.Size = new System.Drawing.Size(535, 48);
            this.pPanel12.TabIndex = 1;
            this.pPanel12.Visible = false;
            // 
            // btnSelEmplPartnerAddress
            // 
            this.btnSelEmplPartnerAddress.Image = Properties.Resources.check2;
            this.btnSelEmplPartnerAddress.Location = new System.Drawing.Point(439, 20);
            this.btnSelEmplPartnerAddress.Name = "btnSelEmplPartnerAddress";
            this.btnSelEmplPartnerAddress.Size = new System.Drawing.Size(90, 24);
            this.btnSelEmplPartnerAddress.TabIndex = 1;
            this.btnSelEmplPartnerAddress.Text = "Select";
            this.btnSelEmplPartnerAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelEmplPartnerAddress.UseVisualStyleBackColor = true;
            this.btnSelEmplPartnerAddress.Click += new System.EventHandler(this.btnSelEmplPartnerAddress_Click);
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(3, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(90, 19);
            this.pLabel5.TabIndex = 10;
            this.pLabel5.Text = "Partner Address";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // mltiCombPrtnAdd
            // 
            this.mltiCombPrtnAdd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mltiCombPrtnAdd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mltiCombPrtnAdd.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("mltiCombPrtnAdd.columnNames")));
            this.mltiCombPrtnAdd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.mltiCombPrtnAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mltiCombPrtnAdd.FormattingEnabled = true;
            this.mltiCombPrtnAdd.Location = new System.Drawing.Point(3, 22);
            this.mltiCombPrtnAdd.Name = "mltiCombPrtnAdd";
            this.mltiCombPrtnAdd.Size = new System.Drawing.Size(430, 23);
            this.mltiCombPrtnAdd.TabIndex = 0;
            this.mltiCombPrtnAdd.SelectedValueChanged += new System.EventHandler(this.mltiCombPrtnAdd_SelectedValueChanged);
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.cbPartnerAddress);
            this.pPanel2.Controls.Add(this.pLabel3);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pPanel2.Location = new System.Drawing.Point(6, 6);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(535, 42);
            this.pPanel2.TabIndex = 0;
            // 
            // cbPartnerAddress
            // 
            this.cbPartnerAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartnerAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartnerAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartnerAddress.FormattingEnabled = true;
            this.cbPartnerAddress.Location = new System.Drawing.Point(0, 17);
            this.cbPartnerAddress.Name = "cbPartnerAddress";
            this.cbPartnerAddress.Size = new System.Drawing.Size(433, 22);
            this.cbPartnerAddress.TabIndex = 0;
            this.cbPartnerAddress.TranslateIt = false;
            this.cbPartnerAddress.SelectedValueChanged += new System.EventHandler(this.cbPartnerAddress_SelectedValueChanged);
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(0, 0);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(44, 19);
            this.pLabel3.TabIndex = 10;
            this.pLabel3.Text = "Partner";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pTabC
            // 
            this.pTabC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pTabC.Controls.Add(this.pTabPage3);
            this.pTabC.Controls.Add(this.pTabPage4);
            this.pTabC.HideTabs = true;
            this.pTabC.Location = new System.Drawing.Point(12, 69);
            this.pTabC.Multiline = true;
            this.pTabC.Name = "pTabC";
            this.pTabC.SelectedIndex = 0;
            this.pTabC.Size = new System.Drawing.Size(546, 225);
            this.pTabC.TabIndex = 1;
            this.pTabC.TabStop = false;
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.ColumnCount = 2;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.Controls.Add(this.rbEmployee, 0, 0);
            this.pTableLayoutPanel2.Controls.Add(this.rbPartner, 1, 0);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(12, 31);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 1;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(521, 32);
            this.pTableLayoutPanel2.TabIndex = 0;
            // 
            // dlgSelectPhoneNumberType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(570, 342);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pTabC);
            this.Controls.Add(this.pTableLayoutPanel2);
            this.Name = "dlgSelectPhoneNumberType";
            this.Text = "Phone Number Assignment";
            this.Load += new System.EventHandler(this.dlgSelectPhoneNumberType_Load);
            this.Controls.SetChildIndex(this.pTableLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.pTabC, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pTabPage3.ResumeLayout(false);
            this.pPanel14.ResumeLayout(false);
            this.pPanel13.ResumeLayout(false);
            this.pPanel13.PerformLayout();
            this.pTabPage4.ResumeLayout(false);
            this.pPanel15.ResumeLayout(false);
            this.pPanel16.ResumeLayout(false);
            this.pPanel16.PerformLayout();
            this.pPanel12.ResumeLayout(false);
            this.pPanel12.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            this.pPanel2.PerformLayout();
            this.pTabC.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
