using System; 
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Ionic.Zip;
using pComponents;
using pComponents.Basic;
using Repository;
using ima.Properties;

///////////////////////////////////////////////////////
namespace ima.nsUser
{
    #region Details

    /// <summary>
    /// Felhasználó szerkesztő dialógus
    /// </summary>
    public partial class dlgUser : dlgLeftMenuBase
    {
        private pComponents.pLabel lblUserName;
        private pComponents.pTextBox txtUserName;
        private pComponents.pTextBox txtLogin;
        private pComponents.pLabel lblLogin;
        private pComponents.pCheckBox chkGeneral5;
        private pComponents.pCheckBox chkGeneral3;
        private pComponents.pComboBox cmbRole;
        private pComponents.pComboBox cmbChoice1;
        private pComponents.pCheckBox chkGeneral1;
        private pComponents.pComboBox cmbChoice2;
        private pComponents.pCheckBox chkGeneral7;
        private pComponents.pLabel lblRole;
        private pComponents.pLabel lblChoice1;
        private pComponents.pLabel lblChoice2;
        private pComponents.pTabControl tabUser;
        private TabPage tabGeneral;
        private pComponents.pLabel lblLookupHidden;
        private pComponents.pMultiColumnCombo mccLookupHidden;
        private pComponents.pTextBox txtNumber;
        private pComponents.pLabel lblNumber;
        private pComponents.pLabel lblLookup;
        private pComponents.pMultiColumnCombo mccLookup;
        private pComponents.pCheckBox chkGeneral10;
        private pComponents.pLabel lblMode;
        private pComponents.pComboBox cmbMode;
        private pComponents.pCheckBox chkGeneral9;
        private pComponents.pCheckBox chkGeneral8;
        private pComponents.pNumericUpDown numCount;
        private pComponents.pCheckBox chkGeneral6;
        private pComponents.pCheckBox chkGeneral2;
        private pComponents.pCheckBox chkGeneral4;
        private pComponents.pTextBox txtLimit;
        private pComponents.pPanel sepGeneral;
        private pComponents.pLabel lblCountUnit;
        private pComponents.pLabel lblLimitUnit;
        private pComponents.pLabel lblCount;
        private pComponents.pLabel lblLimit;
        private TabPage tabAssignments;
        private pComponents.pDBGridViewSpecial dgvAssignments;
        private DataGridViewTextBoxColumn colAssignmentName;
        private DataGridViewTextBoxColumn colAssignmentId;
        private DataGridViewCheckBoxColumn colAssignmentChecked;
        private TabPage tabFlow;
        private FlowLayoutPanel flpFlow;
        private pComponents.pLabel lblFlow;
        private TabPage tabAccount;
        private pComponents.pCheckBox chkAccountOption;
        private pComponents.pTextBox txtAccountPassword;
        private pComponents.pTextBox txtAccountField2;
        private pComponents.pTextBox txtAccountField1;
        private pComponents.pLabel lblAccountPassword;
        private pComponents.pLabel lblAccountField2;
        private pComponents.pLabel lblAccountField1;
        private TabPage tabLists;
        private pComponents.pCollapsePanel cpnlList2;
        private pComponents.pPanel pnlList2Frame;
        private pComponents.pPanel pnlList2Grid;
        private pComponents.pDBGridViewSpecial_Ima2 dgvList2;
        private pComponents.Basic.pFlowLayoutPanel flpList2Buttons;
        private pComponents.pToolButton btnList2Add;
        private pComponents.pToolButton btnList2Edit;
        private pComponents.pToolButton btnList2Delete;
        private pComponents.pPanel pnlListsSpacer;
        private pComponents.pCollapsePanel cpnlList1;
        private pComponents.pPanel pnlList1Frame;
        private pComponents.pPanel pnlList1Grid;
        private pComponents.pDBGridViewSpecial_Ima2 dgvList1;
        private pComponents.Basic.pFlowLayoutPanel flpList1Buttons;
        private pComponents.pToolButton btnList1Add;
        private pComponents.pToolButton btnList1Edit;
        private pComponents.pToolButton btnList1Delete;
        private pComponents.pCheckBox chkSetting4;
        private pComponents.pCheckBox chkSetting3;
        private pComponents.pCheckBox chkSetting2;
        private pComponents.pCheckBox chkSetting1;
        private TabPage tabRights;
        private pComponents.pPanel pnlRights;
        private pComponents.pPanel pnlRightsBottom;
        private pComponents.pCheckBox chkRightsBottom2;
        private pComponents.pLabel lblRightsBottom2;
        private pComponents.pPanel sepRightsBottom;
        private pComponents.pCheckBox chkRightsBottom1;
        private pComponents.pLabel lblRightsBottom1;
        private pComponents.pPanel pnlRightsMiddle;
        private pComponents.pCheckBox chkRightsMiddle3;
        private pComponents.pCheckBox chkRightsMiddle2;
        private pComponents.pPanel sepRightsMiddle;
        private pComponents.pCheckBox chkRightsMiddle1;
        private pComponents.pLabel lblRightsMiddle;
        private pComponents.pPanel pnlRightsTop;
        private pComponents.pCheckBox chkRight32;
        private pComponents.pCheckBox chkRight31;
        private pComponents.pCheckBox chkRight30;
        private pComponents.pLabel lblRightsSection1;
        private pComponents.pCheckBox chkRight16;
        private pComponents.pCheckBox chkRight09;
        private pComponents.pCheckBox chkRight15;
        private pComponents.pPanel sepRights1;
        private pComponents.pCheckBox chkRight21;
        private pComponents.pCheckBox chkRight07;
        private pComponents.pCheckBox chkRight19;
        private pComponents.pCheckBox chkRight01;
        private pComponents.pCheckBox chkRight18;
        private pComponents.pCheckBox chkRight14;
        private pComponents.pCheckBox chkRight28;
        private pComponents.pCheckBox chkRight25;
        private pComponents.pCheckBox chkRight06;
        private pComponents.pCheckBox chkRight03;
        private pComponents.pCheckBox chkRight22;
        private pComponents.pCheckBox chkRight00;
        private pComponents.pCheckBox chkRight26;
        private pComponents.pCheckBox chkRight13;
        private pComponents.pCheckBox chkRight23;
        private pComponents.pCheckBox chkRight12;
        private pComponents.pCheckBox chkRight24;
        private pComponents.pCheckBox chkRight02;
        private pComponents.pLabel lblRightsSection2;
        private pComponents.pCheckBox chkRight17;
        private pComponents.pCheckBox chkRight04;
        private pComponents.pCheckBox chkRight20;
        private pComponents.pCheckBox chkRight05;
        private pComponents.pLabel lblRightsSection3;
        private pComponents.pCheckBox chkRight08;
        private pComponents.pPanel sepRights2;
        private pComponents.pPanel sepRights3;
        private pComponents.pCheckBox chkRight27;
        private TabPage tabMisc;
        private pComponents.pPanel pnlMisc;
        private pComponents.pPanel pnlMiscTop;
        private pComponents.pPanel sepMisc;
        private pComponents.pCheckBox chkMisc0;
        private pComponents.pLabel lblMisc;
        private pComponents.pCheckBox chkMisc8;
        private pComponents.pCheckBox chkMisc1;
        private pComponents.pCheckBox chkMisc7;
        private pComponents.pCheckBox chkMisc2;
        private pComponents.pCheckBox chkMisc6;
        private pComponents.pCheckBox chkMisc3;
        private pComponents.pCheckBox chkMisc5;
        private pComponents.pCheckBox chkMisc4;
        private pComponents.pLabel lblMenuGeneral;
        private pComponents.pLabel lblMenuAssignments;
        private pComponents.pComboBox cmbExtra;
        private pComponents.pLabel lblExtra;
        private pComponents.pLabel lblMenuFlow;
        private pComponents.pLabel lblMenuAccount;
        private pComponents.pLabel lblMenuLists;
        private pComponents.pLabel lblMenuSettings;
        private pComponents.pLabel lblMenuRights;
        private pComponents.pLabel lblMenuMisc;
        private pComponents.pCheckBox chkMisc11;

        #region InitializeComponent
        /// <summary>
        /// A dialógus vezérlőinek felépítése.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgUser));
            DataGridViewCellStyle assignmentsHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle assignmentsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle list2HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle list2CellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle list1HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle list1CellStyle = new DataGridViewCellStyle();
            lblUserName = new pComponents.pLabel();
            txtUserName = new pComponents.pTextBox();
            txtLogin = new pComponents.pTextBox();
            lblLogin = new pComponents.pLabel();
            chkGeneral5 = new pComponents.pCheckBox();
            chkGeneral3 = new pComponents.pCheckBox();
            cmbRole = new pComponents.pComboBox();
            cmbChoice1 = new pComponents.pComboBox();
            chkGeneral1 = new pComponents.pCheckBox();
            cmbChoice2 = new pComponents.pComboBox();
            chkGeneral7 = new pComponents.pCheckBox();
            lblRole = new pComponents.pLabel();
            lblChoice1 = new pComponents.pLabel();
            lblChoice2 = new pComponents.pLabel();
            tabUser = new pComponents.pTabControl();
            tabGeneral = new TabPage();
            lblLookupHidden = new pComponents.pLabel();
            mccLookupHidden = new pComponents.pMultiColumnCombo();
            txtNumber = new pComponents.pTextBox();
            lblNumber = new pComponents.pLabel();
            lblLookup = new pComponents.pLabel();
            mccLookup = new pComponents.pMultiColumnCombo();
            chkGeneral10 = new pComponents.pCheckBox();
            lblMode = new pComponents.pLabel();
            cmbMode = new pComponents.pComboBox();
            chkGeneral9 = new pComponents.pCheckBox();
            chkGeneral8 = new pComponents.pCheckBox();
            numCount = new pComponents.pNumericUpDown();
            chkGeneral6 = new pComponents.pCheckBox();
            chkGeneral2 = new pComponents.pCheckBox();
            chkGeneral4 = new pComponents.pCheckBox();
            txtLimit = new pComponents.pTextBox();
            sepGeneral = new pComponents.pPanel();
            lblCountUnit = new pComponents.pLabel();
            lblLimitUnit = new pComponents.pLabel();
            lblCount = new pComponents.pLabel();
            lblLimit = new pComponents.pLabel();
            tabAssignments = new TabPage();
            dgvAssignments = new pComponents.pDBGridViewSpecial();
            colAssignmentName = new DataGridViewTextBoxColumn();
            colAssignmentId = new DataGridViewTextBoxColumn();
            colAssignmentChecked = new DataGridViewCheckBoxColumn();
            tabFlow = new TabPage();
            flpFlow = new FlowLayoutPanel();
            lblFlow = new pComponents.pLabel();
            tabAccount = new TabPage();
            chkAccountOption = new pComponents.pCheckBox();
            txtAccountPassword = new pComponents.pTextBox();
            txtAccountField2 = new pComponents.pTextBox();
            txtAccountField1 = new pComponents.pTextBox();
            lblAccountPassword = new pComponents.pLabel();
            lblAccountField2 = new pComponents.pLabel();
            lblAccountField1 = new pComponents.pLabel();
            tabLists = new TabPage();
            cpnlList2 = new pComponents.pCollapsePanel();
            pnlList2Frame = new pComponents.pPanel();
            pnlList2Grid = new pComponents.pPanel();
            dgvList2 = new pComponents.pDBGridViewSpecial_Ima2();
            flpList2Buttons = new pComponents.Basic.pFlowLayoutPanel();
            btnList2Add = new pComponents.pToolButton();
            btnList2Edit = new pComponents.pToolButton();
            btnList2Delete = new pComponents.pToolButton();
            pnlListsSpacer = new pComponents.pPanel();
            cpnlList1 = new pComponents.pCollapsePanel();
            pnlList1Frame = new pComponents.pPanel();
            pnlList1Grid = new pComponents.pPanel();
            dgvList1 = new pComponents.pDBGridViewSpecial_Ima2();
            flpList1Buttons = new pComponents.Basic.pFlowLayoutPanel();
            btnList1Add = new pComponents.pToolButton();
            btnList1Edit = new pComponents.pToolButton();
            btnList1Delete = new pComponents.pToolButton();
            tabSettings = new TabPage();
            chkSetting4 = new pComponents.pCheckBox();
            chkSetting3 = new pComponents.pCheckBox();
            chkSetting2 = new pComponents.pCheckBox();
            chkSetting1 = new pComponents.pCheckBox();
            tabRights = new TabPage();
            pnlRights = new pComponents.pPanel();
            pnlRightsBottom = new pComponents.pPanel();
            chkRightsBottom2 = new pComponents.pCheckBox();
            lblRightsBottom2 = new pComponents.pLabel();
            sepRightsBottom = new pComponents.pPanel();
            chkRightsBottom1 = new pComponents.pCheckBox();
            lblRightsBottom1 = new pComponents.pLabel();
            pnlRightsMiddle = new pComponents.pPanel();
            chkRightsMiddle3 = new pComponents.pCheckBox();
            chkRightsMiddle2 = new pComponents.pCheckBox();
            sepRightsMiddle = new pComponents.pPanel();
            chkRightsMiddle1 = new pComponents.pCheckBox();
            lblRightsMiddle = new pComponents.pLabel();
            pnlRightsTop = new pComponents.pPanel();
            chkRight32 = new pComponents.pCheckBox();
            chkRight31 = new pComponents.pCheckBox();
            chkRight30 = new pComponents.pCheckBox();
            lblRightsSection1 = new pComponents.pLabel();
            chkRight16 = new pComponents.pCheckBox();
            chkRight09 = new pComponents.pCheckBox();
            chkRight15 = new pComponents.pCheckBox();
            sepRights1 = new pComponents.pPanel();
            chkRight21 = new pComponents.pCheckBox();
            chkRight07 = new pComponents.pCheckBox();
            chkRight19 = new pComponents.pCheckBox();
            chkRight01 = new pComponents.pCheckBox();
            chkRight18 = new pComponents.pCheckBox();
            chkRight14 = new pComponents.pCheckBox();
            chkRight28 = new pComponents.pCheckBox();
            chkRight25 = new pComponents.pCheckBox();
            chkRight06 = new pComponents.pCheckBox();
            chkRight03 = new pComponents.pCheckBox();
            chkRight22 = new pComponents.pCheckBox();
            chkRight00 = new pComponents.pCheckBox();
            chkRight26 = new pComponents.pCheckBox();
            chkRight13 = new pComponents.pCheckBox();
            chkRight23 = new pComponents.pCheckBox();
            chkRight12 = new pComponents.pCheckBox();
            chkRight24 = new pComponents.pCheckBox();
            chkRight02 = new pComponents.pCheckBox();
            lblRightsSection2 = new pComponents.pLabel();
            chkRight17 = new pComponents.pCheckBox();
            chkRight04 = new pComponents.pCheckBox();
            chkRight20 = new pComponents.pCheckBox();
            chkRight05 = new pComponents.pCheckBox();
            lblRightsSection3 = new pComponents.pLabel();
            chkRight08 = new pComponents.pCheckBox();
            sepRights2 = new pComponents.pPanel();
            sepRights3 = new pComponents.pPanel();
            chkRight27 = new pComponents.pCheckBox();
            tabMisc = new TabPage();
            pnlMisc = new pComponents.pPanel();
            pnlMiscTop = new pComponents.pPanel();
            sepMisc = new pComponents.pPanel();
            chkMisc0 = new pComponents.pCheckBox();
            lblMisc = new pComponents.pLabel();
            chkMisc8 = new pComponents.pCheckBox();
            chkMisc1 = new pComponents.pCheckBox();
            chkMisc7 = new pComponents.pCheckBox();
            chkMisc2 = new pComponents.pCheckBox();
            chkMisc6 = new pComponents.pCheckBox();
            chkMisc3 = new pComponents.pCheckBox();
            chkMisc5 = new pComponents.pCheckBox();
            chkMisc4 = new pComponents.pCheckBox();
            lblMenuGeneral = new pComponents.pLabel();
            lblMenuAssignments = new pComponents.pLabel();
            cmbExtra = new pComponents.pComboBox();
            lblExtra = new pComponents.pLabel();
            lblMenuFlow = new pComponents.pLabel();
            lblMenuAccount = new pComponents.pLabel();
            lblMenuLists = new pComponents.pLabel();
            lblMenuSettings = new pComponents.pLabel();
            lblMenuRights = new pComponents.pLabel();
            lblMenuMisc = new pComponents.pLabel();
            chkMisc11 = new pComponents.pCheckBox();
            pnlLeftMenu.SuspendLayout();
            pnlTop.SuspendLayout();
            pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imgLeftMenu).BeginInit();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            tabUser.SuspendLayout();
            tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numCount).BeginInit();
            tabAssignments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvAssignments).BeginInit();
            tabFlow.SuspendLayout();
            tabAccount.SuspendLayout();
            tabLists.SuspendLayout();
            cpnlList2.SuspendLayout();
            pnlList2Frame.SuspendLayout();
            pnlList2Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvList2).BeginInit();
            flpList2Buttons.SuspendLayout();
            cpnlList1.SuspendLayout();
            pnlList1Frame.SuspendLayout();
            pnlList1Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvList1).BeginInit();
            flpList1Buttons.SuspendLayout();
            tabSettings.SuspendLayout();
            tabRights.SuspendLayout();
            pnlRights.SuspendLayout();
            pnlRightsBottom.SuspendLayout();
            pnlRightsMiddle.SuspendLayout();
            pnlRightsTop.SuspendLayout();
            tabMisc.SuspendLayout();
            pnlMisc.SuspendLayout();
            pnlMiscTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeftMenu
            // 
            pnlLeftMenu.Controls.Add(lblMenuMisc);
            pnlLeftMenu.Controls.Add(lblMenuRights);
            pnlLeftMenu.Controls.Add(lblMenuSettings);
            pnlLeftMenu.Controls.Add(lblMenuLists);
            pnlLeftMenu.Controls.Add(lblMenuAccount);
            pnlLeftMenu.Controls.Add(lblMenuFlow);
            pnlLeftMenu.Controls.Add(lblMenuAssignments);
            pnlLeftMenu.Controls.Add(lblMenuGeneral);
            pnlLeftMenu.Size = new Size(200, 635);
            pnlLeftMenu.Controls.SetChildIndex(imgLeftMenu, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuGeneral, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuAssignments, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuFlow, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuAccount, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuLists, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuSettings, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuRights, 0);
            pnlLeftMenu.Controls.SetChildIndex(lblMenuMisc, 0);
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(txtUserName);
            pnlTop.Controls.Add(lblUserName);
            pnlTop.Size = new Size(654, 66);
            pnlTop.Controls.SetChildIndex(lblUserName, 0);
            pnlTop.Controls.SetChildIndex(txtUserName, 0);
            // 
            // pnlCenter
            // 
            pnlCenter.Controls.Add(tabUser);
            pnlCenter.Size = new Size(655, 567);
            // 
            // imgLeftMenu
            // 
            imgLeftMenu.Location = new Point(0, 501);
            // 
            // pPanel1
            // 
            pPanel1.Location = new Point(0, 635);
            pPanel1.Size = new Size(855, 36);
            pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // pPanel3
            // 
            pPanel3.Location = new Point(655, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(StringPool.Get(425));
            imlGridMenu.Images.SetKeyName(0, StringPool.Get(472));
            imlGridMenu.Images.SetKeyName(1, StringPool.Get(505));
            imlGridMenu.Images.SetKeyName(2, StringPool.Get(536));
            imlGridMenu.Images.SetKeyName(3, StringPool.Get(573));
            imlGridMenu.Images.SetKeyName(4, StringPool.Get(604));
            // 
            // lblUserName
            // 
            lblUserName.Int1 = 0;
            lblUserName.Location = new Point(6, 7);
            lblUserName.Name = StringPool.Get(1789);
            lblUserName.pText1 = "";
            lblUserName.pText2 = "";
            lblUserName.pText3 = "";
            lblUserName.Size = new Size(268, 18);
            lblUserName.TabIndex = 2;
            lblUserName.Text = StringPool.Get(29075);
            lblUserName.UseCompatibleTextRendering = true;
            // 
            // txtUserName
            // 
            txtUserName.BackColor = Color.White;
            txtUserName.DefaultValue = double.NaN;
            txtUserName.Font = new Font(StringPool.Get(645), 9F);
            txtUserName.Location = new Point(6, 28);
            txtUserName.Name = StringPool.Get(1230203);
            txtUserName.pColor = Color.White;
            txtUserName.pFont = new Font(StringPool.Get(645), 9F);
            txtUserName.pNegativeColor = Color.MistyRose;
            txtUserName.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtUserName.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtUserName.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtUserName.pText1 = "";
            txtUserName.pText2 = "";
            txtUserName.pText3 = "";
            txtUserName.pType = TEditType.etText;
            txtUserName.Size = new Size(376, 22);
            txtUserName.TabIndex = 0;
            txtUserName.Value = "";
            // 
            // txtLogin
            // 
            txtLogin.BackColor = Color.White;
            txtLogin.DefaultValue = double.NaN;
            txtLogin.Font = new Font(StringPool.Get(645), 9F);
            txtLogin.Location = new Point(15, 39);
            txtLogin.Name = StringPool.Get(5303687);
            txtLogin.pColor = Color.White;
            txtLogin.pFont = new Font(StringPool.Get(645), 9F);
            txtLogin.pNegativeColor = Color.MistyRose;
            txtLogin.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtLogin.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtLogin.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtLogin.pText1 = "";
            txtLogin.pText2 = "";
            txtLogin.pText3 = "";
            txtLogin.pType = TEditType.etText;
            txtLogin.Size = new Size(181, 22);
            txtLogin.TabIndex = 0;
            txtLogin.Value = "";
            // 
            // lblLogin
            // 
            lblLogin.Int1 = 0;
            lblLogin.Location = new Point(15, 18);
            lblLogin.Name = StringPool.Get(13403);
            lblLogin.pText1 = "";
            lblLogin.pText2 = "";
            lblLogin.pText3 = "";
            lblLogin.Size = new Size(181, 18);
            lblLogin.TabIndex = 1;
            lblLogin.Text = StringPool.Get(4283114);
            lblLogin.UseCompatibleTextRendering = true;
            // 
            // chkGeneral5
            // 
            chkGeneral5.Location = new Point(20, 123);
            chkGeneral5.Name = StringPool.Get(5303710);
            chkGeneral5.Size = new Size(299, 24);
            chkGeneral5.TabIndex = 6;
            chkGeneral5.Text = StringPool.Get(5303761);
            chkGeneral5.UseVisualStyleBackColor = true;
            // 
            // chkGeneral3
            // 
            chkGeneral3.Location = new Point(20, 99);
            chkGeneral3.Name = StringPool.Get(5303806);
            chkGeneral3.Size = new Size(299, 24);
            chkGeneral3.TabIndex = 4;
            chkGeneral3.Text = StringPool.Get(5303829);
            chkGeneral3.UseVisualStyleBackColor = true;
            // 
            // cmbRole
            // 
            cmbRole.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbRole.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbRole.DrawMode = DrawMode.OwnerDrawVariable;
            cmbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRole.FormattingEnabled = true;
            cmbRole.Location = new Point(202, 39);
            cmbRole.Name = StringPool.Get(5303896);
            cmbRole.SearchValueResetInterval = 2000D;
            cmbRole.Size = new Size(189, 23);
            cmbRole.TabIndex = 1;
            cmbRole.TranslateIt = false;
            // 
            // cmbChoice1
            // 
            cmbChoice1.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbChoice1.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbChoice1.DrawMode = DrawMode.OwnerDrawVariable;
            cmbChoice1.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbChoice1.FormattingEnabled = true;
            cmbChoice1.Items.AddRange(new object[] {
                StringPool.Get(4492295),
                StringPool.Get(4492319)});
            cmbChoice1.Location = new Point(20, 276);
            cmbChoice1.Name = StringPool.Get(5303923);
            cmbChoice1.SearchValueResetInterval = 2000D;
            cmbChoice1.Size = new Size(183, 23);
            cmbChoice1.TabIndex = 14;
            cmbChoice1.TranslateIt = false;
            // 
            // chkGeneral1
            // 
            chkGeneral1.Location = new Point(20, 75);
            chkGeneral1.Name = StringPool.Get(5303946);
            chkGeneral1.Size = new Size(299, 24);
            chkGeneral1.TabIndex = 2;
            chkGeneral1.Text = StringPool.Get(5303985);
            chkGeneral1.UseVisualStyleBackColor = true;
            // 
            // cmbChoice2
            // 
            cmbChoice2.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbChoice2.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbChoice2.DrawMode = DrawMode.OwnerDrawVariable;
            cmbChoice2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbChoice2.FormattingEnabled = true;
            cmbChoice2.Items.AddRange(new object[] {
                StringPool.Get(4492295),
                StringPool.Get(4492319)});
            cmbChoice2.Location = new Point(209, 276);
            cmbChoice2.Name = StringPool.Get(5304028);
            cmbChoice2.SearchValueResetInterval = 2000D;
            cmbChoice2.Size = new Size(187, 23);
            cmbChoice2.TabIndex = 15;
            cmbChoice2.TranslateIt = false;
            // 
            // chkGeneral7
            // 
            chkGeneral7.Location = new Point(20, 147);
            chkGeneral7.Name = StringPool.Get(5304065);
            chkGeneral7.Size = new Size(299, 24);
            chkGeneral7.TabIndex = 8;
            chkGeneral7.Text = StringPool.Get(5270149);
            chkGeneral7.UseVisualStyleBackColor = true;
            // 
            // lblRole
            // 
            lblRole.Int1 = 0;
            lblRole.Location = new Point(202, 18);
            lblRole.Name = StringPool.Get(12865);
            lblRole.pText1 = "";
            lblRole.pText2 = "";
            lblRole.pText3 = "";
            lblRole.Size = new Size(187, 18);
            lblRole.TabIndex = 1;
            lblRole.Text = StringPool.Get(5268973);
            lblRole.UseCompatibleTextRendering = true;
            // 
            // lblChoice1
            // 
            lblChoice1.Font = new Font(StringPool.Get(645), 9F);
            lblChoice1.Int1 = 0;
            lblChoice1.Location = new Point(20, 258);
            lblChoice1.Name = StringPool.Get(13168);
            lblChoice1.pText1 = "";
            lblChoice1.pText2 = "";
            lblChoice1.pText3 = "";
            lblChoice1.Size = new Size(117, 15);
            lblChoice1.TabIndex = 11;
            lblChoice1.Text = StringPool.Get(5304104);
            lblChoice1.UseCompatibleTextRendering = true;
            // 
            // lblChoice2
            // 
            lblChoice2.Font = new Font(StringPool.Get(645), 9F);
            lblChoice2.Int1 = 0;
            lblChoice2.Location = new Point(209, 258);
            lblChoice2.Name = StringPool.Get(13470);
            lblChoice2.pText1 = "";
            lblChoice2.pText2 = "";
            lblChoice2.pText3 = "";
            lblChoice2.Size = new Size(187, 15);
            lblChoice2.TabIndex = 10;
            lblChoice2.Text = StringPool.Get(5304139);
            lblChoice2.UseCompatibleTextRendering = true;
            // 
            // tabUser
            // 
            tabUser.Controls.Add(tabGeneral);
            tabUser.Controls.Add(tabAssignments);
            tabUser.Controls.Add(tabFlow);
            tabUser.Controls.Add(tabAccount);
            tabUser.Controls.Add(tabLists);
            tabUser.Controls.Add(tabSettings);
            tabUser.Controls.Add(tabRights);
            tabUser.Controls.Add(tabMisc);
            tabUser.Dock = DockStyle.Fill;
            tabUser.Location = new Point(0, 0);
            tabUser.Margin = new Padding(0);
            tabUser.Name = StringPool.Get(52118);
            tabUser.SelectedIndex = 0;
            tabUser.Size = new Size(655, 567);
            tabUser.TabIndex = 0;
            tabUser.TabStop = false;
            tabUser.Tag = "";
            tabUser.SelectedIndexChanged += new EventHandler(tabUser_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            tabGeneral.BackColor = Color.WhiteSmoke;
            tabGeneral.Controls.Add(lblLookupHidden);
            tabGeneral.Controls.Add(mccLookupHidden);
            tabGeneral.Controls.Add(txtNumber);
            tabGeneral.Controls.Add(lblNumber);
            tabGeneral.Controls.Add(lblLookup);
            tabGeneral.Controls.Add(mccLookup);
            tabGeneral.Controls.Add(chkGeneral10);
            tabGeneral.Controls.Add(lblMode);
            tabGeneral.Controls.Add(cmbMode);
            tabGeneral.Controls.Add(chkGeneral9);
            tabGeneral.Controls.Add(chkGeneral8);
            tabGeneral.Controls.Add(numCount);
            tabGeneral.Controls.Add(chkGeneral6);
            tabGeneral.Controls.Add(chkGeneral2);
            tabGeneral.Controls.Add(chkGeneral4);
            tabGeneral.Controls.Add(txtLimit);
            tabGeneral.Controls.Add(sepGeneral);
            tabGeneral.Controls.Add(txtLogin);
            tabGeneral.Controls.Add(lblLogin);
            tabGeneral.Controls.Add(chkGeneral1);
            tabGeneral.Controls.Add(lblRole);
            tabGeneral.Controls.Add(chkGeneral7);
            tabGeneral.Controls.Add(chkGeneral5);
            tabGeneral.Controls.Add(cmbChoice1);
            tabGeneral.Controls.Add(lblCountUnit);
            tabGeneral.Controls.Add(lblLimitUnit);
            tabGeneral.Controls.Add(lblCount);
            tabGeneral.Controls.Add(lblLimit);
            tabGeneral.Controls.Add(lblChoice1);
            tabGeneral.Controls.Add(chkGeneral3);
            tabGeneral.Controls.Add(cmbChoice2);
            tabGeneral.Controls.Add(cmbRole);
            tabGeneral.Controls.Add(lblChoice2);
            tabGeneral.Location = new Point(4, 24);
            tabGeneral.Margin = new Padding(0);
            tabGeneral.Name = StringPool.Get(5304190);
            tabGeneral.Size = new Size(647, 539);
            tabGeneral.TabIndex = 0;
            tabGeneral.Text = StringPool.Get(1957749);
            // 
            // lblLookupHidden
            // 
            lblLookupHidden.Int1 = 0;
            lblLookupHidden.Location = new Point(20, 460);
            lblLookupHidden.Name = StringPool.Get(2381452);
            lblLookupHidden.pText1 = "";
            lblLookupHidden.pText2 = "";
            lblLookupHidden.pText3 = "";
            lblLookupHidden.Size = new Size(192, 14);
            lblLookupHidden.TabIndex = 117;
            lblLookupHidden.Text = StringPool.Get(5304211);
            lblLookupHidden.TextAlign = ContentAlignment.MiddleLeft;
            lblLookupHidden.UseCompatibleTextRendering = true;
            lblLookupHidden.Visible = false;
            // 
            // mccLookupHidden
            // 
            mccLookupHidden.AutoCompleteMode = AutoCompleteMode.Append;
            mccLookupHidden.AutoCompleteSource = AutoCompleteSource.ListItems;
            mccLookupHidden.columnNames = (StringCollection)resources.GetObject(StringPool.Get(2670374));
            mccLookupHidden.DrawMode = DrawMode.OwnerDrawVariable;
            mccLookupHidden.DropDownStyle = ComboBoxStyle.DropDownList;
            mccLookupHidden.FormattingEnabled = true;
            mccLookupHidden.Location = new Point(20, 476);
            mccLookupHidden.Name = StringPool.Get(2670423);
            mccLookupHidden.Size = new Size(369, 23);
            mccLookupHidden.TabIndex = 116;
            mccLookupHidden.Visible = false;
            // 
            // txtNumber
            // 
            txtNumber.BackColor = Color.White;
            txtNumber.DefaultValue = double.NaN;
            txtNumber.Font = new Font(StringPool.Get(645), 9F);
            txtNumber.Location = new Point(344, 227);
            txtNumber.Name = StringPool.Get(5304244);
            txtNumber.pColor = Color.White;
            txtNumber.pFont = new Font(StringPool.Get(645), 9F);
            txtNumber.pNegativeColor = Color.MistyRose;
            txtNumber.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtNumber.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtNumber.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtNumber.pText1 = "";
            txtNumber.pText2 = "";
            txtNumber.pText3 = "";
            txtNumber.pType = TEditType.etInteger;
            txtNumber.Size = new Size(101, 22);
            txtNumber.TabIndex = 13;
            txtNumber.TextAlign = HorizontalAlignment.Right;
            txtNumber.Value = null;
            // 
            // lblNumber
            // 
            lblNumber.Int1 = 0;
            lblNumber.Location = new Point(344, 206);
            lblNumber.Name = StringPool.Get(90907);
            lblNumber.pText1 = "";
            lblNumber.pText2 = "";
            lblNumber.pText3 = "";
            lblNumber.Size = new Size(181, 18);
            lblNumber.TabIndex = 115;
            lblNumber.Text = StringPool.Get(1360130);
            lblNumber.UseCompatibleTextRendering = true;
            // 
            // lblLookup
            // 
            lblLookup.Int1 = 0;
            lblLookup.Location = new Point(20, 404);
            lblLookup.Name = StringPool.Get(192198);
            lblLookup.pText1 = "";
            lblLookup.pText2 = "";
            lblLookup.pText3 = "";
            lblLookup.Size = new Size(288, 17);
            lblLookup.TabIndex = 113;
            lblLookup.Text = StringPool.Get(5304279);
            lblLookup.UseCompatibleTextRendering = true;
            // 
            // mccLookup
            // 
            mccLookup.AutoCompleteMode = AutoCompleteMode.Append;
            mccLookup.AutoCompleteSource = AutoCompleteSource.ListItems;
            mccLookup.columnNames = (StringCollection)resources.GetObject(StringPool.Get(191588));
            mccLookup.DrawMode = DrawMode.OwnerDrawVariable;
            mccLookup.DropDownStyle = ComboBoxStyle.DropDownList;
            mccLookup.FormattingEnabled = true;
            mccLookup.Location = new Point(20, 424);
            mccLookup.Name = StringPool.Get(45922);
            mccLookup.Size = new Size(369, 23);
            mccLookup.TabIndex = 19;
            // 
            // chkGeneral10
            // 
            chkGeneral10.CheckAlign = ContentAlignment.TopLeft;
            chkGeneral10.Location = new Point(344, 174);
            chkGeneral10.Name = StringPool.Get(5304308);
            chkGeneral10.Size = new Size(239, 33);
            chkGeneral10.TabIndex = 11;
            chkGeneral10.Text = StringPool.Get(5272521);
            chkGeneral10.UseVisualStyleBackColor = true;
            // 
            // lblMode
            // 
            lblMode.Int1 = 0;
            lblMode.Location = new Point(20, 207);
            lblMode.Name = StringPool.Get(192232);
            lblMode.pText1 = "";
            lblMode.pText2 = "";
            lblMode.pText3 = "";
            lblMode.Size = new Size(469, 17);
            lblMode.TabIndex = 31;
            lblMode.Text = StringPool.Get(5304383);
            lblMode.UseCompatibleTextRendering = true;
            // 
            // cmbMode
            // 
            cmbMode.AutoCompleteMode = AutoCompleteMode.Append;
            cmbMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbMode.DrawMode = DrawMode.OwnerDrawVariable;
            cmbMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMode.FormattingEnabled = true;
            cmbMode.Items.AddRange(new object[] {
                StringPool.Get(117940),
                StringPool.Get(514925),
                StringPool.Get(514956)});
            cmbMode.Location = new Point(20, 227);
            cmbMode.Name = StringPool.Get(5304452);
            cmbMode.SearchValueResetInterval = 2000D;
            cmbMode.Size = new Size(192, 23);
            cmbMode.TabIndex = 12;
            cmbMode.TranslateIt = true;
            // 
            // chkGeneral9
            // 
            chkGeneral9.Location = new Point(20, 177);
            chkGeneral9.Name = StringPool.Get(5304511);
            chkGeneral9.Size = new Size(299, 24);
            chkGeneral9.TabIndex = 10;
            chkGeneral9.Text = StringPool.Get(5271869);
            chkGeneral9.UseVisualStyleBackColor = true;
            // 
            // chkGeneral8
            // 
            chkGeneral8.Location = new Point(344, 150);
            chkGeneral8.Name = StringPool.Get(5304582);
            chkGeneral8.Size = new Size(239, 18);
            chkGeneral8.TabIndex = 9;
            chkGeneral8.Text = StringPool.Get(5271276);
            chkGeneral8.UseVisualStyleBackColor = true;
            // 
            // numCount
            // 
            numCount.Location = new Point(20, 369);
            numCount.Maximum = new decimal(new int[] {
                65536,
                0,
                0,
                0});
            numCount.Name = StringPool.Get(5304643);
            numCount.Size = new Size(54, 22);
            numCount.TabIndex = 18;
            // 
            // chkGeneral6
            // 
            chkGeneral6.Location = new Point(344, 123);
            chkGeneral6.Name = StringPool.Get(5304670);
            chkGeneral6.Size = new Size(299, 24);
            chkGeneral6.TabIndex = 7;
            chkGeneral6.Text = StringPool.Get(5271158);
            chkGeneral6.UseVisualStyleBackColor = true;
            // 
            // chkGeneral2
            // 
            chkGeneral2.Location = new Point(344, 75);
            chkGeneral2.Name = StringPool.Get(5304743);
            chkGeneral2.Size = new Size(299, 24);
            chkGeneral2.TabIndex = 3;
            chkGeneral2.Text = StringPool.Get(5270896);
            chkGeneral2.UseVisualStyleBackColor = true;
            // 
            // chkGeneral4
            // 
            chkGeneral4.Location = new Point(344, 99);
            chkGeneral4.Name = StringPool.Get(5304802);
            chkGeneral4.Size = new Size(299, 24);
            chkGeneral4.TabIndex = 5;
            chkGeneral4.Text = StringPool.Get(5270949);
            chkGeneral4.UseVisualStyleBackColor = true;
            // 
            // txtLimit
            // 
            txtLimit.BackColor = Color.White;
            txtLimit.DefaultValue = double.NaN;
            txtLimit.Font = new Font(StringPool.Get(645), 9F);
            txtLimit.Location = new Point(20, 322);
            txtLimit.MaxLength = 5;
            txtLimit.Name = StringPool.Get(5304877);
            txtLimit.pAllowNegative = false;
            txtLimit.pColor = Color.White;
            txtLimit.pFont = new Font(StringPool.Get(645), 9F);
            txtLimit.pNegativeColor = Color.MistyRose;
            txtLimit.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtLimit.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtLimit.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtLimit.pText1 = "";
            txtLimit.pText2 = "";
            txtLimit.pText3 = "";
            txtLimit.pType = TEditType.etInteger;
            txtLimit.Size = new Size(54, 22);
            txtLimit.TabIndex = 17;
            txtLimit.TextAlign = HorizontalAlignment.Right;
            txtLimit.Value = null;
            // 
            // sepGeneral
            // 
            sepGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sepGeneral.Gradient = true;
            sepGeneral.GradientDirection = pCommon.TGradientDirection.gdHorizontal;
            sepGeneral.GradientEndColor = Color.Transparent;
            sepGeneral.GradientStartColor = Color.FromArgb(176, 201, 255);
            sepGeneral.Location = new Point(15, 69);
            sepGeneral.Name = StringPool.Get(29995);
            sepGeneral.Size = new Size(624, 1);
            sepGeneral.TabIndex = 15;
            // 
            // lblCountUnit
            // 
            lblCountUnit.Font = new Font(StringPool.Get(645), 9F);
            lblCountUnit.Int1 = 0;
            lblCountUnit.Location = new Point(80, 371);
            lblCountUnit.Name = StringPool.Get(192948);
            lblCountUnit.pText1 = "";
            lblCountUnit.pText2 = "";
            lblCountUnit.pText3 = "";
            lblCountUnit.Size = new Size(71, 15);
            lblCountUnit.TabIndex = 9;
            lblCountUnit.Text = StringPool.Get(2211712);
            lblCountUnit.UseCompatibleTextRendering = true;
            // 
            // lblLimitUnit
            // 
            lblLimitUnit.Font = new Font(StringPool.Get(645), 9F);
            lblLimitUnit.Int1 = 0;
            lblLimitUnit.Location = new Point(80, 325);
            lblLimitUnit.Name = StringPool.Get(21877);
            lblLimitUnit.pText1 = "";
            lblLimitUnit.pText2 = "";
            lblLimitUnit.pText3 = "";
            lblLimitUnit.Size = new Size(71, 15);
            lblLimitUnit.TabIndex = 9;
            lblLimitUnit.Text = StringPool.Get(3926381);
            lblLimitUnit.UseCompatibleTextRendering = true;
            // 
            // lblCount
            // 
            lblCount.AutoSize = true;
            lblCount.Font = new Font(StringPool.Get(645), 9F);
            lblCount.Int1 = 0;
            lblCount.Location = new Point(20, 350);
            lblCount.Name = StringPool.Get(12990);
            lblCount.pText1 = "";
            lblCount.pText2 = "";
            lblCount.pText3 = "";
            lblCount.Size = new Size(268, 19);
            lblCount.TabIndex = 11;
            lblCount.Text = StringPool.Get(5304904);
            lblCount.UseCompatibleTextRendering = true;
            // 
            // lblLimit
            // 
            lblLimit.Font = new Font(StringPool.Get(645), 9F);
            lblLimit.Int1 = 0;
            lblLimit.Location = new Point(20, 304);
            lblLimit.Name = StringPool.Get(13369);
            lblLimit.pText1 = "";
            lblLimit.pText2 = "";
            lblLimit.pText3 = "";
            lblLimit.Size = new Size(352, 15);
            lblLimit.TabIndex = 16;
            lblLimit.Text = StringPool.Get(5305007);
            lblLimit.UseCompatibleTextRendering = true;
            // 
            // tabAssignments
            // 
            tabAssignments.BackColor = Color.WhiteSmoke;
            tabAssignments.Controls.Add(dgvAssignments);
            tabAssignments.Location = new Point(4, 24);
            tabAssignments.Margin = new Padding(0);
            tabAssignments.Name = StringPool.Get(610356);
            tabAssignments.Size = new Size(647, 539);
            tabAssignments.TabIndex = 2;
            tabAssignments.Text = StringPool.Get(5305100);
            // 
            // dgvAssignments
            // 
            dgvAssignments.AllowUserToAddRows = false;
            dgvAssignments.AllowUserToDeleteRows = false;
            dgvAssignments.BackgroundColor = Color.Silver;
            dgvAssignments.BorderStyle = BorderStyle.None;
            assignmentsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            assignmentsHeaderStyle.BackColor = SystemColors.Control;
            assignmentsHeaderStyle.Font = new Font(StringPool.Get(645), 9F);
            assignmentsHeaderStyle.ForeColor = SystemColors.WindowText;
            assignmentsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            assignmentsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            assignmentsHeaderStyle.WrapMode = DataGridViewTriState.False;
            dgvAssignments.ColumnHeadersDefaultCellStyle = assignmentsHeaderStyle;
            dgvAssignments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAssignments.Columns.AddRange(new DataGridViewColumn[] {
                colAssignmentName,
                colAssignmentId,
                colAssignmentChecked});
            assignmentsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            assignmentsCellStyle.BackColor = SystemColors.Window;
            assignmentsCellStyle.Font = new Font(StringPool.Get(645), 8F);
            assignmentsCellStyle.ForeColor = Color.DimGray;
            assignmentsCellStyle.SelectionBackColor = SystemColors.Highlight;
            assignmentsCellStyle.SelectionForeColor = SystemColors.HighlightText;
            assignmentsCellStyle.WrapMode = DataGridViewTriState.False;
            dgvAssignments.DefaultCellStyle = assignmentsCellStyle;
            dgvAssignments.Dock = DockStyle.Fill;
            dgvAssignments.GridSettings = grs;
            dgvAssignments.HiddenFields = (StringCollection)resources.GetObject(StringPool.Get(5305119));
            dgvAssignments.Language = null;
            dgvAssignments.Location = new Point(0, 0);
            dgvAssignments.MenuImageList = null;
            dgvAssignments.MultiSelect = false;
            dgvAssignments.Name = StringPool.Get(5305164);
            dgvAssignments.NoOrderFields = StringPool.Get(5305183);
            dgvAssignments.OrderingColumnDiffColor = false;
            dgvAssignments.ReadOnly = true;
            dgvAssignments.RowHeadersWidth = 25;
            dgvAssignments.RowTemplate.Height = 17;
            dgvAssignments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAssignments.ShowChecks = false;
            dgvAssignments.ShowColProp = false;
            dgvAssignments.Size = new Size(647, 539);
            dgvAssignments.StandardTab = true;
            dgvAssignments.TabIndex = 9;
            dgvAssignments.WrapTitle = false;
            dgvAssignments.CellClick += new DataGridViewCellEventHandler(dgvAssignments_CellClick);
            // 
            // colAssignmentName
            // 
            colAssignmentName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colAssignmentName.DataPropertyName = StringPool.Get(1280507);
            colAssignmentName.HeaderText = StringPool.Get(1280507);
            colAssignmentName.Name = StringPool.Get(1280507);
            colAssignmentName.ReadOnly = true;
            colAssignmentName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colAssignmentId
            // 
            colAssignmentId.DataPropertyName = StringPool.Get(5269828);
            colAssignmentId.HeaderText = StringPool.Get(5269828);
            colAssignmentId.MinimumWidth = 2;
            colAssignmentId.Name = StringPool.Get(5269828);
            colAssignmentId.ReadOnly = true;
            colAssignmentId.SortMode = DataGridViewColumnSortMode.NotSortable;
            colAssignmentId.Visible = false;
            // 
            // colAssignmentChecked
            // 
            colAssignmentChecked.DataPropertyName = StringPool.Get(5269841);
            colAssignmentChecked.FalseValue = StringPool.Get(52056);
            colAssignmentChecked.HeaderText = StringPool.Get(5269841);
            colAssignmentChecked.Name = StringPool.Get(5269841);
            colAssignmentChecked.ReadOnly = true;
            colAssignmentChecked.Resizable = DataGridViewTriState.True;
            colAssignmentChecked.TrueValue = StringPool.Get(52059);
            // 
            // tabFlow
            // 
            tabFlow.BackColor = Color.WhiteSmoke;
            tabFlow.Controls.Add(flpFlow);
            tabFlow.Controls.Add(lblFlow);
            tabFlow.Location = new Point(4, 24);
            tabFlow.Name = StringPool.Get(610586);
            tabFlow.Padding = new Padding(3);
            tabFlow.Size = new Size(647, 539);
            tabFlow.TabIndex = 3;
            tabFlow.Text = StringPool.Get(5305228);
            // 
            // flpFlow
            // 
            flpFlow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flpFlow.AutoScroll = true;
            flpFlow.Location = new Point(6, 26);
            flpFlow.Name = StringPool.Get(4498572);
            flpFlow.Size = new Size(516, 518);
            flpFlow.TabIndex = 0;
            // 
            // lblFlow
            // 
            lblFlow.Int1 = 0;
            lblFlow.Location = new Point(6, 3);
            lblFlow.Name = StringPool.Get(12479);
            lblFlow.pText1 = "";
            lblFlow.pText2 = "";
            lblFlow.pText3 = "";
            lblFlow.Size = new Size(224, 20);
            lblFlow.TabIndex = 1;
            lblFlow.Text = StringPool.Get(5305265);
            lblFlow.UseCompatibleTextRendering = true;
            // 
            // tabAccount
            // 
            tabAccount.BackColor = Color.WhiteSmoke;
            tabAccount.Controls.Add(chkAccountOption);
            tabAccount.Controls.Add(txtAccountPassword);
            tabAccount.Controls.Add(txtAccountField2);
            tabAccount.Controls.Add(txtAccountField1);
            tabAccount.Controls.Add(lblAccountPassword);
            tabAccount.Controls.Add(lblAccountField2);
            tabAccount.Controls.Add(lblAccountField1);
            tabAccount.Location = new Point(4, 24);
            tabAccount.Name = StringPool.Get(793098);
            tabAccount.Padding = new Padding(3);
            tabAccount.Size = new Size(647, 539);
            tabAccount.TabIndex = 4;
            tabAccount.Text = StringPool.Get(5305312);
            // 
            // chkAccountOption
            // 
            chkAccountOption.AutoSize = true;
            chkAccountOption.Location = new Point(204, 93);
            chkAccountOption.Name = StringPool.Get(5305337);
            chkAccountOption.Size = new Size(147, 18);
            chkAccountOption.TabIndex = 2;
            chkAccountOption.Text = StringPool.Get(5305352);
            chkAccountOption.UseVisualStyleBackColor = true;
            chkAccountOption.CheckedChanged += new EventHandler(chkAccountOption_CheckedChanged);
            // 
            // txtAccountPassword
            // 
            txtAccountPassword.BackColor = Color.White;
            txtAccountPassword.DefaultValue = double.NaN;
            txtAccountPassword.Font = new Font(StringPool.Get(645), 9F);
            txtAccountPassword.Location = new Point(17, 150);
            txtAccountPassword.MaxLength = 50;
            txtAccountPassword.Name = StringPool.Get(51650);
            txtAccountPassword.PasswordChar = '•';
            txtAccountPassword.pColor = Color.White;
            txtAccountPassword.pFont = new Font(StringPool.Get(645), 9F);
            txtAccountPassword.pNegativeColor = Color.MistyRose;
            txtAccountPassword.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtAccountPassword.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtAccountPassword.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtAccountPassword.pText1 = "";
            txtAccountPassword.pText2 = "";
            txtAccountPassword.pText3 = "";
            txtAccountPassword.pType = TEditType.etText;
            txtAccountPassword.Size = new Size(181, 22);
            txtAccountPassword.TabIndex = 3;
            txtAccountPassword.Value = "";
            // 
            // txtAccountField2
            // 
            txtAccountField2.BackColor = Color.White;
            txtAccountField2.DefaultValue = double.NaN;
            txtAccountField2.Font = new Font(StringPool.Get(645), 9F);
            txtAccountField2.Location = new Point(17, 91);
            txtAccountField2.MaxLength = 255;
            txtAccountField2.Name = StringPool.Get(51627);
            txtAccountField2.pColor = Color.White;
            txtAccountField2.pFont = new Font(StringPool.Get(645), 9F);
            txtAccountField2.pNegativeColor = Color.MistyRose;
            txtAccountField2.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtAccountField2.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtAccountField2.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtAccountField2.pText1 = "";
            txtAccountField2.pText2 = "";
            txtAccountField2.pText3 = "";
            txtAccountField2.pType = TEditType.etText;
            txtAccountField2.Size = new Size(181, 22);
            txtAccountField2.TabIndex = 1;
            txtAccountField2.Value = "";
            // 
            // txtAccountField1
            // 
            txtAccountField1.BackColor = Color.White;
            txtAccountField1.DefaultValue = double.NaN;
            txtAccountField1.Font = new Font(StringPool.Get(645), 9F);
            txtAccountField1.Location = new Point(17, 35);
            txtAccountField1.MaxLength = 255;
            txtAccountField1.Name = StringPool.Get(51681);
            txtAccountField1.pColor = Color.White;
            txtAccountField1.pFont = new Font(StringPool.Get(645), 9F);
            txtAccountField1.pNegativeColor = Color.MistyRose;
            txtAccountField1.pNegativeFont = new Font(StringPool.Get(645), 9F);
            txtAccountField1.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            txtAccountField1.pReadOnlyFont = new Font(StringPool.Get(645), 9F);
            txtAccountField1.pText1 = "";
            txtAccountField1.pText2 = "";
            txtAccountField1.pText3 = "";
            txtAccountField1.pType = TEditType.etText;
            txtAccountField1.Size = new Size(181, 22);
            txtAccountField1.TabIndex = 0;
            txtAccountField1.Value = "";
            txtAccountField1.TextChanged += new EventHandler(txtAccountField1_TextChanged);
            // 
            // lblAccountPassword
            // 
            lblAccountPassword.Int1 = 0;
            lblAccountPassword.Location = new Point(17, 129);
            lblAccountPassword.Name = StringPool.Get(51783);
            lblAccountPassword.pText1 = "";
            lblAccountPassword.pText2 = "";
            lblAccountPassword.pText3 = "";
            lblAccountPassword.Size = new Size(181, 18);
            lblAccountPassword.TabIndex = 3;
            lblAccountPassword.Text = StringPool.Get(5305395);
            lblAccountPassword.UseCompatibleTextRendering = true;
            // 
            // lblAccountField2
            // 
            lblAccountField2.Int1 = 0;
            lblAccountField2.Location = new Point(17, 70);
            lblAccountField2.Name = StringPool.Get(21843);
            lblAccountField2.pText1 = "";
            lblAccountField2.pText2 = "";
            lblAccountField2.pText3 = "";
            lblAccountField2.Size = new Size(181, 18);
            lblAccountField2.TabIndex = 3;
            lblAccountField2.Text = StringPool.Get(51562);
            lblAccountField2.UseCompatibleTextRendering = true;
            // 
            // lblAccountField1
            // 
            lblAccountField1.Int1 = 0;
            lblAccountField1.Location = new Point(17, 14);
            lblAccountField1.Name = StringPool.Get(21803);
            lblAccountField1.pText1 = "";
            lblAccountField1.pText2 = "";
            lblAccountField1.pText3 = "";
            lblAccountField1.Size = new Size(181, 18);
            lblAccountField1.TabIndex = 3;
            lblAccountField1.Text = StringPool.Get(2120009);
            lblAccountField1.UseCompatibleTextRendering = true;
            // 
            // tabLists
            // 
            tabLists.AutoScroll = true;
            tabLists.BackColor = Color.WhiteSmoke;
            tabLists.Controls.Add(cpnlList2);
            tabLists.Controls.Add(pnlListsSpacer);
            tabLists.Controls.Add(cpnlList1);
            tabLists.Location = new Point(4, 24);
            tabLists.Name = StringPool.Get(5305422);
            tabLists.Padding = new Padding(3);
            tabLists.Size = new Size(647, 539);
            tabLists.TabIndex = 5;
            tabLists.Text = StringPool.Get(5305445);
            // 
            // cpnlList2
            // 
            cpnlList2.ColorArrow = Color.FromArgb(0, 128, 192);
            cpnlList2.ColorInnerLine = Color.FromArgb(238, 243, 250);
            cpnlList2.ColorOuterLine = Color.FromArgb(196, 209, 222);
            cpnlList2.Controls.Add(pnlList2Frame);
            cpnlList2.Dock = DockStyle.Top;
            cpnlList2.FullHeight = 200;
            cpnlList2.FullWidth = 200;
            cpnlList2.Int1 = 0;
            cpnlList2.Int2 = 0;
            cpnlList2.Int3 = 0;
            cpnlList2.Int4 = 0;
            cpnlList2.Location = new Point(3, 209);
            cpnlList2.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            cpnlList2.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            cpnlList2.Name = StringPool.Get(5305476);
            cpnlList2.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            cpnlList2.Size = new Size(641, 200);
            cpnlList2.Str1 = null;
            cpnlList2.Str2 = null;
            cpnlList2.Str3 = null;
            cpnlList2.Str4 = null;
            cpnlList2.TabIndex = 1;
            cpnlList2.Title = StringPool.Get(4234079);
            cpnlList2.TitleFont = new Font(StringPool.Get(51388), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cpnlList2.TitleFontColor = Color.FromArgb(93, 65, 160);
            cpnlList2.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            cpnlList2.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // pnlList2Frame
            // 
            pnlList2Frame.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlList2Frame.BackColor = Color.FromArgb(198, 217, 255);
            pnlList2Frame.Controls.Add(pnlList2Grid);
            pnlList2Frame.Controls.Add(flpList2Buttons);
            pnlList2Frame.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlList2Frame.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlList2Frame.Location = new Point(7, 29);
            pnlList2Frame.Name = StringPool.Get(52397);
            pnlList2Frame.Padding = new Padding(1);
            pnlList2Frame.Size = new Size(384, 163);
            pnlList2Frame.TabIndex = 99;
            // 
            // pnlList2Grid
            // 
            pnlList2Grid.BackColor = Color.Transparent;
            pnlList2Grid.Controls.Add(dgvList2);
            pnlList2Grid.Dock = DockStyle.Fill;
            pnlList2Grid.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlList2Grid.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlList2Grid.Location = new Point(1, 29);
            pnlList2Grid.Name = StringPool.Get(52223);
            pnlList2Grid.Padding = new Padding(0, 1, 0, 0);
            pnlList2Grid.Size = new Size(382, 133);
            pnlList2Grid.TabIndex = 93;
            // 
            // dgvList2
            // 
            dgvList2.AllowUserToAddRows = false;
            dgvList2.AllowUserToDeleteRows = false;
            dgvList2.BackgroundColor = Color.White;
            dgvList2.BorderStyle = BorderStyle.None;
            list2HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            list2HeaderStyle.BackColor = SystemColors.Control;
            list2HeaderStyle.Font = new Font(StringPool.Get(645), 9F);
            list2HeaderStyle.ForeColor = SystemColors.WindowText;
            list2HeaderStyle.SelectionBackColor = SystemColors.Highlight;
            list2HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            list2HeaderStyle.WrapMode = DataGridViewTriState.False;
            dgvList2.ColumnHeadersDefaultCellStyle = list2HeaderStyle;
            dgvList2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            list2CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            list2CellStyle.BackColor = SystemColors.Window;
            list2CellStyle.Font = new Font(StringPool.Get(645), 8F);
            list2CellStyle.ForeColor = Color.DimGray;
            list2CellStyle.SelectionBackColor = SystemColors.Highlight;
            list2CellStyle.SelectionForeColor = SystemColors.HighlightText;
            list2CellStyle.WrapMode = DataGridViewTriState.False;
            dgvList2.DefaultCellStyle = list2CellStyle;
            dgvList2.DisplayBlobRectangle = true;
            dgvList2.Dock = DockStyle.Fill;
            dgvList2.GridSettings = grsWhiteWhite;
            dgvList2.HiddenFields = (StringCollection)resources.GetObject(StringPool.Get(5305509));
            dgvList2.HideFieldsSetAsHidden = true;
            dgvList2.Language = null;
            dgvList2.Location = new Point(0, 1);
            dgvList2.MenuImageList = null;
            dgvList2.Name = StringPool.Get(5305558);
            dgvList2.NoOrderFields = StringPool.Get(972500);
            dgvList2.OrderingColumnDiffColor = true;
            dgvList2.ReadOnly = true;
            dgvList2.RowHeadersWidth = 25;
            dgvList2.RowTemplate.Height = 17;
            dgvList2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList2.ShowChecks = false;
            dgvList2.ShowColProp = true;
            dgvList2.ShowExport = true;
            dgvList2.ShowZeros = true;
            dgvList2.Size = new Size(382, 132);
            dgvList2.StandardTab = true;
            dgvList2.TabIndex = 93;
            dgvList2.WrapTitle = false;
            dgvList2.pOnPropChangeClick += new pComponents.TMenuClickEvent(dgvList2_pOnPropChangeClick);
            dgvList2.CellDoubleClick += new DataGridViewCellEventHandler(dgvList2_CellDoubleClick);
            // 
            // flpList2Buttons
            // 
            flpList2Buttons.Controls.Add(btnList2Add);
            flpList2Buttons.Controls.Add(btnList2Edit);
            flpList2Buttons.Controls.Add(btnList2Delete);
            flpList2Buttons.Dock = DockStyle.Top;
            flpList2Buttons.Gradient = true;
            flpList2Buttons.GradientEndColor = Color.FromArgb(224, 224, 224);
            flpList2Buttons.GradientStartColor = Color.WhiteSmoke;
            flpList2Buttons.Location = new Point(1, 1);
            flpList2Buttons.Name = StringPool.Get(3949189);
            flpList2Buttons.Size = new Size(382, 28);
            flpList2Buttons.TabIndex = 95;
            flpList2Buttons.WrapContents = false;
            // 
            // btnList2Add
            // 
            btnList2Add.BackColor = Color.Transparent;
            btnList2Add.BorderColor = Color.FromArgb(16, 149, 216);
            btnList2Add.Checked = false;
            btnList2Add.Down = false;
            btnList2Add.FlatAppearance.BorderSize = 0;
            btnList2Add.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnList2Add.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnList2Add.FlatStyle = FlatStyle.Flat;
            btnList2Add.ForeColor = Color.FromArgb(93, 65, 160);
            btnList2Add.FormNameToStart = "";
            btnList2Add.Image = Properties.Resources.document_add;
            btnList2Add.Location = new Point(6, 3);
            btnList2Add.Margin = new Padding(6, 3, 3, 3);
            btnList2Add.Name = StringPool.Get(5305581);
            btnList2Add.RightName = "";
            btnList2Add.Size = new Size(75, 22);
            btnList2Add.TabIndex = 0;
            btnList2Add.TabStop = false;
            btnList2Add.Text = StringPool.Get(889);
            btnList2Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnList2Add.UseVisualStyleBackColor = true;
            btnList2Add.Click += new EventHandler(btnList2AddEdit_Click);
            // 
            // btnList2Edit
            // 
            btnList2Edit.BackColor = Color.Transparent;
            btnList2Edit.BorderColor = Color.FromArgb(16, 149, 216);
            btnList2Edit.Checked = false;
            btnList2Edit.Down = false;
            btnList2Edit.FlatAppearance.BorderSize = 0;
            btnList2Edit.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnList2Edit.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnList2Edit.FlatStyle = FlatStyle.Flat;
            btnList2Edit.ForeColor = Color.FromArgb(93, 65, 160);
            btnList2Edit.FormNameToStart = "";
            btnList2Edit.Image = Properties.Resources.Edit_new;
            btnList2Edit.Location = new Point(90, 3);
            btnList2Edit.Margin = new Padding(6, 3, 3, 3);
            btnList2Edit.Name = StringPool.Get(5305610);
            btnList2Edit.RightName = "";
            btnList2Edit.Size = new Size(77, 22);
            btnList2Edit.TabIndex = 2;
            btnList2Edit.TabStop = false;
            btnList2Edit.Text = StringPool.Get(861);
            btnList2Edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnList2Edit.UseVisualStyleBackColor = true;
            btnList2Edit.Click += new EventHandler(btnList2AddEdit_Click);
            // 
            // btnList2Delete
            // 
            btnList2Delete.BackColor = Color.Transparent;
            btnList2Delete.BorderColor = Color.FromArgb(16, 149, 216);
            btnList2Delete.Checked = false;
            btnList2Delete.Down = false;
            btnList2Delete.FlatAppearance.BorderSize = 0;
            btnList2Delete.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnList2Delete.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnList2Delete.FlatStyle = FlatStyle.Flat;
            btnList2Delete.ForeColor = Color.FromArgb(93, 65, 160);
            btnList2Delete.FormNameToStart = "";
            btnList2Delete.Image = Properties.Resources.document_delete;
            btnList2Delete.ImageAlign = ContentAlignment.MiddleLeft;
            btnList2Delete.Location = new Point(176, 3);
            btnList2Delete.Margin = new Padding(6, 3, 3, 3);
            btnList2Delete.Name = StringPool.Get(5305641);
            btnList2Delete.RightName = "";
            btnList2Delete.Size = new Size(85, 22);
            btnList2Delete.TabIndex = 3;
            btnList2Delete.TabStop = false;
            btnList2Delete.Text = StringPool.Get(74305);
            btnList2Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnList2Delete.UseVisualStyleBackColor = true;
            btnList2Delete.Click += new EventHandler(btnList2Delete_Click);
            // 
            // pnlListsSpacer
            // 
            pnlListsSpacer.Dock = DockStyle.Top;
            pnlListsSpacer.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlListsSpacer.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlListsSpacer.Location = new Point(3, 203);
            pnlListsSpacer.Name = StringPool.Get(30010);
            pnlListsSpacer.Size = new Size(641, 6);
            pnlListsSpacer.TabIndex = 0;
            // 
            // cpnlList1
            // 
            cpnlList1.ColorArrow = Color.FromArgb(0, 128, 192);
            cpnlList1.ColorInnerLine = Color.FromArgb(238, 243, 250);
            cpnlList1.ColorOuterLine = Color.FromArgb(196, 209, 222);
            cpnlList1.Controls.Add(pnlList1Frame);
            cpnlList1.Dock = DockStyle.Top;
            cpnlList1.FullHeight = 200;
            cpnlList1.FullWidth = 200;
            cpnlList1.Int1 = 0;
            cpnlList1.Int2 = 0;
            cpnlList1.Int3 = 0;
            cpnlList1.Int4 = 0;
            cpnlList1.Location = new Point(3, 3);
            cpnlList1.MainGradientEndColor = Color.FromArgb(191, 219, 255);
            cpnlList1.MainGradientStartColor = Color.FromArgb(225, 238, 255);
            cpnlList1.Name = StringPool.Get(5305676);
            cpnlList1.SepparatorLineColor = Color.FromArgb(196, 209, 222);
            cpnlList1.Size = new Size(641, 200);
            cpnlList1.Str1 = null;
            cpnlList1.Str2 = null;
            cpnlList1.Str3 = null;
            cpnlList1.Str4 = null;
            cpnlList1.TabIndex = 0;
            cpnlList1.Title = StringPool.Get(4235101);
            cpnlList1.TitleFont = new Font(StringPool.Get(51388), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cpnlList1.TitleFontColor = Color.FromArgb(93, 65, 160);
            cpnlList1.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
            cpnlList1.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
            // 
            // pnlList1Frame
            // 
            pnlList1Frame.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlList1Frame.BackColor = Color.FromArgb(198, 217, 255);
            pnlList1Frame.Controls.Add(pnlList1Grid);
            pnlList1Frame.Controls.Add(flpList1Buttons);
            pnlList1Frame.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlList1Frame.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlList1Frame.Location = new Point(7, 29);
            pnlList1Frame.Name = StringPool.Get(51753);
            pnlList1Frame.Padding = new Padding(1);
            pnlList1Frame.Size = new Size(384, 163);
            pnlList1Frame.TabIndex = 99;
            // 
            // pnlList1Grid
            // 
            pnlList1Grid.BackColor = Color.Transparent;
            pnlList1Grid.Controls.Add(dgvList1);
            pnlList1Grid.Dock = DockStyle.Fill;
            pnlList1Grid.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlList1Grid.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlList1Grid.Location = new Point(1, 29);
            pnlList1Grid.Name = StringPool.Get(13785);
            pnlList1Grid.Padding = new Padding(0, 1, 0, 0);
            pnlList1Grid.Size = new Size(382, 133);
            pnlList1Grid.TabIndex = 93;
            // 
            // dgvList1
            // 
            dgvList1.AllowUserToAddRows = false;
            dgvList1.AllowUserToDeleteRows = false;
            dgvList1.BackgroundColor = Color.White;
            dgvList1.BorderStyle = BorderStyle.None;
            list1HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            list1HeaderStyle.BackColor = SystemColors.Control;
            list1HeaderStyle.Font = new Font(StringPool.Get(645), 9F);
            list1HeaderStyle.ForeColor = SystemColors.WindowText;
            list1HeaderStyle.SelectionBackColor = SystemColors.Highlight;
            list1HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            list1HeaderStyle.WrapMode = DataGridViewTriState.False;
            dgvList1.ColumnHeadersDefaultCellStyle = list1HeaderStyle;
            dgvList1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            list1CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            list1CellStyle.BackColor = SystemColors.Window;
            list1CellStyle.Font = new Font(StringPool.Get(645), 8F);
            list1CellStyle.ForeColor = Color.DimGray;
            list1CellStyle.SelectionBackColor = SystemColors.Highlight;
            list1CellStyle.SelectionForeColor = SystemColors.HighlightText;
            list1CellStyle.WrapMode = DataGridViewTriState.False;
            dgvList1.DefaultCellStyle = list1CellStyle;
            dgvList1.DisplayBlobRectangle = true;
            dgvList1.Dock = DockStyle.Fill;
            dgvList1.GridSettings = grsWhiteWhite;
            dgvList1.HiddenFields = (StringCollection)resources.GetObject(StringPool.Get(5305705));
            dgvList1.HideFieldsSetAsHidden = true;
            dgvList1.Language = null;
            dgvList1.Location = new Point(0, 1);
            dgvList1.MenuImageList = null;
            dgvList1.Name = StringPool.Get(5305742);
            dgvList1.NoOrderFields = StringPool.Get(972500);
            dgvList1.OrderingColumnDiffColor = true;
            dgvList1.ReadOnly = true;
            dgvList1.RowHeadersWidth = 25;
            dgvList1.RowTemplate.Height = 17;
            dgvList1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvList1.ShowChecks = false;
            dgvList1.ShowColProp = true;
            dgvList1.ShowExport = true;
            dgvList1.ShowZeros = true;
            dgvList1.Size = new Size(382, 132);
            dgvList1.StandardTab = true;
            dgvList1.TabIndex = 93;
            dgvList1.WrapTitle = false;
            dgvList1.pOnPropChangeClick += new pComponents.TMenuClickEvent(dgvList1_pOnPropChangeClick);
            dgvList1.CellDoubleClick += new DataGridViewCellEventHandler(dgvList1_CellDoubleClick);
            // 
            // flpList1Buttons
            // 
            flpList1Buttons.Controls.Add(btnList1Add);
            flpList1Buttons.Controls.Add(btnList1Edit);
            flpList1Buttons.Controls.Add(btnList1Delete);
            flpList1Buttons.Dock = DockStyle.Top;
            flpList1Buttons.Gradient = true;
            flpList1Buttons.GradientEndColor = Color.FromArgb(224, 224, 224);
            flpList1Buttons.GradientStartColor = Color.WhiteSmoke;
            flpList1Buttons.Location = new Point(1, 1);
            flpList1Buttons.Name = StringPool.Get(50971);
            flpList1Buttons.Size = new Size(382, 28);
            flpList1Buttons.TabIndex = 95;
            flpList1Buttons.WrapContents = false;
            // 
            // btnList1Add
            // 
            btnList1Add.BackColor = Color.Transparent;
            btnList1Add.BorderColor = Color.FromArgb(16, 149, 216);
            btnList1Add.Checked = false;
            btnList1Add.Down = false;
            btnList1Add.FlatAppearance.BorderSize = 0;
            btnList1Add.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnList1Add.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnList1Add.FlatStyle = FlatStyle.Flat;
            btnList1Add.ForeColor = Color.FromArgb(93, 65, 160);
            btnList1Add.FormNameToStart = "";
            btnList1Add.Image = Properties.Resources.document_add;
            btnList1Add.Location = new Point(6, 3);
            btnList1Add.Margin = new Padding(6, 3, 3, 3);
            btnList1Add.Name = StringPool.Get(5305753);
            btnList1Add.RightName = "";
            btnList1Add.Size = new Size(75, 22);
            btnList1Add.TabIndex = 0;
            btnList1Add.TabStop = false;
            btnList1Add.Text = StringPool.Get(889);
            btnList1Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnList1Add.UseVisualStyleBackColor = true;
            btnList1Add.Click += new EventHandler(btnList1AddEdit_Click);
            // 
            // btnList1Edit
            // 
            btnList1Edit.BackColor = Color.Transparent;
            btnList1Edit.BorderColor = Color.FromArgb(16, 149, 216);
            btnList1Edit.Checked = false;
            btnList1Edit.Down = false;
            btnList1Edit.FlatAppearance.BorderSize = 0;
            btnList1Edit.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnList1Edit.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnList1Edit.FlatStyle = FlatStyle.Flat;
            btnList1Edit.ForeColor = Color.FromArgb(93, 65, 160);
            btnList1Edit.FormNameToStart = "";
            btnList1Edit.Image = Properties.Resources.Edit_new;
            btnList1Edit.Location = new Point(90, 3);
            btnList1Edit.Margin = new Padding(6, 3, 3, 3);
            btnList1Edit.Name = StringPool.Get(5305770);
            btnList1Edit.RightName = "";
            btnList1Edit.Size = new Size(77, 22);
            btnList1Edit.TabIndex = 2;
            btnList1Edit.TabStop = false;
            btnList1Edit.Text = StringPool.Get(861);
            btnList1Edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnList1Edit.UseVisualStyleBackColor = true;
            btnList1Edit.Click += new EventHandler(btnList1AddEdit_Click);
            // 
            // btnList1Delete
            // 
            btnList1Delete.BackColor = Color.Transparent;
            btnList1Delete.BorderColor = Color.FromArgb(16, 149, 216);
            btnList1Delete.Checked = false;
            btnList1Delete.Down = false;
            btnList1Delete.FlatAppearance.BorderSize = 0;
            btnList1Delete.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            btnList1Delete.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            btnList1Delete.FlatStyle = FlatStyle.Flat;
            btnList1Delete.ForeColor = Color.FromArgb(93, 65, 160);
            btnList1Delete.FormNameToStart = "";
            btnList1Delete.Image = Properties.Resources.document_delete;
            btnList1Delete.ImageAlign = ContentAlignment.MiddleLeft;
            btnList1Delete.Location = new Point(176, 3);
            btnList1Delete.Margin = new Padding(6, 3, 3, 3);
            btnList1Delete.Name = StringPool.Get(5305789);
            btnList1Delete.RightName = "";
            btnList1Delete.Size = new Size(85, 22);
            btnList1Delete.TabIndex = 3;
            btnList1Delete.TabStop = false;
            btnList1Delete.Text = StringPool.Get(74305);
            btnList1Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnList1Delete.UseVisualStyleBackColor = true;
            btnList1Delete.Click += new EventHandler(btnList1Delete_Click);
            // 
            // tabSettings
            // 
            tabSettings.BackColor = Color.WhiteSmoke;
            tabSettings.Controls.Add(chkSetting4);
            tabSettings.Controls.Add(chkSetting3);
            tabSettings.Controls.Add(chkSetting2);
            tabSettings.Controls.Add(chkSetting1);
            tabSettings.Location = new Point(4, 24);
            tabSettings.Name = StringPool.Get(5305812);
            tabSettings.Size = new Size(647, 539);
            tabSettings.TabIndex = 6;
            tabSettings.Text = StringPool.Get(1940534);
            // 
            // chkSetting4
            // 
            chkSetting4.Location = new Point(22, 90);
            chkSetting4.Name = StringPool.Get(5305829);
            chkSetting4.Size = new Size(587, 18);
            chkSetting4.TabIndex = 3;
            chkSetting4.Text = StringPool.Get(5273292);
            chkSetting4.UseVisualStyleBackColor = true;
            // 
            // chkSetting3
            // 
            chkSetting3.Location = new Point(22, 66);
            chkSetting3.Name = StringPool.Get(5305898);
            chkSetting3.Size = new Size(239, 18);
            chkSetting3.TabIndex = 2;
            chkSetting3.Text = StringPool.Get(5270755);
            chkSetting3.UseVisualStyleBackColor = true;
            // 
            // chkSetting2
            // 
            chkSetting2.Location = new Point(22, 42);
            chkSetting2.Name = StringPool.Get(5305947);
            chkSetting2.Size = new Size(239, 18);
            chkSetting2.TabIndex = 1;
            chkSetting2.Text = StringPool.Get(5270722);
            chkSetting2.UseVisualStyleBackColor = true;
            // 
            // chkSetting1
            // 
            chkSetting1.Location = new Point(22, 18);
            chkSetting1.Name = StringPool.Get(5305976);
            chkSetting1.Size = new Size(239, 18);
            chkSetting1.TabIndex = 0;
            chkSetting1.Text = StringPool.Get(5306009);
            chkSetting1.UseVisualStyleBackColor = true;
            // 
            // tabRights
            // 
            tabRights.BackColor = Color.WhiteSmoke;
            tabRights.Controls.Add(pnlRights);
            tabRights.Location = new Point(4, 24);
            tabRights.Name = StringPool.Get(5306036);
            tabRights.Size = new Size(647, 539);
            tabRights.TabIndex = 7;
            tabRights.Text = StringPool.Get(5306067);
            // 
            // pnlRights
            // 
            pnlRights.Controls.Add(pnlRightsBottom);
            pnlRights.Controls.Add(pnlRightsMiddle);
            pnlRights.Controls.Add(pnlRightsTop);
            pnlRights.Dock = DockStyle.Fill;
            pnlRights.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlRights.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlRights.Location = new Point(0, 0);
            pnlRights.Name = StringPool.Get(5306096);
            pnlRights.Size = new Size(647, 539);
            pnlRights.TabIndex = 36;
            // 
            // pnlRightsBottom
            // 
            pnlRightsBottom.Controls.Add(chkRightsBottom2);
            pnlRightsBottom.Controls.Add(lblRightsBottom2);
            pnlRightsBottom.Controls.Add(sepRightsBottom);
            pnlRightsBottom.Controls.Add(chkRightsBottom1);
            pnlRightsBottom.Controls.Add(lblRightsBottom1);
            pnlRightsBottom.Dock = DockStyle.Top;
            pnlRightsBottom.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlRightsBottom.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlRightsBottom.Location = new Point(0, 484);
            pnlRightsBottom.Name = StringPool.Get(52503);
            pnlRightsBottom.Size = new Size(647, 45);
            pnlRightsBottom.TabIndex = 2;
            // 
            // chkRightsBottom2
            // 
            chkRightsBottom2.Location = new Point(286, 22);
            chkRightsBottom2.Name = StringPool.Get(5306129);
            chkRightsBottom2.Size = new Size(352, 18);
            chkRightsBottom2.TabIndex = 30;
            chkRightsBottom2.Text = StringPool.Get(5272723);
            chkRightsBottom2.UseVisualStyleBackColor = true;
            // 
            // lblRightsBottom2
            // 
            lblRightsBottom2.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblRightsBottom2.Int1 = 0;
            lblRightsBottom2.Location = new Point(286, 3);
            lblRightsBottom2.Name = StringPool.Get(192795);
            lblRightsBottom2.pText1 = "";
            lblRightsBottom2.pText2 = "";
            lblRightsBottom2.pText3 = "";
            lblRightsBottom2.Size = new Size(180, 16);
            lblRightsBottom2.TabIndex = 29;
            lblRightsBottom2.Text = StringPool.Get(1485292);
            lblRightsBottom2.UseCompatibleTextRendering = true;
            // 
            // sepRightsBottom
            // 
            sepRightsBottom.BackColor = Color.LightGray;
            sepRightsBottom.GradientEndColor = Color.FromArgb(176, 201, 255);
            sepRightsBottom.GradientStartColor = Color.FromArgb(210, 230, 255);
            sepRightsBottom.Location = new Point(10, 19);
            sepRightsBottom.Name = StringPool.Get(29772);
            sepRightsBottom.Size = new Size(582, 1);
            sepRightsBottom.TabIndex = 28;
            // 
            // chkRightsBottom1
            // 
            chkRightsBottom1.Location = new Point(10, 22);
            chkRightsBottom1.Name = StringPool.Get(5306263);
            chkRightsBottom1.Size = new Size(263, 18);
            chkRightsBottom1.TabIndex = 0;
            chkRightsBottom1.Text = StringPool.Get(5272684);
            chkRightsBottom1.UseVisualStyleBackColor = true;
            // 
            // lblRightsBottom1
            // 
            lblRightsBottom1.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblRightsBottom1.Int1 = 0;
            lblRightsBottom1.Location = new Point(10, 3);
            lblRightsBottom1.Name = StringPool.Get(192778);
            lblRightsBottom1.pText1 = "";
            lblRightsBottom1.pText2 = "";
            lblRightsBottom1.pText3 = "";
            lblRightsBottom1.Size = new Size(180, 16);
            lblRightsBottom1.TabIndex = 27;
            lblRightsBottom1.Text = StringPool.Get(1633072);
            lblRightsBottom1.UseCompatibleTextRendering = true;
            // 
            // pnlRightsMiddle
            // 
            pnlRightsMiddle.Controls.Add(chkRightsMiddle3);
            pnlRightsMiddle.Controls.Add(chkRightsMiddle2);
            pnlRightsMiddle.Controls.Add(sepRightsMiddle);
            pnlRightsMiddle.Controls.Add(chkRightsMiddle1);
            pnlRightsMiddle.Controls.Add(lblRightsMiddle);
            pnlRightsMiddle.Dock = DockStyle.Top;
            pnlRightsMiddle.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlRightsMiddle.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlRightsMiddle.Location = new Point(0, 419);
            pnlRightsMiddle.Name = StringPool.Get(3579962);
            pnlRightsMiddle.Size = new Size(647, 65);
            pnlRightsMiddle.TabIndex = 1;
            // 
            // chkRightsMiddle3
            // 
            chkRightsMiddle3.Location = new Point(286, 44);
            chkRightsMiddle3.Name = StringPool.Get(5306308);
            chkRightsMiddle3.Size = new Size(353, 18);
            chkRightsMiddle3.TabIndex = 3;
            chkRightsMiddle3.Text = StringPool.Get(5272115);
            chkRightsMiddle3.UseVisualStyleBackColor = true;
            // 
            // chkRightsMiddle2
            // 
            chkRightsMiddle2.Location = new Point(286, 20);
            chkRightsMiddle2.Name = StringPool.Get(5306393);
            chkRightsMiddle2.Size = new Size(353, 18);
            chkRightsMiddle2.TabIndex = 2;
            chkRightsMiddle2.Text = StringPool.Get(5272034);
            chkRightsMiddle2.UseVisualStyleBackColor = true;
            // 
            // sepRightsMiddle
            // 
            sepRightsMiddle.BackColor = Color.LightGray;
            sepRightsMiddle.GradientEndColor = Color.FromArgb(176, 201, 255);
            sepRightsMiddle.GradientStartColor = Color.FromArgb(210, 230, 255);
            sepRightsMiddle.Location = new Point(10, 17);
            sepRightsMiddle.Name = StringPool.Get(72462);
            sepRightsMiddle.Size = new Size(582, 1);
            sepRightsMiddle.TabIndex = 28;
            // 
            // chkRightsMiddle1
            // 
            chkRightsMiddle1.Location = new Point(10, 20);
            chkRightsMiddle1.Name = StringPool.Get(5306480);
            chkRightsMiddle1.Size = new Size(263, 18);
            chkRightsMiddle1.TabIndex = 1;
            chkRightsMiddle1.Text = StringPool.Get(5271751);
            chkRightsMiddle1.UseVisualStyleBackColor = true;
            // 
            // lblRightsMiddle
            // 
            lblRightsMiddle.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblRightsMiddle.Int1 = 0;
            lblRightsMiddle.Location = new Point(10, 1);
            lblRightsMiddle.Name = StringPool.Get(192215);
            lblRightsMiddle.pText1 = "";
            lblRightsMiddle.pText2 = "";
            lblRightsMiddle.pText3 = "";
            lblRightsMiddle.Size = new Size(180, 16);
            lblRightsMiddle.TabIndex = 27;
            lblRightsMiddle.Text = StringPool.Get(1934941);
            lblRightsMiddle.UseCompatibleTextRendering = true;
            // 
            // pnlRightsTop
            // 
            pnlRightsTop.Controls.Add(chkRight32);
            pnlRightsTop.Controls.Add(chkRight31);
            pnlRightsTop.Controls.Add(chkRight30);
            pnlRightsTop.Controls.Add(lblRightsSection1);
            pnlRightsTop.Controls.Add(chkRight16);
            pnlRightsTop.Controls.Add(chkRight09);
            pnlRightsTop.Controls.Add(chkRight15);
            pnlRightsTop.Controls.Add(sepRights1);
            pnlRightsTop.Controls.Add(chkRight21);
            pnlRightsTop.Controls.Add(chkRight07);
            pnlRightsTop.Controls.Add(chkRight19);
            pnlRightsTop.Controls.Add(chkRight01);
            pnlRightsTop.Controls.Add(chkRight18);
            pnlRightsTop.Controls.Add(chkRight14);
            pnlRightsTop.Controls.Add(chkRight28);
            pnlRightsTop.Controls.Add(chkRight25);
            pnlRightsTop.Controls.Add(chkRight06);
            pnlRightsTop.Controls.Add(chkRight03);
            pnlRightsTop.Controls.Add(chkRight22);
            pnlRightsTop.Controls.Add(chkRight00);
            pnlRightsTop.Controls.Add(chkRight26);
            pnlRightsTop.Controls.Add(chkRight13);
            pnlRightsTop.Controls.Add(chkRight23);
            pnlRightsTop.Controls.Add(chkRight12);
            pnlRightsTop.Controls.Add(chkRight24);
            pnlRightsTop.Controls.Add(chkRight02);
            pnlRightsTop.Controls.Add(lblRightsSection2);
            pnlRightsTop.Controls.Add(chkRight17);
            pnlRightsTop.Controls.Add(chkRight04);
            pnlRightsTop.Controls.Add(chkRight20);
            pnlRightsTop.Controls.Add(chkRight05);
            pnlRightsTop.Controls.Add(lblRightsSection3);
            pnlRightsTop.Controls.Add(chkRight08);
            pnlRightsTop.Controls.Add(sepRights2);
            pnlRightsTop.Controls.Add(sepRights3);
            pnlRightsTop.Controls.Add(chkRight27);
            pnlRightsTop.Dock = DockStyle.Top;
            pnlRightsTop.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlRightsTop.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlRightsTop.Location = new Point(0, 0);
            pnlRightsTop.Name = StringPool.Get(249666);
            pnlRightsTop.Size = new Size(647, 419);
            pnlRightsTop.TabIndex = 0;
            // 
            // chkRight32
            // 
            chkRight32.Location = new Point(342, 149);
            chkRight32.Name = StringPool.Get(5306561);
            chkRight32.Size = new Size(296, 18);
            chkRight32.TabIndex = 32;
            chkRight32.Text = StringPool.Get(5272909);
            chkRight32.UseVisualStyleBackColor = true;
            // 
            // chkRight31
            // 
            chkRight31.Location = new Point(342, 129);
            chkRight31.Name = StringPool.Get(5306620);
            chkRight31.Size = new Size(298, 18);
            chkRight31.TabIndex = 31;
            chkRight31.Text = StringPool.Get(5273239);
            chkRight31.UseVisualStyleBackColor = true;
            // 
            // chkRight30
            // 
            chkRight30.Location = new Point(10, 278);
            chkRight30.Name = StringPool.Get(5306679);
            chkRight30.Size = new Size(469, 18);
            chkRight30.TabIndex = 30;
            chkRight30.Text = StringPool.Get(5272590);
            chkRight30.UseVisualStyleBackColor = true;
            // 
            // lblRightsSection1
            // 
            lblRightsSection1.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblRightsSection1.Int1 = 0;
            lblRightsSection1.Location = new Point(10, 7);
            lblRightsSection1.Name = StringPool.Get(73541);
            lblRightsSection1.pText1 = "";
            lblRightsSection1.pText2 = "";
            lblRightsSection1.pText3 = "";
            lblRightsSection1.Size = new Size(180, 15);
            lblRightsSection1.TabIndex = 11;
            lblRightsSection1.Text = StringPool.Get(1924034);
            lblRightsSection1.UseCompatibleTextRendering = true;
            // 
            // chkRight16
            // 
            chkRight16.Location = new Point(10, 234);
            chkRight16.Name = StringPool.Get(5306750);
            chkRight16.Size = new Size(288, 18);
            chkRight16.TabIndex = 16;
            chkRight16.Text = StringPool.Get(5272431);
            chkRight16.UseVisualStyleBackColor = true;
            // 
            // chkRight09
            // 
            chkRight09.Location = new Point(342, 49);
            chkRight09.Name = StringPool.Get(5306809);
            chkRight09.Size = new Size(298, 18);
            chkRight09.TabIndex = 9;
            chkRight09.Text = StringPool.Get(5271482);
            chkRight09.UseVisualStyleBackColor = true;
            // 
            // chkRight15
            // 
            chkRight15.Location = new Point(10, 212);
            chkRight15.Name = StringPool.Get(5306874);
            chkRight15.Size = new Size(288, 18);
            chkRight15.TabIndex = 15;
            chkRight15.Text = StringPool.Get(5269952);
            chkRight15.UseVisualStyleBackColor = true;
            // 
            // sepRights1
            // 
            sepRights1.BackColor = Color.LightGray;
            sepRights1.GradientEndColor = Color.FromArgb(176, 201, 255);
            sepRights1.GradientStartColor = Color.FromArgb(210, 230, 255);
            sepRights1.Location = new Point(10, 26);
            sepRights1.Name = StringPool.Get(73045);
            sepRights1.Size = new Size(582, 1);
            sepRights1.TabIndex = 14;
            // 
            // chkRight21
            // 
            chkRight21.Location = new Point(10, 323);
            chkRight21.Name = StringPool.Get(5306901);
            chkRight21.Size = new Size(288, 18);
            chkRight21.TabIndex = 21;
            chkRight21.Text = StringPool.Get(5270307);
            chkRight21.UseVisualStyleBackColor = true;
            // 
            // chkRight07
            // 
            chkRight07.Location = new Point(10, 169);
            chkRight07.Name = StringPool.Get(5306940);
            chkRight07.Size = new Size(288, 18);
            chkRight07.TabIndex = 7;
            chkRight07.Text = StringPool.Get(5272388);
            chkRight07.UseVisualStyleBackColor = true;
            // 
            // chkRight19
            // 
            chkRight19.Location = new Point(352, 233);
            chkRight19.Name = StringPool.Get(5306989);
            chkRight19.Size = new Size(287, 18);
            chkRight19.TabIndex = 19;
            chkRight19.Text = StringPool.Get(5271981);
            chkRight19.UseVisualStyleBackColor = true;
            // 
            // chkRight01
            // 
            chkRight01.Location = new Point(10, 49);
            chkRight01.Name = StringPool.Get(5307048);
            chkRight01.Size = new Size(288, 18);
            chkRight01.TabIndex = 1;
            chkRight01.Text = StringPool.Get(5271429);
            chkRight01.UseVisualStyleBackColor = true;
            // 
            // chkRight18
            // 
            chkRight18.Location = new Point(352, 212);
            chkRight18.Name = StringPool.Get(5307107);
            chkRight18.Size = new Size(287, 18);
            chkRight18.TabIndex = 18;
            chkRight18.Text = StringPool.Get(5270597);
            chkRight18.UseVisualStyleBackColor = true;
            // 
            // chkRight14
            // 
            chkRight14.Location = new Point(342, 109);
            chkRight14.Name = StringPool.Get(5307146);
            chkRight14.Size = new Size(297, 18);
            chkRight14.TabIndex = 14;
            chkRight14.Text = StringPool.Get(5272345);
            chkRight14.UseVisualStyleBackColor = true;
            // 
            // chkRight28
            // 
            chkRight28.Location = new Point(352, 392);
            chkRight28.Name = StringPool.Get(5307195);
            chkRight28.Size = new Size(287, 18);
            chkRight28.TabIndex = 28;
            chkRight28.Text = StringPool.Get(5271826);
            chkRight28.UseVisualStyleBackColor = true;
            // 
            // chkRight25
            // 
            chkRight25.Location = new Point(352, 323);
            chkRight25.Name = StringPool.Get(5307244);
            chkRight25.Size = new Size(287, 18);
            chkRight25.TabIndex = 25;
            chkRight25.Text = StringPool.Get(5270683);
            chkRight25.UseVisualStyleBackColor = true;
            // 
            // chkRight06
            // 
            chkRight06.Location = new Point(10, 149);
            chkRight06.Name = StringPool.Get(5307279);
            chkRight06.Size = new Size(288, 18);
            chkRight06.TabIndex = 6;
            chkRight06.Text = StringPool.Get(5272294);
            chkRight06.UseVisualStyleBackColor = true;
            // 
            // chkRight03
            // 
            chkRight03.Location = new Point(10, 89);
            chkRight03.Name = StringPool.Get(5307336);
            chkRight03.Size = new Size(288, 18);
            chkRight03.TabIndex = 3;
            chkRight03.Text = StringPool.Get(5271588);
            chkRight03.UseVisualStyleBackColor = true;
            // 
            // chkRight22
            // 
            chkRight22.Location = new Point(10, 346);
            chkRight22.Name = StringPool.Get(5307405);
            chkRight22.Size = new Size(288, 18);
            chkRight22.TabIndex = 22;
            chkRight22.Text = StringPool.Get(5270808);
            chkRight22.UseVisualStyleBackColor = true;
            // 
            // chkRight00
            // 
            chkRight00.Location = new Point(10, 29);
            chkRight00.Name = StringPool.Get(5307446);
            chkRight00.Size = new Size(288, 18);
            chkRight00.TabIndex = 0;
            chkRight00.Text = StringPool.Get(5271331);
            chkRight00.UseVisualStyleBackColor = true;
            // 
            // chkRight26
            // 
            chkRight26.Location = new Point(352, 346);
            chkRight26.Name = StringPool.Get(5307485);
            chkRight26.Size = new Size(287, 18);
            chkRight26.TabIndex = 26;
            chkRight26.Text = StringPool.Get(5270853);
            chkRight26.UseVisualStyleBackColor = true;
            // 
            // chkRight13
            // 
            chkRight13.Location = new Point(342, 68);
            chkRight13.Name = StringPool.Get(5307522);
            chkRight13.Size = new Size(297, 18);
            chkRight13.TabIndex = 13;
            chkRight13.Text = StringPool.Get(5272247);
            chkRight13.UseVisualStyleBackColor = true;
            // 
            // chkRight23
            // 
            chkRight23.Location = new Point(10, 369);
            chkRight23.Name = StringPool.Get(5307575);
            chkRight23.Size = new Size(332, 18);
            chkRight23.TabIndex = 23;
            chkRight23.Text = StringPool.Get(5271018);
            chkRight23.UseVisualStyleBackColor = true;
            // 
            // chkRight12
            // 
            chkRight12.Location = new Point(342, 89);
            chkRight12.Name = StringPool.Get(5307650);
            chkRight12.Size = new Size(298, 18);
            chkRight12.TabIndex = 12;
            chkRight12.Text = StringPool.Get(5271651);
            chkRight12.UseVisualStyleBackColor = true;
            // 
            // chkRight24
            // 
            chkRight24.Location = new Point(10, 392);
            chkRight24.Name = StringPool.Get(5307699);
            chkRight24.Size = new Size(332, 18);
            chkRight24.TabIndex = 24;
            chkRight24.Text = StringPool.Get(5271087);
            chkRight24.UseVisualStyleBackColor = true;
            // 
            // chkRight02
            // 
            chkRight02.Location = new Point(10, 69);
            chkRight02.Name = StringPool.Get(5307776);
            chkRight02.Size = new Size(288, 18);
            chkRight02.TabIndex = 2;
            chkRight02.Text = StringPool.Get(5270354);
            chkRight02.UseVisualStyleBackColor = true;
            // 
            // lblRightsSection2
            // 
            lblRightsSection2.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblRightsSection2.Int1 = 0;
            lblRightsSection2.Location = new Point(10, 193);
            lblRightsSection2.Name = StringPool.Get(73558);
            lblRightsSection2.pText1 = "";
            lblRightsSection2.pText2 = "";
            lblRightsSection2.pText3 = "";
            lblRightsSection2.Size = new Size(180, 16);
            lblRightsSection2.TabIndex = 12;
            lblRightsSection2.Text = StringPool.Get(1924082);
            lblRightsSection2.UseCompatibleTextRendering = true;
            // 
            // chkRight17
            // 
            chkRight17.Location = new Point(10, 255);
            chkRight17.Name = StringPool.Get(5307811);
            chkRight17.Size = new Size(288, 18);
            chkRight17.TabIndex = 17;
            chkRight17.Text = StringPool.Get(5272484);
            chkRight17.UseVisualStyleBackColor = true;
            // 
            // chkRight04
            // 
            chkRight04.Location = new Point(10, 109);
            chkRight04.Name = StringPool.Get(5307854);
            chkRight04.Size = new Size(288, 18);
            chkRight04.TabIndex = 4;
            chkRight04.Text = StringPool.Get(5271694);
            chkRight04.UseVisualStyleBackColor = true;
            // 
            // chkRight20
            // 
            chkRight20.Location = new Point(352, 255);
            chkRight20.Name = StringPool.Get(5307917);
            chkRight20.Size = new Size(287, 18);
            chkRight20.TabIndex = 20;
            chkRight20.Text = StringPool.Get(5271541);
            chkRight20.UseVisualStyleBackColor = true;
            chkRight20.Visible = false;
            // 
            // chkRight05
            // 
            chkRight05.Location = new Point(10, 129);
            chkRight05.Name = StringPool.Get(5307970);
            chkRight05.Size = new Size(325, 18);
            chkRight05.TabIndex = 5;
            chkRight05.Text = StringPool.Get(5271934);
            chkRight05.UseVisualStyleBackColor = true;
            // 
            // lblRightsSection3
            // 
            lblRightsSection3.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblRightsSection3.Int1 = 0;
            lblRightsSection3.Location = new Point(10, 304);
            lblRightsSection3.Name = StringPool.Get(73494);
            lblRightsSection3.pText1 = "";
            lblRightsSection3.pText2 = "";
            lblRightsSection3.pText3 = "";
            lblRightsSection3.Size = new Size(180, 16);
            lblRightsSection3.TabIndex = 13;
            lblRightsSection3.Text = StringPool.Get(1940534);
            lblRightsSection3.UseCompatibleTextRendering = true;
            // 
            // chkRight08
            // 
            chkRight08.Location = new Point(342, 29);
            chkRight08.Name = StringPool.Get(5308023);
            chkRight08.Size = new Size(298, 18);
            chkRight08.TabIndex = 8;
            chkRight08.Text = StringPool.Get(5270397);
            chkRight08.UseVisualStyleBackColor = true;
            // 
            // sepRights2
            // 
            sepRights2.BackColor = Color.LightGray;
            sepRights2.GradientEndColor = Color.FromArgb(176, 201, 255);
            sepRights2.GradientStartColor = Color.FromArgb(210, 230, 255);
            sepRights2.Location = new Point(10, 209);
            sepRights2.Name = StringPool.Get(73140);
            sepRights2.Size = new Size(630, 1);
            sepRights2.TabIndex = 15;
            // 
            // sepRights3
            // 
            sepRights3.BackColor = Color.LightGray;
            sepRights3.GradientEndColor = Color.FromArgb(176, 201, 255);
            sepRights3.GradientStartColor = Color.FromArgb(210, 230, 255);
            sepRights3.Location = new Point(10, 320);
            sepRights3.Name = StringPool.Get(52146);
            sepRights3.Size = new Size(630, 1);
            sepRights3.TabIndex = 16;
            // 
            // chkRight27
            // 
            chkRight27.Location = new Point(352, 369);
            chkRight27.Name = StringPool.Get(5308068);
            chkRight27.Size = new Size(287, 18);
            chkRight27.TabIndex = 27;
            chkRight27.Text = StringPool.Get(5271374);
            chkRight27.UseVisualStyleBackColor = true;
            // 
            // tabMisc
            // 
            tabMisc.Controls.Add(pnlMisc);
            tabMisc.Location = new Point(4, 24);
            tabMisc.Name = StringPool.Get(793295);
            tabMisc.Padding = new Padding(3);
            tabMisc.Size = new Size(647, 539);
            tabMisc.TabIndex = 8;
            tabMisc.Text = StringPool.Get(5308129);
            tabMisc.UseVisualStyleBackColor = true;
            // 
            // pnlMisc
            // 
            pnlMisc.Controls.Add(chkMisc11);
            pnlMisc.Controls.Add(pnlMiscTop);
            pnlMisc.Controls.Add(chkMisc8);
            pnlMisc.Controls.Add(chkMisc1);
            pnlMisc.Controls.Add(chkMisc7);
            pnlMisc.Controls.Add(chkMisc2);
            pnlMisc.Controls.Add(chkMisc6);
            pnlMisc.Controls.Add(chkMisc3);
            pnlMisc.Controls.Add(chkMisc5);
            pnlMisc.Controls.Add(chkMisc4);
            pnlMisc.Dock = DockStyle.Fill;
            pnlMisc.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlMisc.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlMisc.Location = new Point(3, 3);
            pnlMisc.Name = StringPool.Get(5308162);
            pnlMisc.Size = new Size(641, 533);
            pnlMisc.TabIndex = 9;
            // 
            // pnlMiscTop
            // 
            pnlMiscTop.Controls.Add(sepMisc);
            pnlMiscTop.Controls.Add(chkMisc0);
            pnlMiscTop.Controls.Add(lblMisc);
            pnlMiscTop.Dock = DockStyle.Top;
            pnlMiscTop.GradientEndColor = Color.FromArgb(176, 201, 255);
            pnlMiscTop.GradientStartColor = Color.FromArgb(210, 230, 255);
            pnlMiscTop.Location = new Point(0, 0);
            pnlMiscTop.Name = StringPool.Get(249649);
            pnlMiscTop.Size = new Size(641, 48);
            pnlMiscTop.TabIndex = 0;
            // 
            // sepMisc
            // 
            sepMisc.BackColor = Color.LightGray;
            sepMisc.GradientEndColor = Color.FromArgb(176, 201, 255);
            sepMisc.GradientStartColor = Color.FromArgb(210, 230, 255);
            sepMisc.Location = new Point(10, 19);
            sepMisc.Name = StringPool.Get(249632);
            sepMisc.Size = new Size(582, 1);
            sepMisc.TabIndex = 28;
            // 
            // chkMisc0
            // 
            chkMisc0.Location = new Point(10, 22);
            chkMisc0.Name = StringPool.Get(5308197);
            chkMisc0.Size = new Size(582, 18);
            chkMisc0.TabIndex = 0;
            chkMisc0.Text = StringPool.Get(5272850);
            chkMisc0.UseVisualStyleBackColor = true;
            // 
            // lblMisc
            // 
            lblMisc.Font = new Font(StringPool.Get(645), 9F, FontStyle.Bold);
            lblMisc.Int1 = 0;
            lblMisc.Location = new Point(10, 3);
            lblMisc.Name = StringPool.Get(173235);
            lblMisc.pText1 = "";
            lblMisc.pText2 = "";
            lblMisc.pText3 = "";
            lblMisc.Size = new Size(180, 16);
            lblMisc.TabIndex = 27;
            lblMisc.Text = StringPool.Get(4105543);
            lblMisc.UseCompatibleTextRendering = true;
            // 
            // chkMisc8
            // 
            chkMisc8.Location = new Point(14, 265);
            chkMisc8.Name = StringPool.Get(5308262);
            chkMisc8.Size = new Size(582, 18);
            chkMisc8.TabIndex = 8;
            chkMisc8.Text = StringPool.Get(5273455);
            chkMisc8.UseVisualStyleBackColor = true;
            // 
            // chkMisc1
            // 
            chkMisc1.Location = new Point(14, 69);
            chkMisc1.Name = StringPool.Get(5308315);
            chkMisc1.Size = new Size(582, 18);
            chkMisc1.TabIndex = 1;
            chkMisc1.Text = StringPool.Get(5308346);
            chkMisc1.UseVisualStyleBackColor = true;
            // 
            // chkMisc7
            // 
            chkMisc7.Location = new Point(14, 237);
            chkMisc7.Name = StringPool.Get(5308371);
            chkMisc7.Size = new Size(582, 18);
            chkMisc7.TabIndex = 7;
            chkMisc7.Text = StringPool.Get(5273422);
            chkMisc7.UseVisualStyleBackColor = true;
            // 
            // chkMisc2
            // 
            chkMisc2.Location = new Point(14, 97);
            chkMisc2.Name = StringPool.Get(5308410);
            chkMisc2.Size = new Size(582, 18);
            chkMisc2.TabIndex = 2;
            chkMisc2.Text = StringPool.Get(5272987);
            chkMisc2.UseVisualStyleBackColor = true;
            // 
            // chkMisc6
            // 
            chkMisc6.Location = new Point(14, 209);
            chkMisc6.Name = StringPool.Get(5308477);
            chkMisc6.Size = new Size(582, 18);
            chkMisc6.TabIndex = 6;
            chkMisc6.Text = StringPool.Get(5273355);
            chkMisc6.UseVisualStyleBackColor = true;
            // 
            // chkMisc3
            // 
            chkMisc3.Location = new Point(14, 125);
            chkMisc3.Name = StringPool.Get(5308550);
            chkMisc3.Size = new Size(582, 18);
            chkMisc3.TabIndex = 3;
            chkMisc3.Text = StringPool.Get(5273048);
            chkMisc3.UseVisualStyleBackColor = true;
            // 
            // chkMisc5
            // 
            chkMisc5.Location = new Point(14, 181);
            chkMisc5.Name = StringPool.Get(5308631);
            chkMisc5.Size = new Size(582, 18);
            chkMisc5.TabIndex = 5;
            chkMisc5.Text = StringPool.Get(5273180);
            chkMisc5.UseVisualStyleBackColor = true;
            // 
            // chkMisc4
            // 
            chkMisc4.Location = new Point(14, 153);
            chkMisc4.Name = StringPool.Get(5308696);
            chkMisc4.Size = new Size(582, 18);
            chkMisc4.TabIndex = 4;
            chkMisc4.Text = StringPool.Get(1930182);
            chkMisc4.UseVisualStyleBackColor = true;
            // 
            // lblMenuGeneral
            // 
            lblMenuGeneral.Cursor = Cursors.Hand;
            lblMenuGeneral.ForeColor = Color.Gainsboro;
            lblMenuGeneral.Int1 = 0;
            lblMenuGeneral.Location = new Point(12, 28);
            lblMenuGeneral.Name = StringPool.Get(1843991);
            lblMenuGeneral.pText1 = "";
            lblMenuGeneral.pText2 = "";
            lblMenuGeneral.pText3 = "";
            lblMenuGeneral.Size = new Size(147, 15);
            lblMenuGeneral.TabIndex = 9;
            lblMenuGeneral.Tag = StringPool.Get(52056);
            lblMenuGeneral.Text = StringPool.Get(1957749);
            lblMenuGeneral.UseCompatibleTextRendering = true;
            lblMenuGeneral.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuGeneral.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuGeneral.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // lblMenuAssignments
            // 
            lblMenuAssignments.Cursor = Cursors.Hand;
            lblMenuAssignments.ForeColor = Color.Gainsboro;
            lblMenuAssignments.Int1 = 0;
            lblMenuAssignments.Location = new Point(12, 50);
            lblMenuAssignments.Name = StringPool.Get(5308759);
            lblMenuAssignments.pText1 = "";
            lblMenuAssignments.pText2 = "";
            lblMenuAssignments.pText3 = "";
            lblMenuAssignments.Size = new Size(147, 15);
            lblMenuAssignments.TabIndex = 12;
            lblMenuAssignments.Tag = StringPool.Get(52059);
            lblMenuAssignments.Text = StringPool.Get(5308794);
            lblMenuAssignments.UseCompatibleTextRendering = true;
            lblMenuAssignments.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuAssignments.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuAssignments.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // cmbExtra
            // 
            cmbExtra.DrawMode = DrawMode.OwnerDrawVariable;
            cmbExtra.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbExtra.FormattingEnabled = true;
            cmbExtra.Location = new Point(6, 35);
            cmbExtra.Name = StringPool.Get(2239758);
            cmbExtra.SearchValueResetInterval = 2000D;
            cmbExtra.Size = new Size(225, 21);
            cmbExtra.TabIndex = 11;
            cmbExtra.TranslateIt = false;
            // 
            // lblExtra
            // 
            lblExtra.Int1 = 0;
            lblExtra.Location = new Point(6, 14);
            lblExtra.Name = StringPool.Get(12707);
            lblExtra.pText1 = "";
            lblExtra.pText2 = "";
            lblExtra.pText3 = "";
            lblExtra.Size = new Size(228, 17);
            lblExtra.TabIndex = 10;
            lblExtra.Text = StringPool.Get(5308825);
            lblExtra.UseCompatibleTextRendering = true;
            // 
            // lblMenuFlow
            // 
            lblMenuFlow.Cursor = Cursors.Hand;
            lblMenuFlow.ForeColor = Color.Gainsboro;
            lblMenuFlow.Int1 = 0;
            lblMenuFlow.Location = new Point(12, 72);
            lblMenuFlow.Name = StringPool.Get(13655);
            lblMenuFlow.pText1 = "";
            lblMenuFlow.pText2 = "";
            lblMenuFlow.pText3 = "";
            lblMenuFlow.Size = new Size(147, 15);
            lblMenuFlow.TabIndex = 12;
            lblMenuFlow.Tag = StringPool.Get(41432);
            lblMenuFlow.Text = StringPool.Get(5305228);
            lblMenuFlow.UseCompatibleTextRendering = true;
            lblMenuFlow.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuFlow.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuFlow.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // lblMenuAccount
            // 
            lblMenuAccount.Cursor = Cursors.Hand;
            lblMenuAccount.ForeColor = Color.Gainsboro;
            lblMenuAccount.Int1 = 0;
            lblMenuAccount.Location = new Point(12, 94);
            lblMenuAccount.Name = StringPool.Get(21769);
            lblMenuAccount.pText1 = "";
            lblMenuAccount.pText2 = "";
            lblMenuAccount.pText3 = "";
            lblMenuAccount.Size = new Size(147, 15);
            lblMenuAccount.TabIndex = 12;
            lblMenuAccount.Tag = StringPool.Get(52100);
            lblMenuAccount.Text = StringPool.Get(5308846);
            lblMenuAccount.UseCompatibleTextRendering = true;
            lblMenuAccount.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuAccount.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuAccount.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // lblMenuLists
            // 
            lblMenuLists.Cursor = Cursors.Hand;
            lblMenuLists.ForeColor = Color.Gainsboro;
            lblMenuLists.Int1 = 0;
            lblMenuLists.Location = new Point(12, 116);
            lblMenuLists.Name = StringPool.Get(12671);
            lblMenuLists.pText1 = "";
            lblMenuLists.pText2 = "";
            lblMenuLists.pText3 = "";
            lblMenuLists.Size = new Size(147, 15);
            lblMenuLists.TabIndex = 12;
            lblMenuLists.Tag = StringPool.Get(728834);
            lblMenuLists.Text = StringPool.Get(5305445);
            lblMenuLists.UseCompatibleTextRendering = true;
            lblMenuLists.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuLists.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuLists.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // lblMenuSettings
            // 
            lblMenuSettings.Cursor = Cursors.Hand;
            lblMenuSettings.ForeColor = Color.Gainsboro;
            lblMenuSettings.Int1 = 0;
            lblMenuSettings.Location = new Point(12, 138);
            lblMenuSettings.Name = StringPool.Get(73524);
            lblMenuSettings.pText1 = "";
            lblMenuSettings.pText2 = "";
            lblMenuSettings.pText3 = "";
            lblMenuSettings.Size = new Size(147, 15);
            lblMenuSettings.TabIndex = 12;
            lblMenuSettings.Tag = StringPool.Get(942039);
            lblMenuSettings.Text = StringPool.Get(5308893);
            lblMenuSettings.UseCompatibleTextRendering = true;
            lblMenuSettings.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuSettings.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuSettings.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // lblMenuRights
            // 
            lblMenuRights.Cursor = Cursors.Hand;
            lblMenuRights.ForeColor = Color.Gainsboro;
            lblMenuRights.Int1 = 0;
            lblMenuRights.Location = new Point(12, 160);
            lblMenuRights.Name = StringPool.Get(73446);
            lblMenuRights.pText1 = "";
            lblMenuRights.pText2 = "";
            lblMenuRights.pText3 = "";
            lblMenuRights.Size = new Size(147, 15);
            lblMenuRights.TabIndex = 12;
            lblMenuRights.Tag = StringPool.Get(942769);
            lblMenuRights.Text = StringPool.Get(5306067);
            lblMenuRights.UseCompatibleTextRendering = true;
            lblMenuRights.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuRights.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuRights.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // lblMenuMisc
            // 
            lblMenuMisc.Cursor = Cursors.Hand;
            lblMenuMisc.ForeColor = Color.Gainsboro;
            lblMenuMisc.Int1 = 0;
            lblMenuMisc.Location = new Point(12, 183);
            lblMenuMisc.Name = StringPool.Get(173172);
            lblMenuMisc.pText1 = "";
            lblMenuMisc.pText2 = "";
            lblMenuMisc.pText3 = "";
            lblMenuMisc.Size = new Size(147, 15);
            lblMenuMisc.TabIndex = 13;
            lblMenuMisc.Tag = StringPool.Get(676502);
            lblMenuMisc.Text = StringPool.Get(5308129);
            lblMenuMisc.UseCompatibleTextRendering = true;
            lblMenuMisc.MouseClick += new MouseEventHandler(lblMenu_MouseClick);
            lblMenuMisc.MouseEnter += new EventHandler(lblMenu_MouseEnter);
            lblMenuMisc.MouseLeave += new EventHandler(lblMenu_MouseLeave);
            // 
            // chkMisc11
            // 
            chkMisc11.Location = new Point(14, 289);
            chkMisc11.Name = StringPool.Get(5308920);
            chkMisc11.Size = new Size(299, 24);
            chkMisc11.TabIndex = 11;
            chkMisc11.Text = StringPool.Get(5273502);
            chkMisc11.UseVisualStyleBackColor = true;
            // 
            // dlgUser
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(855, 671);
            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = true;
            this.MinimumSize = new Size(871, 572);
            this.Name = StringPool.Get(5308949);
            SaveSettings = true;
            this.Text = StringPool.Get(1313636);
            FormClosing += new FormClosingEventHandler(dlgUser_FormClosing);
            Load += new EventHandler(dlgUser_Load);
            pnlLeftMenu.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imgLeftMenu).EndInit();
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            tabUser.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numCount).EndInit();
            tabAssignments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvAssignments).EndInit();
            tabFlow.ResumeLayout(false);
            tabAccount.ResumeLayout(false);
            tabAccount.PerformLayout();
            tabLists.ResumeLayout(false);
            cpnlList2.ResumeLayout(false);
            pnlList2Frame.ResumeLayout(false);
            pnlList2Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvList2).EndInit();
            flpList2Buttons.ResumeLayout(false);
            cpnlList1.ResumeLayout(false);
            pnlList1Frame.ResumeLayout(false);
            pnlList1Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvList1).EndInit();
            flpList1Buttons.ResumeLayout(false);
            tabSettings.ResumeLayout(false);
            tabRights.ResumeLayout(false);
            pnlRights.ResumeLayout(false);
            pnlRightsBottom.ResumeLayout(false);
            pnlRightsMiddle.ResumeLayout(false);
            pnlRightsTop.ResumeLayout(false);
            tabMisc.ResumeLayout(false);
            pnlMisc.ResumeLayout(false);
            pnlMiscTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent


    }
    #endregion Details
}
