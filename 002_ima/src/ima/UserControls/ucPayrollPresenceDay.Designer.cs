namespace ima.UserControls {
	using pComponents;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class ucPayrollPresenceDay : UserControl {
        private IContainer components = null;
        
        public void Setup(int Year, int Month, int emplID, int fromDate, int untilDate) {
            this._Year = Year;
            this._Month = Month;
            this._EmployeeID = emplID;
            this.dtFrom = fromDate;
            this.dtUntil = untilDate;
            this.SetUpLayout();
        }

        private void SetUpLayout() {
            int num = Convert.ToInt32(new DateTime(this._Year, this._Month, 1).DayOfWeek);
            int num2 = Convert.ToInt32(new DateTime(this._Year, this._Month, 1).AddMonths(1).AddDays(-1.0).DayOfWeek);
            int num3 = DateTime.DaysInMonth(this._Year, this._Month);
            this.pLabelDayName.Text = this._Year.ToString() + " " + Functions.GetMonthName(this._Month);
            foreach (Control control in this.pPanel1.Controls) {
                control.Visible = true;
                if (control is pPresenceTextBox) {
                    (control as pPresenceTextBox).pIsHidden = false;
                }
            }
            if (!((num <= 1) && (num != 0))) {
                this.pLabel11.Visible = false;
                this.pPresenceTextBox11.Visible = false;
                this.pPresenceTextBox11.pIsHidden = true;
            }
            if (!((num <= 2) && (num != 0))) {
                this.pLabel14.Visible = false;
                this.pPresenceTextBox14.Visible = false;
                this.pPresenceTextBox14.pIsHidden = true;
            }
            if (!((num <= 3) && (num != 0))) {
                this.pLabel18.Visible = false;
                this.pPresenceTextBox18.Visible = false;
                this.pPresenceTextBox18.pIsHidden = true;
            }
            if (!((num <= 4) && (num != 0))) {
                this.pLabel13.Visible = false;
                this.pPresenceTextBox13.Visible = false;
                this.pPresenceTextBox13.pIsHidden = true;
            }
            if (!((num <= 5) && (num != 0))) {
                this.pLabel15.Visible = false;
                this.pPresenceTextBox15.Visible = false;
                this.pPresenceTextBox15.pIsHidden = true;
            }
            if (num == 0) {
                this.pLabel6.Visible = false;
                this.pPresenceTextBox6.Visible = false;
                this.pPresenceTextBox6.pIsHidden = true;
            }
            num--;
            if (num == -1) {
                num = 6;
            }
            for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                Control ctrl = this.pPanel1.Controls[i];
                if (Convert.ToInt32(ctrl.Tag) > (num + num3)) {
                    ctrl.Visible = false;
                    if (ctrl is pPresenceTextBox) {
                        pPresenceTextBox box = (pPresenceTextBox)ctrl;
                        box.pIsHidden = true;
                    }
                } else {
                    if (ctrl is pPresenceTextBox) {
                        pPresenceTextBox ctl = (pPresenceTextBox)ctrl;
                        if (!ctl.pIsHidden) {
                            ctl.pCurrentDayNo = Convert.ToInt32(ctrl.Tag) - num;
                            ctl.pDate = Utils.gf.DateToInt(new DateTime(this._Year, this._Month, Convert.ToInt32(ctrl.Tag) - num));
                            ctl.Text = "";
                        }
                    }
                    if (ctrl is pLabel) {
                        if (Convert.ToInt32(ctrl.Tag) > 0) {
                            (ctrl as pLabel).Text = (Convert.ToInt32(ctrl.Tag) - num).ToString();
                        }
                    }
                }
            }
            if (this.pPresenceTextBox31.pIsHidden) {
                base.Height = 300;
            } else {
                base.Height = 0x15c;
            }
        }

        public void GetData(int EmployeeID) {
            Utils.Definitions.TDataSetStruct presence = Presence.GetPresence(EmployeeID, this._Year, this._Month);
            if (presence.BasePackage.Result != 0) {
                FileUtils.WriteInLogIMA("GetData Error" + presence.BasePackage.LogMessage);
            } else {
                this._DataExists = true;
                foreach (DataRow row in presence.dataSet.Tables[0].Rows) {
                    if (!Utils.gf.IsDate(row["DateOfRecord"])) {
                        this._DataExists = false;
                    }
                    this.SetOneDay(FinFunc.GetObjValInt(row["DateOfRecord"], -1), FinFunc.GetObjValInt(row["PresenceTypeID"], -1), row["PresenceCode"].ToString(), FinFunc.GetObjValInt(row["ID"], -1), row["NotCountsInPayroll"].ToString() == "-1", Utils.gf.IsDate(row["DateOfRecord"]));
                }
                if (presence.dataSet.Tables[0].Rows.Count == 0) {
                    this._DataExists = false;
                }
            }
        }

        public void GetFeastdays() {
            Utils.Definitions.TDataSetStruct dataSet = DatabaseUtils.DBUtils.GetDataSet(string.Format("SELECT SUBSTR(LPAD(DT,8,0),1,4) AS YR,\r\n                                                    SUBSTR(LPAD(DT,8,0),5,2) AS MO,\r\n                                                    SUBSTR(LPAD(DT,8,0),7,2) AS DY,\r\n                                                    CAST(SUBSTR(LPAD(DT,8,0),7,2) AS UNSIGNED) AS PNO\r\n                                              FROM {0}.F_PARAM\r\n                                             WHERE YR = {1}\r\n                                               AND NP = 'F'", GV.gv.IMA_MainDBName, this._Year));
            if (dataSet.BasePackage.Result != 0) {
                FileUtils.WriteInLogIMA("GetFeastday Error" + dataSet.BasePackage.LogMessage);
            }
            for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                Control control = this.pPanel1.Controls[i];
                if (control is pPresenceTextBox) {
                    pPresenceTextBox box = (pPresenceTextBox)control;
                    if (dataSet.dataSet.Tables[0].Select(string.Format("MO = {0} AND PNO = {1}", this._Month, box.pCurrentDayNo)).Length > 0) {
                        box.pIsFeastDay = true;
                    }
                }
            }
            this.UpdateTextBoxes();
        }

        private void UpdateTextBoxes() {
            for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                Control control = this.pPanel1.Controls[i];
                if (control is pPresenceTextBox) {
                    pPresenceTextBox box = (pPresenceTextBox)control;
                    if (!box.Locked) {
                        if (box.pIsFeastDay || box.pIsWeekend) {
                            box.Enabled = this.cbxLockAll.Checked;
                            box.ForeColor = Color.DarkOrange;
                            this.SetLabelTexts(box.Tag.ToString(), true);
                        } else {
                            box.Enabled = true;
                            box.ForeColor = Color.Black;
                            this.SetLabelTexts(box.Tag.ToString(), false);
                        }
                    }
                }
            }
        }

        private void SetLabelTexts(string Tag, bool Active) {
            for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                Control control = this.pPanel1.Controls[i];
                if (control is pLabel) {
                    try {
                        if (((control as pLabel).Tag.ToString() == Tag) && (((control as pLabel).pText2 != "1") && ((control as pLabel).pText2 != "2"))) {
                            if (Active) {
                                (control as pLabel).ForeColor = Color.DarkOrange;
                            } else {
                                (control as pLabel).ForeColor = Color.DarkGray;
                            }
                        }
                    } catch {
                    }
                }
            }
        }

        public void SetOneDay(int DateOfRecord, int PresenceTypeID, string PresenceTypeCode, int EmplPresID, bool NotCountsInPayroll, bool Locked) {
            try {
                this.IsSettingOneDay = false;
                for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                    Control control = this.pPanel1.Controls[i];
                    if ((control is pPresenceTextBox) && (((pPresenceTextBox)control).pDate == DateOfRecord)) {
                        this.SetOneDay((pPresenceTextBox)control, PresenceTypeCode, PresenceTypeID, EmplPresID, NotCountsInPayroll, Locked);
                    }
                }
            } finally {
                this.IsSettingOneDay = true;
            }
        }

        private void SetOneDay(pPresenceTextBox TextBox, string PresenceTypeCode, int PresenceTypeID, int EmplPresID, bool NotCountsInPayroll, bool Locked) {
            if ((this.dtFrom != -1) && (TextBox.pDate < this.dtFrom)) {
                TextBox.pIsOutOfRange = true;
            } else if ((this.dtUntil != -1) && (TextBox.pDate > this.dtUntil)) {
                TextBox.pIsOutOfRange = true;
            } else {
                TextBox.pIsOutOfRange = false;
            }
            TextBox.Text = PresenceTypeCode;
            TextBox.pPresenceTypeID = PresenceTypeID;
            TextBox.pPresenceTypeCode = PresenceTypeCode;
            TextBox.pEmplPresID = EmplPresID;
            TextBox.pNotCountsInPayroll = NotCountsInPayroll;
            TextBox.Locked = Locked;
            if (TextBox.pIsOutOfRange) {
                TextBox.Locked = true;
                TextBox.BackColor = Color.FromArgb(230, 230, 230);
            } else {
                TextBox.BackColor = Color.White;
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e) {
            this.UpdateTextBoxes();
        }

        public void SetAllMonthAsOneTypeDay(int PresTypeID, bool SetNotEmptyDays, bool SetFeastDays, bool SetWeekends) {
            try {
                this.IsSettingOneDay = false;
                string presenceTypeCode = "";
                bool notCountsInPayroll = false;
                if (PresTypeID != -1) {
                    DataRow[] rowArray = this._set_PresTypeDataTable.Tables[0].Select("PresenceTypeID = " + PresTypeID);
                    if (rowArray.Length == 0) {
                        return;
                    }
                    presenceTypeCode = rowArray[0]["PresenceCode"].ToString();
                    notCountsInPayroll = rowArray[0]["NotCountsInPayroll"].ToString() == GV.gv.TrueText;
                }
                for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                    Control control = this.pPanel1.Controls[i];
                    if (control is pPresenceTextBox) {
                        pPresenceTextBox box = (pPresenceTextBox)control;
                        if (!box.pIsHidden) {
                            if (box.Locked) {
                                continue;
                            }
                            if (box.pIsFeastDay && !SetFeastDays) {
                                continue;
                            }
                            if (box.pIsWeekend && !SetWeekends) {
                                continue;
                            }
                            if ((box.pPresenceTypeID != -1) && !SetNotEmptyDays) {
                                continue;
                            }
                            this.SetOneDay(box, presenceTypeCode, PresTypeID, box.pEmplPresID, notCountsInPayroll, false);
                        }
                    }
                }
            } finally {
                this.IsSettingOneDay = true;
            }
        }

        public void SetFeastDays() {
            try {
                this.IsSettingOneDay = false;
                string presenceTypeCode = "";
                DataRow[] rowArray = this._set_PresTypeDataTable.Tables[0].Select("PresenceTypeCode = 'Ü'");
                if (rowArray.Length == 0) {
                    return;
                }
                presenceTypeCode = rowArray[0]["PresenceCode"].ToString();
                for (int i = 0; i < this.pPanel1.Controls.Count; i++) {
                    Control control = this.pPanel1.Controls[i];
                    if (control is pPresenceTextBox) {
                        pPresenceTextBox box = (pPresenceTextBox)control;
                        if ((!box.pIsHidden && box.pIsFeastDay) && (!box.pIsWeekend && (box.pPresenceTypeID == -1))) {
                            this.SetOneDay(box, presenceTypeCode, 3, box.pEmplPresID, false, false);
                        }
                    }
                }
            } finally {
                this.IsSettingOneDay = true;
            }
        }

        private pPanel pPanel1;
        private pLabel pLabel1;
        private pPresenceTextBox pPresenceTextBox6;
        private pLabel pLabel6;
        private pLabel pLabel2;
        private pPresenceTextBox pPresenceTextBox1;
        private pPresenceTextBox pPresenceTextBox2;
        private pPresenceTextBox pPresenceTextBox3;
        private pLabel pLabel3;
        private pLabel pLabel4;
        private pLabel pLabel5;
        private pLabel pLabel7;
        private pLabel pLabel8;
        private pPresenceTextBox pPresenceTextBox4;
        private pPresenceTextBox pPresenceTextBox5;
        private pPresenceTextBox pPresenceTextBox7;
        private pPresenceTextBox pPresenceTextBox8;
        private pPresenceTextBox pPresenceTextBox9;
        private pPresenceTextBox pPresenceTextBox10;
        private pLabel pLabel9;
        private pLabel pLabel10;
        private pLabel pLabel12;
        private pLabel pLabel16;
        private pLabel pLabel17;
        private pLabel pLabel19;
        private pLabel pLabel20;
        private pLabel pLabel21;
        private pLabel pLabel22;
        private pPresenceTextBox pPresenceTextBox11;
        private pLabel pLabel11;
        private pPresenceTextBox pPresenceTextBox14;
        private pLabel pLabel14;
        private pLabel pLabel18;
        private pPresenceTextBox pPresenceTextBox12;
        private pPresenceTextBox pPresenceTextBox18;
        private pLabel pLabel23;
        private pPresenceTextBox pPresenceTextBox13;
        private pLabel pLabel24;
        private pLabel pLabel13;
        private pPresenceTextBox pPresenceTextBox16;
        private pLabel pLabel15;
        private pPresenceTextBox pPresenceTextBox17;
        private pPresenceTextBox pPresenceTextBox15;
        private pLabel pLabel25;
        private pLabel pLabel26;
        private pPresenceTextBox pPresenceTextBox19;
        private pPresenceTextBox pPresenceTextBox20;
        private pLabel pLabel27;
        private pLabel pLabel28;
        private pPresenceTextBox pPresenceTextBox21;
        private pPresenceTextBox pPresenceTextBox22;
        private pLabel pLabel29;
        private pLabel pLabel30;
        private pPresenceTextBox pPresenceTextBox23;
        private pPresenceTextBox pPresenceTextBox24;
        private pLabel pLabel31;
        private pPresenceTextBox pPresenceTextBox25;
        private pLabel pLabel32;
        private pLabel pLabel33;
        private pPresenceTextBox pPresenceTextBox26;
        private pLabel pLabel34;
        private pPresenceTextBox pPresenceTextBox27;
        private pPresenceTextBox pPresenceTextBox28;
        private pLabel pLabel35;
        private pLabel pLabel36;
        private pPresenceTextBox pPresenceTextBox29;
        private pPresenceTextBox pPresenceTextBox30;
        private pLabel pLabel37;
        private pLabel pLabel38;
        private pPresenceTextBox pPresenceTextBox32;
        private pPresenceTextBox pPresenceTextBox33;
        private pLabel pLabel39;
        private pLabel pLabel40;
        private pPresenceTextBox pPresenceTextBox34;
        private pPresenceTextBox pPresenceTextBox35;
        private pLabel pLabel41;
        private pPresenceTextBox pPresenceTextBox36;
        private pLabel pLabel42;
        private pPresenceTextBox pPresenceTextBox37;
        private pPresenceTextBox pPresenceTextBox38;
        private pLabel pLabel43;
        private pPresenceTextBox pPresenceTextBox39;
        private pLabel pLabel44;
        private pLabel pLabel45;
        private pPresenceTextBox pPresenceTextBox40;
        private pLabel pLabel46;
        private pPresenceTextBox pPresenceTextBox41;
        private pLabel pLabel47;
        private pLabel pLabel48;
        private pPresenceTextBox pPresenceTextBox42;
        private pPresenceTextBox pPresenceTextBox31;
        private pLabel pLabel49;
        private pPanel pPanel2;
        private pLabel pLabelDayName;
        private pPanel pPanel1A;
        private pPanel pPanel1F;
        internal pCheckBox cbxLockAll;

        private int _Year = -1;
        private int _Month = -1;
        private DataSet _set_PresTypeDataTable = null;
        private DataSet _set_WorkDayDataTable = null;
        private int _EmployeeID = -1;
        private bool IsSettingOneDay = true;
        private string LastData = "";
        private bool _DataExists = false;
        public int dtFrom = -1;
        public int dtUntil = -1;
        // The active presence types (GetPresenceTypes), which Enter checks codes against.
        private DataSet PresenceTypes = null;
        // The presence types the owner gives (GetPresenceTypes), which Leave checks codes against.
        private DataSet Types = null;
        // Cleared while a day box's Leave handling runs, so that it does not run again from inside itself.
        private bool fInitCompleted = true;
        // The text of a day box when it was last left (PresenceTypeTxt_Validating).
        private string PreviousCode = "";
        // The feast days of the month (GetFeastdays), hidden while the owner takes a picture of its panel.
        public DataGridView dgvFeastdays = new DataGridView();

        [Description("")]
        [Category("_Special")]
        public event TDaysChanged DaysChanged;
    }
}
