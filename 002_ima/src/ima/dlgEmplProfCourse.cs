/*
 * Edits one employee's professional-course row in EmplProfCourses through a modal dialog. For a
 * new record, Setup inserts a placeholder row right away and keeps its ID in recID; for an
 * existing one, it loads the row into the controls. The OK handler validates the input, writes it
 * back inside a transaction and clears DelRecOnExit. The closing handler deletes the placeholder
 * row while that flag is still set. recID links every step, including the attached-files control,
 * and emplID has to be set before Setup inserts.
 */
using System;
using DatabaseUtils;
using pComponents;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Utils;
using Utils.Definitions;
using Repository;

namespace ima
{
    public class dlgEmplProfCourse : dlgBase
    {
        //non-visual
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle together with recID.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Sent as PersNum when a row is inserted, so it must be assigned before Setup is called.
        /// </summary>
        public int emplID = -1;

        private pLabel lblCompany;
        private pTextBox edPoznamka;
        private pToolButton btnAdd;
        private pComboBox edCourseType;
        private pSpecialDateTimePicker dtpDateFrom;
        private pSpecialDateTimePicker dtpDateTo;
        private pLabel lblDatumOdS;
        private pLabel lblDatumDoD;
        private pLabel lblPoznamka;
        private ucUploadedFiles ucUploadedFiles1;
        private pLabel lblCertificate;
        private pTextBox edCertificate;
        private pLabel lblCourseCategory;
        private pComboBox cmbCourseCategory;

        private System.ComponentModel.IContainer components = null;

        //======================================================================
        public dlgEmplProfCourse()
        {
            InitializeComponent();
        }

        //======================================================================
        private void dlgEmplProfCourse_Load(object sender, EventArgs e)
        {
            // Runs after Setup has fixed recID, so the title reflects the loaded or newly inserted
            // row.
            this.SetTitle(recID, copyID);
            edCourseType.Focus();
        }


        //--------------------------------------------------------------------------
        public int Setup(int id)
        {
            bool tranOpen = false;
            try
            {
                recID = id;

                //14.02.2018 - doplnena nakum kontrola prav
                bool r = Functions.GetRightValue(GCRecords.rSkolyKurzy, Functions.RightValues.CanInsert);
                if (!r)
                {
                    DialogResult rs = gf.pMessage("Nemáte právo vytvořit záznam daného typu!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;//00.01.2019 - neopravnenie
                }

                // Both combos are filled before LoadData so that SetComboValue can find the stored
                // IDs among the items.
                Functions.FillCombo(cmbCourseCategory, "DictEduCourseCategories", "Category", "ID", false, true);
                Functions.FillCombo(edCourseType, "DictEduCourseTypes", "Name", "ProfCourseTypeID", false, true);

                if (recID == -1) // insert
                {
                    System.Data.Common.DbCommand cmd = DBUtils.CommandInsert();
                    cmd.CommandText = "CALL AddNewEmplProfCourse(@UserID, @PersNum)";

                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("UserID", GV.gv.UserData.ID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("PersNum", emplID));

                    // tranOpen tells the catch block whether a rollback is needed; it is set only
                    // after BeginTransaction succeeds.
                    DBUtils.BeginTransaction();
                    tranOpen = true;
                    cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();

                    // The new key is read inside the same transaction, before Commit, and becomes
                    // recID for the rest of the dialog.
                    recID = DBUtils.ReturnPK("EmplProfCourses", "ID");

                    DBUtils.Commit();
                    tranOpen = false;

                    // Marks the row as a placeholder, so closing without OK removes it again.
                    DelRecOnExit = true;//delete

                }
                else
                {
                    TDataSetStruct tdss = new TDataSetStruct();
                    tdss = DBUtils.GetDataSet("SELECT * FROM EmplProfCourses WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (tdss.BasePackage.Result != 0)
                    {
                        // A non-zero result from the query package counts as a load failure. An
                        // empty result instead throws at Rows[0], which the catch also turns into
                        // -1.
                        return -1;
                    }

                    DataRow row = tdss.dataSet.Tables[0].Rows[0];

                    LoadData(row);
                }

                // Needs a real recID to attach files to, which is why it comes after the insert or
                // load.
                ucUploadedFiles1.Setup("EmplProfCourses", recID, true, false, false, -1, false);

                return 0;
            }
            catch (Exception ex)
            {
                if (tranOpen) DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgEmplProfCourse.Setup: Chyba: " + ex.Message);
                return -1;
            }
        }

        //----------------------------------------------------------------------
        //--------------------------------------------------------------------------
        private void LoadData(DataRow row)
        {
            Functions.SetComboValue(edCourseType, row["ProfCourseTypeID"]);

            // Dates are stored as integers. A NULL column leaves the picker at its designer
            // default of -1, which the rest of the dialog treats as empty.
            if (row["DateFrom"] != System.DBNull.Value)
                dtpDateFrom.Value = Convert.ToInt32(row["DateFrom"]);

            if (row["DateTo"] != System.DBNull.Value)
                dtpDateTo.Value = Convert.ToInt32(row["DateTo"]);

            edPoznamka.Text = row["Note"].ToString();

            Functions.SetComboValue(cmbCourseCategory, row["ProfCourseCategoryID"]);
            edCertificate.Text = row["Certificate"].ToString();

        }
        //----------------------------------------------------------------------

        private void btnOK_Click(object sender, EventArgs e)
        {

            // A course type is mandatory: no selection, or a value below 1, stops the save and
            // returns focus to the combo.
            if (Functions.ComboSelValue(edCourseType) < 1)
            {
                gf.pMessage("Prosím vyplňte nejdříve položku 'typ kurzu'!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                edCourseType.Focus();
                return;
            }

            // The order of the two dates is checked only when both are filled; either picker at -1
            // skips the check. The raw integer values are compared, so From=10 with To=5 is
            // rejected.
            if (dtpDateFrom.Value != -1 && dtpDateTo.Value != -1)
            {
                if (dtpDateTo.Value < dtpDateFrom.Value)
                {
                    DialogResult rs = gf.pMessage("Zadaný dátum do je menší než dátum od", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    dtpDateFrom.Focus();
                    return;
                }
            }


            System.Data.Common.DbCommand cmd = null;

            // After a successful Setup, recID already holds the placeholder's ID, so this normally
            // updates that row. The insert branch runs only while recID is still -1.
            if (recID != -1) // update
            {
                cmd = DBUtils.CommandUpdate();

                cmd.CommandText = "UPDATE EmplProfCourses"
                                + " SET ProfCourseTypeID=@ProfCourseTypeID, DateFrom=@DateFrom, DateTo=@DateTo, Note=@Note"
                                        + ",ProfCourseCategoryID=@ProfCourseCategoryID, Certificate=@Certificate"
                                + " WHERE ID=" + recID.ToString();
            }
            else // insert
            {
                cmd = DBUtils.CommandInsert();

                cmd.CommandText = "EXECUTE AddNewEmplProfCourse @UserID, @PersNum, @ProfCourseTypeID, @DateFrom, @DateTo, @Note"
                                    +",@ProfCourseCategoryID, @Certificate";

                cmd.Parameters.Add(DBUtils.GetDBParamInt32("PersNum", emplID));

                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("UserID", GV.gv.UserData.ID));
            }

            // These parameters are shared by both statements and are added after the branch, which
            // already supplied the insert-only ones.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ProfCourseTypeID", Functions.ComboSelValue(edCourseType)));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("DateFrom", dtpDateFrom.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamDate("DateTo", dtpDateTo.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamString("Note", edPoznamka.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("ProfCourseCategoryID", Functions.ComboSelValue(cmbCourseCategory)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("Certificate", edCertificate.Text));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int result = cmd.ExecuteNonQuery();

                // Same key lookup as in Setup, done before Commit so that recID names the row just
                // written.
                if (recID == -1)//insert
                {
                    recID = DBUtils.ReturnPK("EmplProfCourses", "ID");
                }

                DBUtils.Commit();

                // The row is now complete, so the closing handler must keep it.
                DelRecOnExit = false;

            }
            catch(Exception ex)
            {
                // On failure the dialog stays open with DialogResult unset, and DelRecOnExit is
                // left as it was.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgEmplProfCourse.btnOK_Click: Error: " + ex.Message);
                gf.pMessage("Chyba !!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                return;
            }

            // Setting DialogResult closes the modal form. This is reached only after a successful
            // commit.
            this.DialogResult = DialogResult.OK;

        }

        //--------------------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {            
            dlgProfessionalCourse d = new dlgProfessionalCourse();

            try
            {
                // SyncGrid is turned off while the nested dialog runs and restored in finally,
                // even on an exception.
                SyncGrid = false;

                int result = d.Setup(-1);

                if (result == 0)//0=vsetko je OK
                {
                    d.ShowDialog();
                    if (d.DialogResult == DialogResult.OK)
                    {
                        // The combo is reloaded from the dictionary so the new type becomes an
                        // item before it is selected by the nested dialog's recID.
                        Functions.FillCombo(edCourseType, "DictEduCourseTypes", "Name", "ProfCourseTypeID", false, true);
                        edCourseType.SelectedValue = d.recID;
                    }
                }
                else
                {
                    // Only -1 produces an error message; any other non-zero result, such as -3
                    // after the nested dialog's own rights notice, ends silently.
                    if (result == -1) Functions.ShowInsertError();
                }                
            }
            catch (Exception ex)
            {
                DialogResult rs = gf.pMessage("Chyba !!", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("dlgEmplProfCourse.btnAdd_Click: " + ex.Message);
            }
            finally
            {
                SyncGrid = true;
                d.Dispose();
            }
        }
        //----------------------------------------------------------------------

        private void dlgEducation_FormClosing(object sender, FormClosingEventArgs e)
        {
          // Fires on every close. DelRecOnExit is still true only when Setup inserted a
          // placeholder and OK never committed.
          if (DelRecOnExit)
          {
             DBUtils.DeleteRecord("EmplProfCourses","ID",recID, false,false,true);
          }
        }

        #region // Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Both date pickers start at Value -1, the empty marker that LoadData and btnOK rely on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmplProfCourse));
            this.lblCompany = new pComponents.pLabel();
            this.edPoznamka = new pComponents.pTextBox();
            this.btnAdd = new pComponents.pToolButton();
            this.edCourseType = new pComponents.pComboBox();
            this.dtpDateFrom = new pComponents.pSpecialDateTimePicker();
            this.dtpDateTo = new pComponents.pSpecialDateTimePicker();
            this.lblDatumOdS = new pComponents.pLabel();
            this.lblDatumDoD = new pComponents.pLabel();
            this.lblPoznamka = new pComponents.pLabel();
            this.ucUploadedFiles1 = new ima.ucUploadedFiles();
            this.lblCertificate = new pComponents.pLabel();
            this.edCertificate = new pComponents.pTextBox();
            this.lblCourseCategory = new pComponents.pLabel();
            this.cmbCourseCategory = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 339);
            this.pPanel1.Size = new System.Drawing.Size(493, 36);
            this.pPanel1.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(293, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "tablechart.png");
            this.imlGridMenu.Images.SetKeyName(2, "page_white_excel.png");
            this.imlGridMenu.Images.SetKeyName(3, "page_white_word.png");
            this.imlGridMenu.Images.SetKeyName(4, "pdf.png");
            // 
            // lblCompany
            // 
            this.lblCompany.Int1 = 0;
            this.lblCompany.Location = new System.Drawing.Point(12, 9);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.pText1 = "";
            this.lblCompany.pText2 = "";
            this.lblCompany.pText3 = "";
            this.lblCompany.Size = new System.Drawing.Size(330, 15);
            this.lblCompany.TabIndex = 9;
            this.lblCompany.Text = "Typ kurzu:";
            this.lblCompany.UseCompatibleTextRendering = true;
            // 
            // edPoznamka
            // 
            this.edPoznamka.BackColor = System.Drawing.Color.White;
            this.edPoznamka.DefaultValue = double.NaN;
            this.edPoznamka.Font = new System.Drawing.Font("Arial", 9F);
            this.edPoznamka.Location = new System.Drawing.Point(12, 77);
            this.edPoznamka.MaxLength = 255;
            this.edPoznamka.Name = "edPoznamka";
            this.edPoznamka.pColor = System.Drawing.Color.White;
            this.edPoznamka.pFont = new System.Drawing.Font("Arial", 9F);
            this.edPoznamka.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edPoznamka.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.edPoznamka.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edPoznamka.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.edPoznamka.pText1 = "";
            this.edPoznamka.pText2 = "";
            this.edPoznamka.pText3 = "";
            this.edPoznamka.pType = TEditType.etText;
            this.edPoznamka.Size = new System.Drawing.Size(330, 22);
            this.edPoznamka.TabIndex = 2;
            this.edPoznamka.Value = "";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnAdd.Checked = false;
            this.btnAdd.Down = false;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnAdd.FormNameToStart = "";
            this.btnAdd.Image = global::ima.Properties.Resources.document_add;
            this.btnAdd.Location = new System.Drawing.Point(348, 26);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightName = "";
            this.btnAdd.Size = new System.Drawing.Size(18, 23);
            this.btnAdd.TabIndex = 96;
            this.btnAdd.Tag = "";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // edCourseType
            // 
            this.edCourseType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.edCourseType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.edCourseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.edCourseType.FormattingEnabled = true;
            this.edCourseType.Location = new System.Drawing.Point(12, 27);
            this.edCourseType.Name = "edCourseType";
            this.edCourseType.Size = new System.Drawing.Size(330, 22);
            this.edCourseType.TabIndex = 0;
            this.edCourseType.TranslateIt = false;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateFrom.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateFrom.Location = new System.Drawing.Point(372, 27);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(106, 23);
            this.dtpDateFrom.TabIndex = 1;
            this.dtpDateFrom.UseShortTimeFormat = false;
            this.dtpDateFrom.Value = -1;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDateTo.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDateTo.Location = new System.Drawing.Point(372, 77);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(106, 23);
            this.dtpDateTo.TabIndex = 3;
            this.dtpDateTo.UseShortTimeFormat = false;
            this.dtpDateTo.Value = -1;
            // 
            // lblDatumOdS
            // 
            this.lblDatumOdS.Int1 = 0;
            this.lblDatumOdS.Location = new System.Drawing.Point(372, 9);
            this.lblDatumOdS.Name = "lblDatumOdS";
            this.lblDatumOdS.pText1 = "";
            this.lblDatumOdS.pText2 = "";
            this.lblDatumOdS.pText3 = "";
            this.lblDatumOdS.Size = new System.Drawing.Size(114, 15);
            this.lblDatumOdS.TabIndex = 9;
            this.lblDatumOdS.Text = "Datum od*:";
            this.lblDatumOdS.UseCompatibleTextRendering = true;
            // 
            // lblDatumDoD
            // 
            this.lblDatumDoD.Int1 = 0;
            this.lblDatumDoD.Location = new System.Drawing.Point(372, 59);
            this.lblDatumDoD.Name = "lblDatumDoD";
            this.lblDatumDoD.pText1 = "";
            this.lblDatumDoD.pText2 = "";
            this.lblDatumDoD.pText3 = "";
            this.lblDatumDoD.Size = new System.Drawing.Size(114, 15);
            this.lblDatumDoD.TabIndex = 9;
            this.lblDatumDoD.Text = "Datum do:";
            this.lblDatumDoD.UseCompatibleTextRendering = true;
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Int1 = 0;
            this.lblPoznamka.Location = new System.Drawing.Point(12, 59);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.pText1 = "";
            this.lblPoznamka.pText2 = "";
            this.lblPoznamka.pText3 = "";
            this.lblPoznamka.Size = new System.Drawing.Size(330, 15);
            this.lblPoznamka.TabIndex = 9;
            this.lblPoznamka.Text = "Poznámka";
            this.lblPoznamka.UseCompatibleTextRendering = true;
            // 
            // ucUploadedFiles1
            // 
            this.ucUploadedFiles1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUploadedFiles1.Location = new System.Drawing.Point(12, 215);
            this.ucUploadedFiles1.Name = "ucUploadedFiles1";
            this.ucUploadedFiles1.Size = new System.Drawing.Size(469, 109);
            this.ucUploadedFiles1.TabIndex = 6;
            // 
            // lblCertificate
            // 
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblCertificate.Int1 = 0;
            this.lblCertificate.Location = new System.Drawing.Point(12, 197);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.pText1 = "";
            this.lblCertificate.pText2 = "";
            this.lblCertificate.pText3 = "";
            this.lblCertificate.Size = new System.Drawing.Size(180, 15);
            this.lblCertificate.TabIndex = 98;
            this.lblCertificate.Text = "Identifikátor certifikátu:";
            this.lblCertificate.UseCompatibleTextRendering = true;
            // 
            // edCertificate
            // 
            this.edCertificate.BackColor = System.Drawing.Color.White;
            this.edCertificate.DefaultValue = double.NaN;
            this.edCertificate.Font = new System.Drawing.Font("Arial", 9F);
            this.edCertificate.Location = new System.Drawing.Point(12, 163);
            this.edCertificate.MaxLength = 255;
            this.edCertificate.Name = "edCertificate";
            this.edCertificate.pColor = System.Drawing.Color.White;
            this.edCertificate.pFont = new System.Drawing.Font("Arial", 9F);
            this.edCertificate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edCertificate.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.edCertificate.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edCertificate.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.edCertificate.pText1 = "";
            this.edCertificate.pText2 = "";
            this.edCertificate.pText3 = "";
            this.edCertificate.pType = TEditType.etText;
            this.edCertificate.Size = new System.Drawing.Size(330, 22);
            this.edCertificate.TabIndex = 5;
            this.edCertificate.Value = "";
            // 
            // lblCourseCategory
            // 
            this.lblCourseCategory.AutoSize = true;
            this.lblCourseCategory.Int1 = 0;
            this.lblCourseCategory.Location = new System.Drawing.Point(12, 113);
            this.lblCourseCategory.Name = "lblCourseCategory";
            this.lblCourseCategory.pText1 = "";
            this.lblCourseCategory.pText2 = "";
            this.lblCourseCategory.pText3 = "";
            this.lblCourseCategory.Size = new System.Drawing.Size(107, 19);
            this.lblCourseCategory.TabIndex = 9;
            this.lblCourseCategory.Text = "Kategórie kurzu:";
            this.lblCourseCategory.UseCompatibleTextRendering = true;
            // 
            // cmbCourseCategory
            // 
            this.cmbCourseCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbCourseCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCourseCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCourseCategory.FormattingEnabled = true;
            this.cmbCourseCategory.Location = new System.Drawing.Point(12, 135);
            this.cmbCourseCategory.Name = "cmbCourseCategory";
            this.cmbCourseCategory.Size = new System.Drawing.Size(330, 22);
            this.cmbCourseCategory.TabIndex = 4;
            this.cmbCourseCategory.TranslateIt = false;
            // 
            // dlgEmplProfCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 375);
            this.ControlBox = true;
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.ucUploadedFiles1);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbCourseCategory);
            this.Controls.Add(this.edCourseType);
            this.Controls.Add(this.lblDatumDoD);
            this.Controls.Add(this.lblDatumOdS);
            this.Controls.Add(this.lblCourseCategory);
            this.Controls.Add(this.lblPoznamka);
            this.Controls.Add(this.edCertificate);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.edPoznamka);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(509, 413);
            this.Name = "dlgEmplProfCourse";
            this.SaveSettings = true;
            this.Text = "Odborný kurz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgEducation_FormClosing);
            this.Load += new System.EventHandler(this.dlgEmplProfCourse_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.edPoznamka, 0);
            this.Controls.SetChildIndex(this.lblCompany, 0);
            this.Controls.SetChildIndex(this.edCertificate, 0);
            this.Controls.SetChildIndex(this.lblPoznamka, 0);
            this.Controls.SetChildIndex(this.lblCourseCategory, 0);
            this.Controls.SetChildIndex(this.lblDatumOdS, 0);
            this.Controls.SetChildIndex(this.lblDatumDoD, 0);
            this.Controls.SetChildIndex(this.edCourseType, 0);
            this.Controls.SetChildIndex(this.cmbCourseCategory, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpDateTo, 0);
            this.Controls.SetChildIndex(this.ucUploadedFiles1, 0);
            this.Controls.SetChildIndex(this.lblCertificate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
