/*
 * Shows a dialog that writes one database row per employee for the year chosen in nupYear, all
 * inside one transaction. The caller fills SelectedIDs and AllIDs before showing it. On OK,
 * btnOK_Click picks one of those lists by the radio buttons, loads the matching rows and the
 * single concept row, then runs one command per employee row while advancing the progress bar.
 * Success commits and closes the dialog with OK; an exception rolls back, logs the message and
 * leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;

namespace ima
{
    public class dlgComputeHolidays : Repository.dlgBase
    {
        #region Components

        private pComponents.pRadioButton rbtShowAllPersons;
        private pComponents.pRadioButton rbtShowOnlyChecked;
        private pComponents.pCheckBox cbxAutomaticAssignment;
        private pComponents.pLabel lblExplanation;
        private pComponents.pLabel pLabel1;
        public pComponents.pNumericUpDown nupYear;
        private pComponents.pProgressBar progressBar1;

        #endregion

        /// <summary>
        /// The ID list text is placed into the query's format string as is, so it must already be
        /// in the shape that query expects.
        /// </summary>
        public string SelectedIDs = "";
        public string AllIDs = "";

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public dlgComputeHolidays()
        {
            InitializeComponent();
        }
        #endregion

        #region Form

        void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Guardar los datos en la base de datos
                string strPersonIDs = "";

                // Identificadores de los empleados
                if (rbtShowAllPersons.Checked)
                    strPersonIDs = AllIDs;
                else
                    strPersonIDs = SelectedIDs;

                // Stays empty when automatic assignment is checked, which drops the extra filter
                // from the query. When it is unchecked, a query fragment is added.
                string strAreEligible = "";
                if (!cbxAutomaticAssignment.Checked)
                {
                    strAreEligible = A.Strings.Get(1846719);
                }
                // The format arguments fill the placeholders in this order: the year as an int,
                // the ID list, the optional filter and the main database name.
                string sqlPersons = string.Format(A.Strings.Get(1846788),
                                    Convert.ToInt32(nupYear.Value),
                                    strPersonIDs,
                                    strAreEligible,
                                    GV.gv.IMA_MainDBName
                                );
                Definitions.TDataSetStruct dsetPersons = DBUtils.GetDataSet(sqlPersons);

                // Obtenemos el holidays_concept_id de la tabla PerOptions
                string sqlHolidaysConcept = string.Format(A.Strings.Get(1847696), GV.gv.IMA_MainDBName);
                // Only the first row of this result is read, and only when an employee row has a
                // null in the checked column. If that result is empty, the Rows[0] lookup throws
                // and the catch rolls everything back.
                Definitions.TDataSetStruct dsetHolidaysConceptIDt = DBUtils.GetDataSet(sqlHolidaysConcept);

                // With no matching employees, Maximum is 0 and the loop is skipped. The commit
                // still runs and the dialog still closes with OK.
                progressBar1.Maximum = dsetPersons.dataSet.Tables[0].Rows.Count;
                progressBar1.Value = 0;

                // Comenzar la transacción
                Definitions.TTransactionStruct transaction = DBUtils.BeginTransaction();

                // Each row takes one of two branches, chosen by whether its column holds DBNull. A
                // null gets a five-parameter command built from the year, the current user's ID,
                // the employee value, the concept and the state. An existing value gets a
                // two-parameter command keyed on that value.
                foreach (DataRow dr in dsetPersons.dataSet.Tables[0].Rows)
                {
                    // The state value is NA for every row, whichever branch runs.
                    int intYesNoNA = (int)TYesNoNA.yna_NA;
                    Boolean isInsert = false;

                    if (dr[A.Strings.Get(1847936)] == System.DBNull.Value)
                    {
                        DbCommand dbCommandInsert = DBUtils.CommandUpdate();
                        dbCommandInsert.CommandText = A.Strings.Get(1844928);
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                           A.Strings.Get(1845434), nupYear.Value));
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                            A.Strings.Get(1845461), GV.gv.UserData.ID));
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                            A.Strings.Get(1845498), dr[A.Strings.Get(1681373)]));
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                            A.Strings.Get(1845525),
                                                            dsetHolidaysConceptIDt.dataSet.Tables[0].Rows[0][A.Strings.Get(1631174)]));
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                            A.Strings.Get(1845572), intYesNoNA));
                        // Binding to the shared DBUtils transaction lets the later Commit or
                        // Rollback cover every command in this loop.
                        dbCommandInsert.Transaction = DBUtils.dbTransaction;
                        int intValue = dbCommandInsert.ExecuteNonQuery();
                    }
                    else
                    {
                        DbCommand dbCommandInsert = DBUtils.CommandInsert();
                        dbCommandInsert.CommandText = A.Strings.Get(1845607);
                        int ParamEmpHolidaysAssignmentID =
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                         A.Strings.Get(1845572), intYesNoNA));
                        dbCommandInsert.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(
                                                          A.Strings.Get(1845797), dr[A.Strings.Get(1847936)]));
                        dbCommandInsert.Transaction = DBUtils.dbTransaction;
                        int intValue = dbCommandInsert.ExecuteNonQuery();
                    }

                    progressBar1.Value += 1;
                    progressBar1.Invalidate();
                    // Pumps pending messages so the progress bar repaints while the loop runs on
                    // the UI thread.
                    System.Windows.Forms.Application.DoEvents();
                }

                DBUtils.Commit(A.Strings.Get(1847957));
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Rolls back every command already run in this loop, so a failure partway through
                // leaves no partial set of rows.
                Definitions.TBaseStruct result = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("ERROR ComputeHolidays " + ex.Message);
                gf.pMessage(A.Strings.Get(71783), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            }
        }

        #endregion

        #region Events

        void dlgComputeHolidays_Load(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Builds the controls and wires btnOK and Load. rbtShowOnlyChecked starts checked, so
        /// SelectedIDs is used unless the user switches to all persons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgComputeHolidays));
            this.rbtShowAllPersons = new pComponents.pRadioButton();
            this.rbtShowOnlyChecked = new pComponents.pRadioButton();
            this.cbxAutomaticAssignment = new pComponents.pCheckBox();
            this.lblExplanation = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.nupYear = new pComponents.pNumericUpDown();
            this.progressBar1 = new pComponents.pProgressBar();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 238);
            this.pPanel1.Size = new System.Drawing.Size(501, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(301, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(A.Strings.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, A.Strings.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, A.Strings.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, A.Strings.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, A.Strings.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, A.Strings.Get(604));
            // 
            // rbtShowAllPersons
            // 
            this.rbtShowAllPersons.Location = new System.Drawing.Point(12, 64);
            this.rbtShowAllPersons.Name = A.Strings.Get(272647);
            this.rbtShowAllPersons.Size = new System.Drawing.Size(259, 19);
            this.rbtShowAllPersons.TabIndex = 1;
            this.rbtShowAllPersons.Text = A.Strings.Get(1848083);
            this.rbtShowAllPersons.UseVisualStyleBackColor = true;
            // 
            // rbtShowOnlyChecked
            // 
            this.rbtShowOnlyChecked.Checked = true;
            this.rbtShowOnlyChecked.Location = new System.Drawing.Point(12, 86);
            this.rbtShowOnlyChecked.Name = A.Strings.Get(1848138);
            this.rbtShowOnlyChecked.Size = new System.Drawing.Size(259, 18);
            this.rbtShowOnlyChecked.TabIndex = 2;
            this.rbtShowOnlyChecked.TabStop = true;
            this.rbtShowOnlyChecked.Text = A.Strings.Get(1848159);
            this.rbtShowOnlyChecked.UseVisualStyleBackColor = true;
            // 
            // cbxAutomaticAssignment
            // 
            this.cbxAutomaticAssignment.Location = new System.Drawing.Point(12, 110);
            this.cbxAutomaticAssignment.Name = A.Strings.Get(1848224);
            this.cbxAutomaticAssignment.Size = new System.Drawing.Size(477, 20);
            this.cbxAutomaticAssignment.TabIndex = 3;
            this.cbxAutomaticAssignment.Text = A.Strings.Get(1848249);
            this.cbxAutomaticAssignment.UseVisualStyleBackColor = true;
            // 
            // lblExplanation
            // 
            this.lblExplanation.ForeColor = System.Drawing.Color.DarkGray;
            this.lblExplanation.Int1 = 0;
            this.lblExplanation.Location = new System.Drawing.Point(12, 133);
            this.lblExplanation.Name = A.Strings.Get(1789);
            this.lblExplanation.pText1 = "";
            this.lblExplanation.pText2 = "";
            this.lblExplanation.pText3 = "";
            this.lblExplanation.Size = new System.Drawing.Size(477, 79);
            this.lblExplanation.TabIndex = 4;
            this.lblExplanation.Text = resources.GetString(A.Strings.Get(610306));
            this.lblExplanation.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 5);
            this.pLabel1.Name = A.Strings.Get(13403);
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 17);
            this.pLabel1.TabIndex = 7;
            this.pLabel1.Text = A.Strings.Get(90924);
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // nupYear
            // 
            this.nupYear.Location = new System.Drawing.Point(12, 25);
            this.nupYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nupYear.Name = A.Strings.Get(172633);
            this.nupYear.Size = new System.Drawing.Size(79, 22);
            this.nupYear.TabIndex = 0;
            this.nupYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 218);
            this.progressBar1.Name = A.Strings.Get(338017);
            this.progressBar1.Size = new System.Drawing.Size(477, 10);
            this.progressBar1.TabIndex = 8;
            // 
            // dlgComputeHolidays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 274);
            this.ControlBox = true;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.nupYear);
            this.Controls.Add(this.lblExplanation);
            this.Controls.Add(this.cbxAutomaticAssignment);
            this.Controls.Add(this.rbtShowOnlyChecked);
            this.Controls.Add(this.rbtShowAllPersons);
            this.Name = A.Strings.Get(1848312);
            this.Text = A.Strings.Get(1848349);
            this.Load += new System.EventHandler(this.dlgComputeHolidays_Load);
            this.Controls.SetChildIndex(this.rbtShowAllPersons, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rbtShowOnlyChecked, 0);
            this.Controls.SetChildIndex(this.cbxAutomaticAssignment, 0);
            this.Controls.SetChildIndex(this.lblExplanation, 0);
            this.Controls.SetChildIndex(this.nupYear, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupYear)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
