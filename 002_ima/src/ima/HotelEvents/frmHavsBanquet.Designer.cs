using System;
using System.Data;
using Utils;
using Utils.Definitions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
namespace ima.HotelEvents
{
    public class frmHavsBanquet : Repository.frmChildBase
    {
        private pComponents.pToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton cbNew;
        private System.Windows.Forms.ToolStripButton cbUpdate;
        private System.Windows.Forms.ToolStripButton cbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cbPrint;
        private pComponents.pPanel pnlMain;
        private pComponents.pDBGridViewSpecial_Ima2 cGrid;
        private pComponents.pPanel pnlGap;
        private pComponents.pCollapsePanel cpSearch;
        private pComponents.pTextBox txtLastName;
        private pComponents.pTextBox txtVoucherStart;
        private pComponents.pLabel lblLastName;
        private pComponents.pLabel lblVoucherStart;
        private pComponents.pLabel lblDash2;
        private pComponents.pLabel lblDash1;
        public pComponents.pSpecialDateTimePicker dtpDateEnd2;
        public pComponents.pSpecialDateTimePicker dtpDateBegin2;
        public pComponents.pSpecialDateTimePicker dtpDateEnd1;
        private pComponents.pLabel lblDateEnd;
        public pComponents.pSpecialDateTimePicker dtpDateBegin1;
        private pComponents.pLabel lblDateBegin;
        private pComponents.pTextBox txtCity;
        private pComponents.pLabel lblCity;
        private pComponents.pTextBox txtCountry;
        private pComponents.pLabel lblCountry;
        private pComponents.pCheckBox cbOne;
        private pComponents.pCheckBox cbTwo;
        private pComponents.pCheckBox cbNoTip;
        private pComponents.pCheckBox cbPending;
        private System.ComponentModel.IContainer components = null;

        public frmHavsBanquet()
        {
            InitializeComponent();
            cGrid.Language = Utils.pLanguageClass.lngMain;
            Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMenu);
        }

        //-------------------------------------------------------------
        private string prepData()
        {
            string cDate1 = "";
            string cDate2 = "";
            string cHotel = "";
            string cRoomType = "";
            string cVoucher = "";
            string cCity = "";
            string cCountry = "";
            string sStatus = "";
            string s;


            if (!cbPending.Checked)
                sStatus = Language.getLang(1471484);

            string s4 = "";
            if (cbOne.Checked || cbTwo.Checked || cbNoTip.Checked)
            {
                if (cbNoTip.Checked)
                    s4 = Language.getLang(1471588);
                if (cbTwo.Checked)
                {
                    if (s4 == "")
                        s4 = Language.getLang(1471619);
                    else
                        s4 += Language.getLang(1471650);
                }
                if (cbOne.Checked)
                {
                    if (s4 == "")
                        s4 = Language.getLang(1471687);
                    else
                        s4 += Language.getLang(1471718);
                }
                cRoomType = Language.getLang(1471755) + s4 + Language.getLang(44280);
            }
            else
                cRoomType = Language.getLang(1471549);

            if (txtCountry.Text != "")
                cCountry = string.Format(Language.getLang(1471768), MySqlHelper.EscapeString(txtCountry.Text));
            if (txtCity.Text != "")
                cCity = string.Format(Language.getLang(1471962), MySqlHelper.EscapeString(txtCity.Text));


            if (dtpDateBegin1.Value != -1 && dtpDateBegin2.Value != -1)
                cDate1 = string.Format(Language.getLang(1472228),dtpDateBegin1.Value, dtpDateBegin2.Value);
            if (dtpDateBegin1.Value != -1 && dtpDateBegin2.Value == -1)
                cDate1 = string.Format(Language.getLang(1472327),dtpDateBegin1.Value);
            if (dtpDateBegin1.Value == -1 && dtpDateBegin2.Value != -1)
                cDate1 = string.Format(Language.getLang(1472378),dtpDateBegin2.Value );
            if (dtpDateEnd1.Value != -1 && dtpDateEnd2.Value != -1)
                cDate2 = string.Format(Language.getLang(1472228),dtpDateEnd1.Value, dtpDateEnd2.Value);
            if (dtpDateEnd1.Value != -1 && dtpDateEnd2.Value == -1)
                cDate2 = string.Format(Language.getLang(1472327),dtpDateEnd1.Value);
            if (dtpDateEnd1.Value == -1 && dtpDateEnd2.Value != -1)
                cDate2 = string.Format(Language.getLang(1472378),dtpDateEnd2.Value);
            if (txtVoucherStart.Text != "")
                cVoucher = string.Format(Language.getLang(1472431),MySqlHelper.EscapeString(txtVoucherStart.Text));
            if (txtLastName.Text != "")
                cHotel = string.Format(Language.getLang(1472633),MySqlHelper.EscapeString(txtLastName.Text));


            s = string.Format(Language.getLang(1472829)
                , cDate1
                , cDate2
                , cVoucher
                , cHotel
                , cCountry
                , cCity
                , sStatus
                , cRoomType
                , GV.gv.IMA_MainDBName);
            return s;
        }
    
        //-------------------------------------------------------------
        private void GetHavsList(int recID)
        {
            string s = prepData();
            
            TDataSetStruct myRet = DatabaseUtils.DBUtils.GetDataSet(s);
            if (myRet.BasePackage.Result == 0)
            {
                foreach (DataRow myRow in myRet.dataSet.Tables[0].Rows)
                {
                    switch (FinFunc.GetObjValInt(myRow["SORT_CODE"],-1))
                    {
                        case 0:
                            myRow["NameStatus"] = Utils.pLanguageClass.lngMain.TranslateOneValue(Language.getLang(1474242));
                            break;
                        case 1:
                            myRow["NameStatus"] = Utils.pLanguageClass.lngMain.TranslateOneValue(Language.getLang(1474271));
                            break;
                        case 2:
                            myRow["NameStatus"] = Utils.pLanguageClass.lngMain.TranslateOneValue(Language.getLang(1474296));
                            break;
                        case 3:
                            myRow["NameStatus"] = Utils.pLanguageClass.lngMain.TranslateOneValue(Language.getLang(1474341));
                            break;
                    }

                }

                cGrid.SuspendLayout();
                cGrid.Setup(myRet.dataSet, Language.getLang(1389237), true);
                if (recID != -1)
                    cGrid.Locate(Language.getLang(1389237), recID);
                cGrid.ResumeLayout();
            }
            else
            {
                FileUtils.WriteInLogIMA(Language.getLang(1474364)+ myRet.BasePackage.LogMessage);
            }
            cbNew.Enabled = GV.gv.pageRight.canInsert;
            cbUpdate.Enabled = GV.gv.pageRight.canEdit && cGrid.Rows.Count > 0;
            cbDelete.Enabled = GV.gv.pageRight.canDelete && cGrid.Rows.Count > 0;
        }

        private void frmPMSEvents_Load(object sender, EventArgs e)
        {
            GetHavsList(-1);
        }

        private void cbRefresh_Click(object sender, EventArgs e)
        {
            GetHavsList(cGrid.CurrentID);
        }

        private void frmHavsBanquet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7 && cbDelete.Enabled)
                cbDelete_Click(null, null);
            if (e.KeyCode == Keys.F2 && cbPrint.Enabled)
                cbRefresh_Click(null, null);
        }

        private void cbDelete_Click(object sender, EventArgs e)
        {
            if (Utils.gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DatabaseUtils.DBUtils.SetRecordAsDeleted(Language.getLang(1389212), Language.getLang(1389237), Language.getLang(1474413), Language.getLang(1474446), GV.gv.UserData.ID.ToString(), cGrid.CurrentID);
                GetHavsList(-1);
            }
        }

        private void cbUpdate_Click(object sender, EventArgs e)
        {
            dlgHavsBanquet myEditDlg = new dlgHavsBanquet();
            try
            {
                SyncGrid = false;

                int r = -1;
                if (sender == cbUpdate)
                {
                    r = cGrid.CurrentID;
                    if (Locking.IsRecordLocked(Language.getLang(1389212), r))
                        return;
                    Locking.LockRecord(Language.getLang(1389212), r);
                }

                int tRes = myEditDlg.Setup(r);
                if (tRes == 0) // dialog on success
                {
                    DialogResult dr = myEditDlg.ShowDialog();
                    GetHavsList(myEditDlg.recID);
                }
                else if (tRes == -2)
                {
                    DialogResult dr = gf.pMessage(Language.getLang(45542), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else // general fail
                    Functions.ShowInsertError();
            }
            catch (Exception myEx)
            {
                DialogResult dr = gf.pMessage(Language.getLang(29220), MessageBoxButtons.OK, MessageBoxIcon.Error);
                FileUtils.WriteInLogIMA(Language.getLang(1474479)+ myEx.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(Language.getLang(1389212), myEditDlg.recID);
                SyncGrid = true;
                myEditDlg.Dispose();
            }
        }

        private void cGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1 )
            {
                if (cbUpdate.Enabled)
                    cbUpdate_Click(cbUpdate, null);
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHavsBanquet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMenu = new pComponents.pToolStrip();
            this.cbNew = new System.Windows.Forms.ToolStripButton();
            this.cbUpdate = new System.Windows.Forms.ToolStripButton();
            this.cbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cbPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlMain = new pComponents.pPanel();
            this.cGrid = new pComponents.pDBGridViewSpecial_Ima2();
            this.pnlGap = new pComponents.pPanel();
            this.cpSearch = new pComponents.pCollapsePanel();
            this.txtCity = new pComponents.pTextBox();
            this.lblCity = new pComponents.pLabel();
            this.txtCountry = new pComponents.pTextBox();
            this.lblCountry = new pComponents.pLabel();
            this.txtLastName = new pComponents.pTextBox();
            this.txtVoucherStart = new pComponents.pTextBox();
            this.lblLastName = new pComponents.pLabel();
            this.lblVoucherStart = new pComponents.pLabel();
            this.lblDash2 = new pComponents.pLabel();
            this.lblDash1 = new pComponents.pLabel();
            this.dtpDateEnd2 = new pComponents.pSpecialDateTimePicker();
            this.dtpDateBegin2 = new pComponents.pSpecialDateTimePicker();
            this.dtpDateEnd1 = new pComponents.pSpecialDateTimePicker();
            this.lblDateEnd = new pComponents.pLabel();
            this.dtpDateBegin1 = new pComponents.pSpecialDateTimePicker();
            this.lblDateBegin = new pComponents.pLabel();
            this.cbOne = new pComponents.pCheckBox();
            this.cbTwo = new pComponents.pCheckBox();
            this.cbNoTip = new pComponents.pCheckBox();
            this.cbPending = new pComponents.pCheckBox();
            this.tsMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cGrid)).BeginInit();
            this.cpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(Language.getLang(425))));
            this.imlGridMenu.Images.SetKeyName(0, Language.getLang(472));
            this.imlGridMenu.Images.SetKeyName(1, Language.getLang(505));
            this.imlGridMenu.Images.SetKeyName(2, Language.getLang(536));
            this.imlGridMenu.Images.SetKeyName(3, Language.getLang(573));
            this.imlGridMenu.Images.SetKeyName(4, Language.getLang(604));
            // 
            // tsMenu
            // 
            this.tsMenu.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsMenu.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsMenu.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsMenu.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cbNew,
            this.cbUpdate,
            this.cbDelete,
            this.toolStripSeparator1,
            this.cbRefresh,
            this.toolStripSeparator2,
            this.cbPrint});
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = Language.getLang(52997);
            this.tsMenu.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMenu.Size = new System.Drawing.Size(1127, 31);
            this.tsMenu.TabIndex = 27;
            this.tsMenu.Text = Language.getLang(29881);
            // 
            // cbNew
            // 
            this.cbNew.Image = Properties.Resources.document_add;
            this.cbNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbNew.Name = Language.getLang(53002);
            this.cbNew.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbNew.Size = new System.Drawing.Size(94, 20);
            this.cbNew.Text = Language.getLang(53015);
            this.cbNew.Click += new System.EventHandler(this.cbUpdate_Click);
            // 
            // cbUpdate
            // 
            this.cbUpdate.Image = Properties.Resources.Edit_new;
            this.cbUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbUpdate.Name = Language.getLang(53032);
            this.cbUpdate.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbUpdate.Size = new System.Drawing.Size(90, 20);
            this.cbUpdate.Text = Language.getLang(53047);
            this.cbUpdate.Click += new System.EventHandler(this.cbUpdate_Click);
            // 
            // cbDelete
            // 
            this.cbDelete.Image = Properties.Resources.document_delete;
            this.cbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbDelete.Name = Language.getLang(53066);
            this.cbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbDelete.Size = new System.Drawing.Size(103, 20);
            this.cbDelete.Text = Language.getLang(53085);
            this.cbDelete.Click += new System.EventHandler(this.cbDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = Language.getLang(53108);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // cbRefresh
            // 
            this.cbRefresh.Image = Properties.Resources.Refresh;
            this.cbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbRefresh.Name = Language.getLang(53232);
            this.cbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbRefresh.Size = new System.Drawing.Size(109, 20);
            this.cbRefresh.Text = Language.getLang(53168);
            this.cbRefresh.Click += new System.EventHandler(this.cbRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = Language.getLang(53193);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // cbPrint
            // 
            this.cbPrint.Image = Properties.Resources.Printer;
            this.cbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cbPrint.Name = Language.getLang(53147);
            this.cbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cbPrint.Size = new System.Drawing.Size(72, 20);
            this.cbPrint.Text = Language.getLang(53265);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cGrid);
            this.pnlMain.Controls.Add(this.pnlGap);
            this.pnlMain.Controls.Add(this.cpSearch);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlMain.Location = new System.Drawing.Point(0, 31);
            this.pnlMain.Name = Language.getLang(29995);
            this.pnlMain.Padding = new System.Windows.Forms.Padding(5);
            this.pnlMain.Size = new System.Drawing.Size(1127, 609);
            this.pnlMain.TabIndex = 28;
            // 
            // cGrid
            // 
            this.cGrid.AllowUserToAddRows = false;
            this.cGrid.AllowUserToDeleteRows = false;
            this.cGrid.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(Language.getLang(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(Language.getLang(645), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.cGrid.DisplayBlobRectangle = true;
            this.cGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGrid.GridSettings = this.grsWhite;
            this.cGrid.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(Language.getLang(53276))));
            this.cGrid.HideFieldsSetAsHidden = true;
            this.cGrid.Language = null;
            this.cGrid.Location = new System.Drawing.Point(5, 182);
            this.cGrid.MenuImageList = null;
            this.cGrid.MultiSelect = false;
            this.cGrid.Name = Language.getLang(53309);
            this.cGrid.NoOrderFields = Language.getLang(1474548);
            this.cGrid.OrderingColumnDiffColor = false;
            this.cGrid.ReadOnly = true;
            this.cGrid.RowTemplate.Height = 17;
            this.cGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cGrid.ShowChecks = false;
            this.cGrid.ShowColProp = true;
            this.cGrid.ShowExport = true;
            this.cGrid.ShowZeros = true;
            this.cGrid.Size = new System.Drawing.Size(1117, 422);
            this.cGrid.StandardTab = true;
            this.cGrid.TabIndex = 6;
            this.cGrid.WrapTitle = false;
            this.cGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cGrid_CellDoubleClick);
            // 
            // pnlGap
            // 
            this.pnlGap.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGap.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlGap.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlGap.Location = new System.Drawing.Point(5, 177);
            this.pnlGap.Name = Language.getLang(824);
            this.pnlGap.Size = new System.Drawing.Size(1117, 5);
            this.pnlGap.TabIndex = 5;
            // 
            // cpSearch
            // 
            this.cpSearch.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpSearch.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpSearch.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpSearch.Controls.Add(this.cbOne);
            this.cpSearch.Controls.Add(this.cbTwo);
            this.cpSearch.Controls.Add(this.cbNoTip);
            this.cpSearch.Controls.Add(this.cbPending);
            this.cpSearch.Controls.Add(this.txtCity);
            this.cpSearch.Controls.Add(this.lblCity);
            this.cpSearch.Controls.Add(this.txtCountry);
            this.cpSearch.Controls.Add(this.lblCountry);
            this.cpSearch.Controls.Add(this.txtLastName);
            this.cpSearch.Controls.Add(this.txtVoucherStart);
            this.cpSearch.Controls.Add(this.lblLastName);
            this.cpSearch.Controls.Add(this.lblVoucherStart);
            this.cpSearch.Controls.Add(this.lblDash2);
            this.cpSearch.Controls.Add(this.lblDash1);
            this.cpSearch.Controls.Add(this.dtpDateEnd2);
            this.cpSearch.Controls.Add(this.dtpDateBegin2);
            this.cpSearch.Controls.Add(this.dtpDateEnd1);
            this.cpSearch.Controls.Add(this.lblDateEnd);
            this.cpSearch.Controls.Add(this.dtpDateBegin1);
            this.cpSearch.Controls.Add(this.lblDateBegin);
            this.cpSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpSearch.FullHeight = 139;
            this.cpSearch.FullWidth = 200;
            this.cpSearch.Int1 = 0;
            this.cpSearch.Int2 = 0;
            this.cpSearch.Int3 = 0;
            this.cpSearch.Int4 = 0;
            this.cpSearch.Location = new System.Drawing.Point(5, 5);
            this.cpSearch.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpSearch.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpSearch.Name = Language.getLang(53316);
            this.cpSearch.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpSearch.Size = new System.Drawing.Size(1117, 172);
            this.cpSearch.Str1 = null;
            this.cpSearch.Str2 = null;
            this.cpSearch.Str3 = null;
            this.cpSearch.Str4 = null;
            this.cpSearch.TabIndex = 2;
            this.cpSearch.Title = Language.getLang(53347);
            this.cpSearch.TitleAntiAlias = false;
            this.cpSearch.TitleFont = new System.Drawing.Font(Language.getLang(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpSearch.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
            this.cpSearch.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpSearch.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // txtCity
            // 
            this.txtCity.BackColor = System.Drawing.Color.White;
            this.txtCity.DefaultValue = double.NaN;
            this.txtCity.Font = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCity.Location = new System.Drawing.Point(748, 106);
            this.txtCity.Name = Language.getLang(1474810);
            this.txtCity.pColor = System.Drawing.Color.White;
            this.txtCity.pFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCity.pNegativeFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCity.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtCity.pReadOnlyFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCity.pText1 = "";
            this.txtCity.pText2 = "";
            this.txtCity.pText3 = "";
            this.txtCity.pType = TEditType.etText;
            this.txtCity.Size = new System.Drawing.Size(241, 22);
            this.txtCity.TabIndex = 7;
            this.txtCity.Value = "";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Int1 = 0;
            this.lblCity.Location = new System.Drawing.Point(748, 86);
            this.lblCity.Name = Language.getLang(12479);
            this.lblCity.pText1 = "";
            this.lblCity.pText2 = "";
            this.lblCity.pText3 = "";
            this.lblCity.Size = new System.Drawing.Size(137, 18);
            this.lblCity.TabIndex = 36;
            this.lblCity.Text = Language.getLang(1386544);
            this.lblCity.UseCompatibleTextRendering = true;
            // 
            // txtCountry
            // 
            this.txtCountry.BackColor = System.Drawing.Color.White;
            this.txtCountry.DefaultValue = double.NaN;
            this.txtCountry.Font = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCountry.Location = new System.Drawing.Point(501, 106);
            this.txtCountry.Name = Language.getLang(1474857);
            this.txtCountry.pColor = System.Drawing.Color.White;
            this.txtCountry.pFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCountry.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtCountry.pNegativeFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCountry.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtCountry.pReadOnlyFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtCountry.pText1 = "";
            this.txtCountry.pText2 = "";
            this.txtCountry.pText3 = "";
            this.txtCountry.pType = TEditType.etText;
            this.txtCountry.Size = new System.Drawing.Size(241, 22);
            this.txtCountry.TabIndex = 6;
            this.txtCountry.Value = "";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Int1 = 0;
            this.lblCountry.Location = new System.Drawing.Point(501, 86);
            this.lblCountry.Name = Language.getLang(12707);
            this.lblCountry.pText1 = "";
            this.lblCountry.pText2 = "";
            this.lblCountry.pText3 = "";
            this.lblCountry.Size = new System.Drawing.Size(88, 18);
            this.lblCountry.TabIndex = 35;
            this.lblCountry.Text = Language.getLang(1413807);
            this.lblCountry.UseCompatibleTextRendering = true;
            // 
            // txtLastName
            // 
            this.txtLastName.BackColor = System.Drawing.Color.White;
            this.txtLastName.DefaultValue = double.NaN;
            this.txtLastName.Font = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtLastName.Location = new System.Drawing.Point(254, 106);
            this.txtLastName.Name = Language.getLang(1474890);
            this.txtLastName.pColor = System.Drawing.Color.White;
            this.txtLastName.pFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtLastName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtLastName.pNegativeFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtLastName.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtLastName.pReadOnlyFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtLastName.pText1 = "";
            this.txtLastName.pText2 = "";
            this.txtLastName.pText3 = "";
            this.txtLastName.pType = TEditType.etText;
            this.txtLastName.Size = new System.Drawing.Size(241, 22);
            this.txtLastName.TabIndex = 5;
            this.txtLastName.Value = "";
            // 
            // txtVoucherStart
            // 
            this.txtVoucherStart.BackColor = System.Drawing.Color.White;
            this.txtVoucherStart.DefaultValue = double.NaN;
            this.txtVoucherStart.Font = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtVoucherStart.Location = new System.Drawing.Point(7, 106);
            this.txtVoucherStart.Name = Language.getLang(1474919);
            this.txtVoucherStart.pColor = System.Drawing.Color.White;
            this.txtVoucherStart.pFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtVoucherStart.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtVoucherStart.pNegativeFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtVoucherStart.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.txtVoucherStart.pReadOnlyFont = new System.Drawing.Font(Language.getLang(645), 9F);
            this.txtVoucherStart.pText1 = "";
            this.txtVoucherStart.pText2 = "";
            this.txtVoucherStart.pText3 = "";
            this.txtVoucherStart.pType = TEditType.etText;
            this.txtVoucherStart.Size = new System.Drawing.Size(241, 22);
            this.txtVoucherStart.TabIndex = 4;
            this.txtVoucherStart.Value = "";
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Int1 = 0;
            this.lblLastName.Location = new System.Drawing.Point(254, 86);
            this.lblLastName.Name = Language.getLang(13168);
            this.lblLastName.pText1 = "";
            this.lblLastName.pText2 = "";
            this.lblLastName.pText3 = "";
            this.lblLastName.Size = new System.Drawing.Size(77, 18);
            this.lblLastName.TabIndex = 28;
            this.lblLastName.Text = Language.getLang(1414155);
            this.lblLastName.UseCompatibleTextRendering = true;
            // 
            // lblVoucherStart
            // 
            this.lblVoucherStart.AutoSize = true;
            this.lblVoucherStart.Int1 = 0;
            this.lblVoucherStart.Location = new System.Drawing.Point(7, 86);
            this.lblVoucherStart.Name = Language.getLang(12865);
            this.lblVoucherStart.pText1 = "";
            this.lblVoucherStart.pText2 = "";
            this.lblVoucherStart.pText3 = "";
            this.lblVoucherStart.Size = new System.Drawing.Size(93, 18);
            this.lblVoucherStart.TabIndex = 27;
            this.lblVoucherStart.Text = Language.getLang(1414278);
            this.lblVoucherStart.UseCompatibleTextRendering = true;
            // 
            // lblDash2
            // 
            this.lblDash2.AutoSize = true;
            this.lblDash2.Int1 = 0;
            this.lblDash2.Location = new System.Drawing.Point(393, 57);
            this.lblDash2.Name = Language.getLang(13403);
            this.lblDash2.pText1 = "";
            this.lblDash2.pText2 = "";
            this.lblDash2.pText3 = "";
            this.lblDash2.Size = new System.Drawing.Size(9, 18);
            this.lblDash2.TabIndex = 26;
            this.lblDash2.Text = Language.getLang(117298);
            this.lblDash2.UseCompatibleTextRendering = true;
            // 
            // lblDash1
            // 
            this.lblDash1.AutoSize = true;
            this.lblDash1.Int1 = 0;
            this.lblDash1.Location = new System.Drawing.Point(123, 57);
            this.lblDash1.Name = Language.getLang(1789);
            this.lblDash1.pText1 = "";
            this.lblDash1.pText2 = "";
            this.lblDash1.pText3 = "";
            this.lblDash1.Size = new System.Drawing.Size(9, 18);
            this.lblDash1.TabIndex = 25;
            this.lblDash1.Text = Language.getLang(117298);
            this.lblDash1.UseCompatibleTextRendering = true;
            // 
            // dtpDateEnd2
            // 
            this.dtpDateEnd2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateEnd2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateEnd2.Location = new System.Drawing.Point(408, 53);
            this.dtpDateEnd2.Name = Language.getLang(1474954);
            this.dtpDateEnd2.Size = new System.Drawing.Size(110, 22);
            this.dtpDateEnd2.TabIndex = 3;
            this.dtpDateEnd2.UseShortTimeFormat = false;
            this.dtpDateEnd2.Value = -1;
            // 
            // dtpDateBegin2
            // 
            this.dtpDateBegin2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateBegin2.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateBegin2.Location = new System.Drawing.Point(138, 53);
            this.dtpDateBegin2.Name = Language.getLang(1474977);
            this.dtpDateBegin2.Size = new System.Drawing.Size(110, 22);
            this.dtpDateBegin2.TabIndex = 1;
            this.dtpDateBegin2.UseShortTimeFormat = false;
            this.dtpDateBegin2.Value = -1;
            // 
            // dtpDateEnd1
            // 
            this.dtpDateEnd1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateEnd1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateEnd1.Location = new System.Drawing.Point(277, 53);
            this.dtpDateEnd1.Name = Language.getLang(1475004);
            this.dtpDateEnd1.Size = new System.Drawing.Size(110, 22);
            this.dtpDateEnd1.TabIndex = 2;
            this.dtpDateEnd1.UseShortTimeFormat = false;
            this.dtpDateEnd1.Value = -1;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Int1 = 0;
            this.lblDateEnd.Location = new System.Drawing.Point(277, 35);
            this.lblDateEnd.Name = Language.getLang(13470);
            this.lblDateEnd.pText1 = "";
            this.lblDateEnd.pText2 = "";
            this.lblDateEnd.pText3 = "";
            this.lblDateEnd.Size = new System.Drawing.Size(62, 18);
            this.lblDateEnd.TabIndex = 22;
            this.lblDateEnd.Text = Language.getLang(1414309);
            this.lblDateEnd.UseCompatibleTextRendering = true;
            // 
            // dtpDateBegin1
            // 
            this.dtpDateBegin1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateBegin1.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateBegin1.Location = new System.Drawing.Point(7, 53);
            this.dtpDateBegin1.Name = Language.getLang(1475027);
            this.dtpDateBegin1.Size = new System.Drawing.Size(110, 22);
            this.dtpDateBegin1.TabIndex = 0;
            this.dtpDateBegin1.UseShortTimeFormat = false;
            this.dtpDateBegin1.Value = -1;
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Int1 = 0;
            this.lblDateBegin.Location = new System.Drawing.Point(7, 35);
            this.lblDateBegin.Name = Language.getLang(13655);
            this.lblDateBegin.pText1 = "";
            this.lblDateBegin.pText2 = "";
            this.lblDateBegin.pText3 = "";
            this.lblDateBegin.Size = new System.Drawing.Size(66, 18);
            this.lblDateBegin.TabIndex = 21;
            this.lblDateBegin.Text = Language.getLang(1414328);
            this.lblDateBegin.UseCompatibleTextRendering = true;
            // 
            // cbOne
            // 
            this.cbOne.Checked = true;
            this.cbOne.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOne.Location = new System.Drawing.Point(314, 138);
            this.cbOne.Name = Language.getLang(1471049);
            this.cbOne.Size = new System.Drawing.Size(241, 23);
            this.cbOne.TabIndex = 40;
            this.cbOne.Text = Language.getLang(1471108);
            this.cbOne.UseVisualStyleBackColor = true;
            // 
            // cbTwo
            // 
            this.cbTwo.Checked = true;
            this.cbTwo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTwo.Location = new System.Drawing.Point(155, 138);
            this.cbTwo.Name = Language.getLang(1471161);
            this.cbTwo.Size = new System.Drawing.Size(153, 23);
            this.cbTwo.TabIndex = 39;
            this.cbTwo.Text = Language.getLang(1471200);
            this.cbTwo.UseVisualStyleBackColor = true;
            // 
            // cbNoTip
            // 
            this.cbNoTip.Checked = true;
            this.cbNoTip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNoTip.Location = new System.Drawing.Point(7, 138);
            this.cbNoTip.Name = Language.getLang(1471233);
            this.cbNoTip.Size = new System.Drawing.Size(142, 23);
            this.cbNoTip.TabIndex = 38;
            this.cbNoTip.Text = Language.getLang(1471280);
            this.cbNoTip.UseVisualStyleBackColor = true;
            // 
            // cbPending
            // 
            this.cbPending.Location = new System.Drawing.Point(561, 138);
            this.cbPending.Name = Language.getLang(1471321);
            this.cbPending.Size = new System.Drawing.Size(241, 23);
            this.cbPending.TabIndex = 37;
            this.cbPending.Text = Language.getLang(1471362);
            this.cbPending.UseVisualStyleBackColor = true;
            // 
            // frmHavsBanquet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 640);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tsMenu);
            this.Name = Language.getLang(1475054);
            this.Text = Language.getLang(1475083);
            this.Load += new System.EventHandler(this.frmPMSEvents_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHavsBanquet_KeyDown);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cGrid)).EndInit();
            this.cpSearch.ResumeLayout(false);
            this.cpSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
