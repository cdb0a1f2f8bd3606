/*
 * A dialog that picks the payroll year and month for one employee. Callers run Setup first: it
 * stores the employee, can look up that employee's last payroll, and preselects a starting month.
 * The month radio buttons are found by scanning the form's Controls and converting each Tag to an
 * int, so SelectMonth and GetSelectedMonth both need each button's Tag to equal its month number.
 * On OK the choice is checked against the last payroll. If it passes, it is copied to the public
 * year and month fields and the dialog closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Repository;

namespace ima.HR
{
    public class dlgPayrollMonthSelect : dlgBase
    {
        private pLabel lblYear;
        private pNumericUpDown nudYear;
        private pLabel lblMonth;
        private pRadioButton rbMonth1;
        private pRadioButton rbMonth2;
        private pRadioButton rbMonth3;
        private pRadioButton rbMonth4;
        private pRadioButton rbMonth5;
        private pRadioButton rbMonth6;
        private pRadioButton rbMonth7;
        private pRadioButton rbMonth8;
        private pRadioButton rbMonth9;
        private pRadioButton rbMonth10;
        private pRadioButton rbMonth11;
        private pRadioButton rbMonth12;

        public pPanel pnlTop;
        private pPanel pnlSeparator;
        private pLabel lblLastPayrollCaption;
        private pLabel lblEmployeeName;
        private pLabel lblLastPayroll;

        /// <summary>
        /// These stay -1 unless OK passes validation, so callers should read them only after
        /// DialogResult.OK.
        /// </summary>
        public int year = -1;
        public int month = -1;
        /// <summary>
        /// -1 means no earlier payroll is known. It also stays -1 when Setup runs with nocheck
        /// true, which turns off the check in btnOK_Click.
        /// </summary>
        private int lastPayrollYear = -1;
        private int lastPayrollMonth = -1;
        private bool lastPayrollOpen = false;
        private int emplID = -1;

        #region Конструктор 
        public dlgPayrollMonthSelect()
        {
            InitializeComponent();
        }
        #endregion

        #region Функции 
        /// <summary>
        /// Returns false if any step throws; the exception is logged.
        /// </summary>
        public bool Setup(int EmplID, string emplName, int wrBegin, bool nocheck)
        {
            try
            {
                emplID = EmplID;
                lblEmployeeName.Text = emplName;

                if (!nocheck)
                    PayrollQueries.GetLastPayrollMonth(out lastPayrollYear, out lastPayrollMonth, out lastPayrollOpen, EmplID);

                // There are three starting choices. With a known last payroll, the next month is
                // chosen: year Y month 5 gives Y month 6, and Y month 12 gives Y+1 month 1.
                // Otherwise the work start month is used, but only when wrBegin / 10000 differs
                // from the server year. If neither applies, January of the server year is chosen.
                if (lastPayrollYear != -1)
                {
                    lblLastPayroll.Text = lastPayrollYear.ToString() + "/" + Functions.GetMonthName(lastPayrollMonth);

                    if (lastPayrollMonth == 12)
                    {
                        nudYear.Value = lastPayrollYear + 1;
                        SelectMonth(1);
                    }
                    else
                    {
                        nudYear.Value = lastPayrollYear;
                        SelectMonth(lastPayrollMonth + 1);
                    }
                }
                else
                    if (wrBegin != -1 && wrBegin / 10000 != GV.gv.ServerDate.date.Year)
                    {
                        lblLastPayroll.Text = "";

                        DateTime dtWork = Utils.gf.IntToDate(wrBegin);
                        nudYear.Value = dtWork.Year;
                        SelectMonth(dtWork.Month);
                    }
                    else
                    {
                        lblLastPayroll.Text = "";

                        nudYear.Value = GV.gv.ServerDate.date.Year;
                        SelectMonth(1);
                    }

                return true;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA(StringTable.Get(1637637) + Ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Stops at the first button whose Tag matches. If no Tag matches, the earlier selection
        /// stays as it was.
        /// </summary>
        private void SelectMonth(int iMonth)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is pRadioButton)
                {
                    if (Convert.ToInt32(((pRadioButton)Controls[i]).Tag) == iMonth)
                    {
                        ((pRadioButton)Controls[i]).Checked = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Tag of the first checked button, or -1 when none is checked.
        /// </summary>
        private int GetSelectedMonth()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i] is pRadioButton)
                {
                    if (((pRadioButton)Controls[i]).Checked)
                    {
                        return Convert.ToInt32(((pRadioButton)Controls[i]).Tag);
                    }
                }
            }

            return -1;
        }
        #endregion

        #region Обработчики событий
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (GetSelectedMonth() == -1)
                return;

            if (lastPayrollYear != -1 && lastPayrollMonth != -1)
            {
                DateTime dtPayrollMonth = new DateTime(lastPayrollYear, lastPayrollMonth, 1);
                DateTime dtNewPayrollMonth = new DateTime(Convert.ToInt32(nudYear.Value), GetSelectedMonth(), 1);

                // A month before the last payroll is always refused. The same month is refused
                // unless that payroll is still open.
                if (dtPayrollMonth > dtNewPayrollMonth || (dtPayrollMonth == dtNewPayrollMonth && !lastPayrollOpen))
                {
                    Utils.gf.pMessage(StringTable.Get(1637696), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return;
                }
            }

            year = Convert.ToInt32(nudYear.Value);
            month = GetSelectedMonth();

            // Setting DialogResult closes a modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region InitializeComponent
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The month buttons are added straight to the form, not to a panel, because the Controls
        /// scans only look at direct children.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPayrollMonthSelect));
            this.lblYear = new pLabel();
            this.nudYear = new pNumericUpDown();
            this.lblMonth = new pLabel();
            this.rbMonth1 = new pRadioButton();
            this.rbMonth2 = new pRadioButton();
            this.rbMonth3 = new pRadioButton();
            this.rbMonth4 = new pRadioButton();
            this.rbMonth5 = new pRadioButton();
            this.rbMonth6 = new pRadioButton();
            this.rbMonth7 = new pRadioButton();
            this.rbMonth8 = new pRadioButton();
            this.rbMonth9 = new pRadioButton();
            this.rbMonth10 = new pRadioButton();
            this.rbMonth11 = new pRadioButton();
            this.rbMonth12 = new pRadioButton();
            this.pnlTop = new pPanel();
            this.lblLastPayroll = new pLabel();
            this.lblLastPayrollCaption = new pLabel();
            this.lblEmployeeName = new pLabel();
            this.pnlSeparator = new pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 239);
            this.pPanel1.Size = new System.Drawing.Size(496, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += btnOK_Click;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(296, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "go_top.png");
            this.imlGridMenu.Images.SetKeyName(1, "go_up.png");
            this.imlGridMenu.Images.SetKeyName(2, "go_down.png");
            this.imlGridMenu.Images.SetKeyName(3, "go_bottom.png");
            this.imlGridMenu.Images.SetKeyName(4, "close.png");
            // 
            // lblYear
            // 
            this.lblYear.Font = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblYear.Int1 = 0;
            this.lblYear.Location = new System.Drawing.Point(12, 61);
            this.lblYear.Name = StringTable.Get(1789);
            this.lblYear.pText1 = "";
            this.lblYear.pText2 = "";
            this.lblYear.pText3 = "";
            this.lblYear.Size = new System.Drawing.Size(100, 17);
            this.lblYear.TabIndex = 1;
            this.lblYear.Text = StringTable.Get(90924);
            this.lblYear.UseCompatibleTextRendering = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(12, 81);
            this.nudYear.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudYear.Name = StringTable.Get(172633);
            this.nudYear.Size = new System.Drawing.Size(82, 22);
            this.nudYear.TabIndex = 3;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMonth
            // 
            this.lblMonth.Font = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblMonth.Int1 = 0;
            this.lblMonth.Location = new System.Drawing.Point(113, 61);
            this.lblMonth.Name = StringTable.Get(12707);
            this.lblMonth.pText1 = "";
            this.lblMonth.pText2 = "";
            this.lblMonth.pText3 = "";
            this.lblMonth.Size = new System.Drawing.Size(160, 17);
            this.lblMonth.TabIndex = 25;
            this.lblMonth.Text = StringTable.Get(336049);
            this.lblMonth.UseCompatibleTextRendering = true;
            // 
            // rbMonth1
            // 
            this.rbMonth1.Location = new System.Drawing.Point(113, 82);
            this.rbMonth1.Name = StringTable.Get(1637844);
            this.rbMonth1.Size = new System.Drawing.Size(155, 18);
            this.rbMonth1.TabIndex = 26;
            this.rbMonth1.TabStop = true;
            this.rbMonth1.Tag = StringTable.Get(52059);
            this.rbMonth1.Text = StringTable.Get(451325);
            this.rbMonth1.UseVisualStyleBackColor = true;
            // 
            // rbMonth2
            // 
            this.rbMonth2.Location = new System.Drawing.Point(113, 106);
            this.rbMonth2.Name = StringTable.Get(1637863);
            this.rbMonth2.Size = new System.Drawing.Size(155, 18);
            this.rbMonth2.TabIndex = 27;
            this.rbMonth2.TabStop = true;
            this.rbMonth2.Tag = StringTable.Get(41432);
            this.rbMonth2.Text = StringTable.Get(451340);
            this.rbMonth2.UseVisualStyleBackColor = true;
            // 
            // rbMonth3
            // 
            this.rbMonth3.Location = new System.Drawing.Point(113, 130);
            this.rbMonth3.Name = StringTable.Get(1637884);
            this.rbMonth3.Size = new System.Drawing.Size(155, 18);
            this.rbMonth3.TabIndex = 28;
            this.rbMonth3.TabStop = true;
            this.rbMonth3.Tag = StringTable.Get(52100);
            this.rbMonth3.Text = StringTable.Get(451357);
            this.rbMonth3.UseVisualStyleBackColor = true;
            // 
            // rbMonth4
            // 
            this.rbMonth4.Location = new System.Drawing.Point(113, 154);
            this.rbMonth4.Name = StringTable.Get(1637899);
            this.rbMonth4.Size = new System.Drawing.Size(155, 18);
            this.rbMonth4.TabIndex = 29;
            this.rbMonth4.TabStop = true;
            this.rbMonth4.Tag = StringTable.Get(728834);
            this.rbMonth4.Text = StringTable.Get(451368);
            this.rbMonth4.UseVisualStyleBackColor = true;
            // 
            // rbMonth5
            // 
            this.rbMonth5.Location = new System.Drawing.Point(113, 178);
            this.rbMonth5.Name = StringTable.Get(1637914);
            this.rbMonth5.Size = new System.Drawing.Size(155, 18);
            this.rbMonth5.TabIndex = 30;
            this.rbMonth5.TabStop = true;
            this.rbMonth5.Tag = StringTable.Get(942039);
            this.rbMonth5.Text = StringTable.Get(451379);
            this.rbMonth5.UseVisualStyleBackColor = true;
            // 
            // rbMonth6
            // 
            this.rbMonth6.Location = new System.Drawing.Point(113, 202);
            this.rbMonth6.Name = StringTable.Get(1637925);
            this.rbMonth6.Size = new System.Drawing.Size(155, 18);
            this.rbMonth6.TabIndex = 31;
            this.rbMonth6.TabStop = true;
            this.rbMonth6.Tag = StringTable.Get(942769);
            this.rbMonth6.Text = StringTable.Get(451386);
            this.rbMonth6.UseVisualStyleBackColor = true;
            // 
            // rbMonth7
            // 
            this.rbMonth7.Location = new System.Drawing.Point(274, 82);
            this.rbMonth7.Name = StringTable.Get(1637938);
            this.rbMonth7.Size = new System.Drawing.Size(155, 18);
            this.rbMonth7.TabIndex = 32;
            this.rbMonth7.TabStop = true;
            this.rbMonth7.Tag = StringTable.Get(676502);
            this.rbMonth7.Text = StringTable.Get(451395);
            this.rbMonth7.UseVisualStyleBackColor = true;
            // 
            // rbMonth8
            // 
            this.rbMonth8.Location = new System.Drawing.Point(274, 106);
            this.rbMonth8.Name = StringTable.Get(1637951);
            this.rbMonth8.Size = new System.Drawing.Size(155, 18);
            this.rbMonth8.TabIndex = 33;
            this.rbMonth8.TabStop = true;
            this.rbMonth8.Tag = StringTable.Get(1582929);
            this.rbMonth8.Text = StringTable.Get(451404);
            this.rbMonth8.UseVisualStyleBackColor = true;
            // 
            // rbMonth9
            // 
            this.rbMonth9.Location = new System.Drawing.Point(274, 130);
            this.rbMonth9.Name = StringTable.Get(1637968);
            this.rbMonth9.Size = new System.Drawing.Size(155, 18);
            this.rbMonth9.TabIndex = 34;
            this.rbMonth9.TabStop = true;
            this.rbMonth9.Tag = StringTable.Get(1582932);
            this.rbMonth9.Text = StringTable.Get(451417);
            this.rbMonth9.UseVisualStyleBackColor = true;
            // 
            // rbMonth10
            // 
            this.rbMonth10.Location = new System.Drawing.Point(274, 154);
            this.rbMonth10.Name = StringTable.Get(1637991);
            this.rbMonth10.Size = new System.Drawing.Size(155, 18);
            this.rbMonth10.TabIndex = 35;
            this.rbMonth10.TabStop = true;
            this.rbMonth10.Tag = StringTable.Get(1275651);
            this.rbMonth10.Text = StringTable.Get(451436);
            this.rbMonth10.UseVisualStyleBackColor = true;
            // 
            // rbMonth11
            // 
            this.rbMonth11.Location = new System.Drawing.Point(274, 178);
            this.rbMonth11.Name = StringTable.Get(1638010);
            this.rbMonth11.Size = new System.Drawing.Size(155, 18);
            this.rbMonth11.TabIndex = 36;
            this.rbMonth11.TabStop = true;
            this.rbMonth11.Tag = StringTable.Get(1638031);
            this.rbMonth11.Text = StringTable.Get(451451);
            this.rbMonth11.UseVisualStyleBackColor = true;
            // 
            // rbMonth12
            // 
            this.rbMonth12.Location = new System.Drawing.Point(274, 202);
            this.rbMonth12.Name = StringTable.Get(1638036);
            this.rbMonth12.Size = new System.Drawing.Size(155, 18);
            this.rbMonth12.TabIndex = 37;
            this.rbMonth12.TabStop = true;
            this.rbMonth12.Tag = StringTable.Get(1638057);
            this.rbMonth12.Text = StringTable.Get(451468);
            this.rbMonth12.UseVisualStyleBackColor = true;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.OldLace;
            this.pnlTop.Controls.Add(this.lblLastPayroll);
            this.pnlTop.Controls.Add(this.lblLastPayrollCaption);
            this.pnlTop.Controls.Add(this.lblEmployeeName);
            this.pnlTop.Controls.Add(this.pnlSeparator);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = StringTable.Get(51917);
            this.pnlTop.Size = new System.Drawing.Size(496, 52);
            this.pnlTop.TabIndex = 38;
            // 
            // lblLastPayroll
            // 
            this.lblLastPayroll.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLastPayroll.Font = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblLastPayroll.ForeColor = System.Drawing.Color.DimGray;
            this.lblLastPayroll.Int1 = 0;
            this.lblLastPayroll.Location = new System.Drawing.Point(151, 29);
            this.lblLastPayroll.Name = StringTable.Get(1638062);
            this.lblLastPayroll.pText1 = "";
            this.lblLastPayroll.pText2 = "";
            this.lblLastPayroll.pText3 = "";
            this.lblLastPayroll.Size = new System.Drawing.Size(278, 15);
            this.lblLastPayroll.TabIndex = 35;
            this.lblLastPayroll.Tag = StringTable.Get(52056);
            this.lblLastPayroll.Text = StringTable.Get(1638099);
            this.lblLastPayroll.UseCompatibleTextRendering = true;
            // 
            // lblLastPayrollCaption
            // 
            this.lblLastPayrollCaption.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLastPayrollCaption.ForeColor = System.Drawing.Color.DimGray;
            this.lblLastPayrollCaption.Int1 = 0;
            this.lblLastPayrollCaption.Location = new System.Drawing.Point(12, 29);
            this.lblLastPayrollCaption.Name = StringTable.Get(1629857);
            this.lblLastPayrollCaption.pText1 = "";
            this.lblLastPayrollCaption.pText2 = "";
            this.lblLastPayrollCaption.pText3 = "";
            this.lblLastPayrollCaption.Size = new System.Drawing.Size(133, 15);
            this.lblLastPayrollCaption.TabIndex = 34;
            this.lblLastPayrollCaption.Tag = StringTable.Get(52056);
            this.lblLastPayrollCaption.Text = StringTable.Get(1638099);
            this.lblLastPayrollCaption.UseCompatibleTextRendering = true;
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblEmployeeName.Font = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Bold);
            this.lblEmployeeName.ForeColor = System.Drawing.Color.Chocolate;
            this.lblEmployeeName.Int1 = 0;
            this.lblEmployeeName.Location = new System.Drawing.Point(12, 9);
            this.lblEmployeeName.Name = StringTable.Get(1637231);
            this.lblEmployeeName.pText1 = "";
            this.lblEmployeeName.pText2 = "";
            this.lblEmployeeName.pText3 = "";
            this.lblEmployeeName.Size = new System.Drawing.Size(420, 15);
            this.lblEmployeeName.TabIndex = 33;
            this.lblEmployeeName.Tag = StringTable.Get(52056);
            this.lblEmployeeName.Text = StringTable.Get(1633072);
            this.lblEmployeeName.UseCompatibleTextRendering = true;
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BackColor = System.Drawing.Color.Silver;
            this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSeparator.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlSeparator.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlSeparator.Location = new System.Drawing.Point(0, 51);
            this.pnlSeparator.Name = StringTable.Get(51930);
            this.pnlSeparator.Size = new System.Drawing.Size(496, 1);
            this.pnlSeparator.TabIndex = 0;
            // 
            // dlgPayrollMonthSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 275);
            this.ControlBox = true;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.rbMonth12);
            this.Controls.Add(this.rbMonth11);
            this.Controls.Add(this.rbMonth10);
            this.Controls.Add(this.rbMonth9);
            this.Controls.Add(this.rbMonth8);
            this.Controls.Add(this.rbMonth7);
            this.Controls.Add(this.rbMonth6);
            this.Controls.Add(this.rbMonth5);
            this.Controls.Add(this.rbMonth4);
            this.Controls.Add(this.rbMonth3);
            this.Controls.Add(this.rbMonth2);
            this.Controls.Add(this.rbMonth1);
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.nudYear);
            this.Controls.Add(this.lblYear);
            this.Name = StringTable.Get(1638124);
            this.Text = "";
            this.Controls.SetChildIndex(this.lblYear, 0);
            this.Controls.SetChildIndex(this.nudYear, 0);
            this.Controls.SetChildIndex(this.lblMonth, 0);
            this.Controls.SetChildIndex(this.rbMonth1, 0);
            this.Controls.SetChildIndex(this.rbMonth2, 0);
            this.Controls.SetChildIndex(this.rbMonth3, 0);
            this.Controls.SetChildIndex(this.rbMonth4, 0);
            this.Controls.SetChildIndex(this.rbMonth5, 0);
            this.Controls.SetChildIndex(this.rbMonth6, 0);
            this.Controls.SetChildIndex(this.rbMonth7, 0);
            this.Controls.SetChildIndex(this.rbMonth8, 0);
            this.Controls.SetChildIndex(this.rbMonth9, 0);
            this.Controls.SetChildIndex(this.rbMonth10, 0);
            this.Controls.SetChildIndex(this.rbMonth11, 0);
            this.Controls.SetChildIndex(this.rbMonth12, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
