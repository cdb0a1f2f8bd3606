/*
 * Builds an inspection list for one employee and one date range from the contacts whose actions
 * were completed in that range. The constructor preselects next month and fills the employee combo
 * according to the user's permission. The year and month handlers turn the selection into integer
 * begin and end dates. On OK, two queries load the matching contacts and their addresses. Inside
 * one database transaction, a header row goes into InspectionList, then one InspectionListRow per
 * distinct contact, plus an InspectionListAddress row for each of that contact's addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Utils;
using pCommon;
using pComponents;
using DatabaseUtils;
using MySql.Data;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima.SalesAndPurchase.Inspections
{
    public class dlgInspectionListGenerate : Repository.dlgBase
    {
        pMultiColumnCombo cmbEmployee_ID;
        pLabel pLabel1;
        pNumericUpDown nudYear;
        pLabel pLabel4;
        pComboBox cmbMonth;
        pLabel pLabel5;
        /// <summary>
        /// Begin and end are held as integer dates produced by gf.DateToInt; the designer starts
        /// both at -1, which btnOK_Click treats as not set.
        /// </summary>
        public pSpecialDateTimePicker dtpBegin;
        public pSpecialDateTimePicker dtpEnd;
        pLabel pLabel6;
        pLabel pLabel7;
        /// <summary>
        /// Set in btnOK_Click to the primary key of the newly inserted InspectionList header; it
        /// keeps its initial 1 until an insert runs.
        /// </summary>
        public int list_id = 1;
        private System.ComponentModel.IContainer components = null;

        public dlgInspectionListGenerate()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // InitializeComponent has already wired the change handlers. Setting nudYear here
            // fires the range handler while no month is selected, so no case matches. Setting
            // cmbMonth.SelectedIndex afterwards fills both dates. In December the next month is
            // January, so the year advances and index 0 is chosen.
            DateTime nextMonth = GV.gv.ServerDate.date.AddMonths(1);
            nudYear.Value = nextMonth.Year;
            try
            {
                cmbMonth.SelectedIndex = nextMonth.Month -1;
            }
            catch { }

            // Users who may see all lists get every employee; the others get only the employee
            // linked to their own user.
            if (GV.gv.UserData.User_CanSeeAllInspectionLists)
            {
                Functions.FillMultiColumnCombo(cmbEmployee_ID, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(null, false), false, false);
            }
            else
            {
                Functions.FillMultiColumnCombo(cmbEmployee_ID, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(Functions.GetLinkedEmployeeToUser(), false), false, false);
            }
            try
            {
                // The empty catch leaves the combo without a selection when it has no rows;
                // btnOK_Click then rejects it with a warning.
                cmbEmployee_ID.SelectedIndex = 0;
            }
            catch { }
        }

        private void cmbEmployee_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the selected index to a date range. Indexes 0 to 11 are single months, 12 to 15 are
        /// quarters and 16 is the whole year. No matching case, including -1, leaves the dates
        /// unchanged.
        /// </summary>
        private void cmbMonth_SelectedValueChanged(object sender, EventArgs e)
        {
            // Falls back to the server year if the spinner value cannot be converted.
            int year = GV.gv.ServerDate.date.Year;
            try
            {
                year = Convert.ToInt32(nudYear.Value);
            }
            catch { }
            switch (cmbMonth.SelectedIndex)
            {
                case 0:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    // Each end date is the first day of the following period minus one day, so
                    // month lengths and leap years come out right. In a leap year, index 1 gives 1
                    // February to 29 February.
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 2, 1).AddDays(-1));
                    break;
                case 1:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 2, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 3, 1).AddDays(-1));
                    break;
                case 2:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 3, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                    break;
                case 3:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 5, 1).AddDays(-1));
                    break;
                case 4:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 5, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 6, 1).AddDays(-1));
                    break;
                case 5:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 6, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                    break;
                case 6:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 8, 1).AddDays(-1));
                    break;
                case 7:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 8, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 9, 1).AddDays(-1));
                    break;
                case 8:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 9, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                    break;
                case 9:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 11, 1).AddDays(-1));
                    break;
                case 10:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 11, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 12, 1).AddDays(-1));
                    break;
                case 11:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 12, 1));
                    // December and the fourth quarter end the day before 1 January of year+1,
                    // because month 13 does not exist.
                    dtpEnd.Value = gf.DateToInt(new DateTime(year+1, 1, 1).AddDays(-1));
                    break;
                case 12:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 4, 1).AddDays(-1));
                    break;
                case 13:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 4, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 7, 1).AddDays(-1));
                    break;
                case 14:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 7, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year, 10, 1).AddDays(-1));
                    break;
                case 15:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 10, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                    break;
                case 16:
                    dtpBegin.Value = gf.DateToInt(new DateTime(year, 1, 1));
                    dtpEnd.Value = gf.DateToInt(new DateTime(year + 1, 1, 1).AddDays(-1));
                    break;
            }
        }

        /// <summary>
        /// Recomputes the range for the new year while keeping the current month or period
        /// selection.
        /// </summary>
        private void nudYear_ValueChanged(object sender, EventArgs e)
        {
            cmbMonth_SelectedValueChanged(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sql;
            TDataSetStruct ds;
            TDataSetStruct ds2;

            // A result below 1 means no employee is selected.
            if (Functions.ComboSelValue(cmbEmployee_ID) < 1)
            {
                DialogResult result = gf.pMessage(@"Zvolte pracovníka!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cmbEmployee_ID.Focus();
                return;
            }

            // -1 is the unset value from the designer, or from a month index that matched no case.
            if ((dtpBegin.Value == -1) || (dtpEnd.Value == -1))
            {
                DialogResult result = gf.pMessage(@"Zkontrolujte datum!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dtpBegin.Focus();
                return;
            }

            // The query returns one row per completed action, so a contact with several actions
            // appears several times; the save loop removes these duplicates. Actions count from
            // three months before the begin date up to the end date. IsInReport is the contact ID
            // when the contact already appears on a list for the same period under another
            // employee, and 0 otherwise. Contacts with an empty Course, deleted or obsolete
            // contacts, and contacts listed as exceptions for this employee and period are
            // excluded.
            sql = string.Format(@"SELECT C.idContact AS Contact_ID, IFNULL(I.Contact_ID, 0) AS IsInReport,
            C.[Course], ACT.idAction AS Action_ID, ACT.[DateCompleted]
            FROM [Contact] AS C
            INNER JOIN [Action] AS ACT ON C.[idContact] = ACT.[idAction_To]
            LEFT JOIN -- contact je includovaný v reporte
            (
            SELECT II.[Contact_ID]
            FROM [InspectionListRow] AS II
            INNER JOIN [InspectionList] AS LL ON LL.[ID] = II.[InspectionList_ID]
            WHERE LL.[Date_Begin] = {0} AND LL.[Date_End] = {1} -- zadaný rok/mesiac
            AND LL.[Employee_ID] <> {2} --  DEMO 9998,  chceme vsetko previest do konca mesiaca, v programe vynecháme schválenie
            LIMIT 1
            ) AS I ON I.Contact_ID = C.idContact
            WHERE ACT.[DateCompleted] >= {3} AND ACT.[DateCompleted] <= {1} -- v zadanom období
            AND ACT.[deleted] = 0 AND C.[deleted] = 0
            AND NOT LENGTH(TRIM(IFNULL(C.[Course],''))) = 0
            AND NOT EXISTS
            (
            SELECT 1 FROM [InspectionListExceptions] AS E
            WHERE E.[Deleted] = 0
            AND Date_Begin = {0} AND Date_End = {1} AND E.[Employee_ID] = {2}
            AND C.idContact = E.[Contact_ID]
            )
            AND C.OBSOLETE =0", dtpBegin.Value, dtpEnd.Value, Functions.ComboSelValue(cmbEmployee_ID), gf.DateToInt(gf.IntToDate(dtpBegin.Value).AddMonths(-3)));

            ds = DBUtils.GetDataSet(string.Format(@"{0}", sql));
            if (0 != ds.BasePackage.Result)
            {
                DialogResult result = gf.pMessage(@"Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, ds.BasePackage.LogMessage);
                FileUtils.WriteInLogIMA("Chyba pri načítaní zoznamu: " + ds.BasePackage.LogMessage);
                return;
            }

            // Nothing has been written yet, so returning here creates no header.
            if (ds.dataSet.Tables[0].Rows.Count == 0)
            {
                gf.pMessage(@"Nie sú dostupné žiadne dáta!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            // Reuses the first query as a subquery, so the addresses cover exactly the contacts
            // chosen above.
            ds2 = DBUtils.GetDataSet(string.Format(@"SELECT A.*, C.[Course]
                FROM [ContactAdress] AS C
                INNER JOIN [ADRESA] AS A ON Address_ID =  A.[idADRESA] 
                WHERE C.[Deleted] = 0 AND A.[Deleted] = 0 AND C.[Contact_ID] IN (SELECT X.Contact_ID FROM ({0}) AS X)", sql));
            if (0 != ds2.BasePackage.Result)
            {
                DialogResult result = gf.pMessage(@"Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, ds2.BasePackage.LogMessage);
                FileUtils.WriteInLogIMA("Chyba pri načítaní adries: " + ds2.BasePackage.LogMessage);
                return;
            }

            dlgProgressBar pb = new dlgProgressBar();
            pb.pLabel1.Text = pLanguageClass.lngMain.TranslateOneValue(@"Uloženie teraz prebieha! Čakajte...");
            pb.Text = pLanguageClass.lngMain.TranslateOneValue(@"Uloženie teraz prebieha! Čakajte...");
            pb.Show(this);
            // The maximum counts duplicate rows too; skipped duplicates still advance the bar, so
            // it ends full.
            pb.progBar.Maximum = ds.dataSet.Tables[0].Rows.Count;
            pb.progBar.Value = 0;

            try
            {
                MySqlCommand command = DBUtils.CommandInsert();
                TTransactionStruct transaction = DBUtils.BeginTransaction();
                int llrow_id = -1;

                // The header is written first because every row below needs its generated ID,
                // which ReturnPK fetches right after the insert.
                command.CommandText = @"INSERT INTO [InspectionList] ([Deleted], [Employee_ID], [Date_Begin], [Date_End], [Date_Add], [Date_Accept], [Date_Return])
                VALUES (0, @par1, @par2, @par3, NOW(), NULL, NULL)";
                command.Parameters.Clear();
                MySqlParameter par4 = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par1", Functions.ComboSelValue(cmbEmployee_ID)));
                MySqlParameter par5 = command.Parameters.Add(DBUtils.GetDBParamDate("@par2", dtpBegin.Value));
                command.Parameters.Add(DBUtils.GetDBParamDate("@par3", dtpEnd.Value));
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();
                list_id = DBUtils.ReturnPK("InspectionList", "ID");

                HashSet<string> savedContacts = new HashSet<string>();
                foreach (DataRow row in ds.dataSet.Tables[0].Rows)
                {
                    // HashSet.Add returns false for a contact already saved, so each contact gets
                    // exactly one InspectionListRow.
                    if (!savedContacts.Add(row["Contact_ID"].ToString()))
                    {
                        pb.progBar.Value++;
                        continue;
                    }
                    Contact.ReturnedAddress address = new Contact.ReturnedAddress();

                    address.City = row["City"].ToString();
                    address.Country = row["Country"].ToString();
                    address.PostCode = row["PostCode"].ToString();
                    // Street, number and extension are joined with single spaces, so an empty
                    // extension leaves a trailing space.
                    address.StreetAndNumber = row["Street"].ToString() + @" " + row["StreetNumber"].ToString() + @" " + row["StreetNumberExtension"].ToString();
                    address.State = row["State"].ToString();
                    address.Building = row["Building"].ToString();
                    address.Staircase = row["Staircase"].ToString();
                    address.Floor = row["Floor"].ToString();
                    address.Door = row["Door"].ToString();
                    address.Identification = row["Identification"].ToString();
                    address.PoBox = row["PoBox"].ToString();
                    address.ManualAddress = row["ManualAddress"].ToString();
        
                    // Course and Address_ID stay NULL on the row; the address text goes into
                    // AddressSituation, and the per-address details go into InspectionListAddress.
                    command.CommandText = @"INSERT INTO InspectionListRow ([InspectionList_ID], [Contact_ID], [Course], [Address_ID], [AddressSituation], [Position], [REK], [Date_Add], [ConfirmationDate], [ConfirmationNote]) 
                        VALUES (@par1, @par2, NULL, NULL, @par3, 1, NULL, NOW(), NULL, NULL)";
                    command.Parameters.Clear();
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par1", list_id));
                    command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par2", row["Contact_ID"]));
                    // The fields collected above are passed to Contact.FormatAddressWithSpaces,
                    // and its text is stored as AddressSituation.
                    command.Parameters.Add(DBUtils.GetDBParamString("@par3", Contact.FormatAddressWithSpaces(address, true, false)));
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                    llrow_id = DBUtils.ReturnPK("InspectionListRow", "idInspectionListRow");

                    // Filters the preloaded address table in memory instead of querying once per
                    // contact. A contact with no address rows gets a list row but no address rows.
                    DataRow[] ccaRows = ds2.dataSet.Tables[0].Select(@"Contact_ID = " + row["Contact_ID"].ToString());
                    command.CommandText = @"INSERT INTO [InspectionListAddress] ([InspectionListRow_ID], [Address_ID], [Contact_ID], 
                                            [COnactAddress_ID], [Course]) 
                                            VALUES (@par1, @par2, @par3, @par4, @par5)";
                    // The command text is set once before this loop. The parameters are cleared on
                    // each pass because the same names are added again.
                    foreach (DataRow row_CA in ccaRows)
                    {
                        command.Parameters.Clear();
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par1", llrow_id));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par2", row_CA["Address_ID"]));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par3", row_CA["Contact_ID"]));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par4", row_CA["idContactAdress"]));
                        command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@par5", row_CA["Course"]));
                        command.Transaction = DBUtils.dbTransaction;
                        command.ExecuteNonQuery();
                    }
                    pb.progBar.Value++;
                    pb.Refresh();
                    // Lets the progress dialog repaint during the long, blocking loop.
                    Application.DoEvents();
                }


                // Every insert shares DBUtils.dbTransaction, so the header, rows and addresses are
                // committed together. Setting DialogResult closes the dialog with OK.
                TBaseStruct retval = DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception rolls back every insert from this click, so no partial list
                // remains in the database.
                TBaseStruct retval = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba DB počas ukladania: " + ex.Message);
                DialogResult result = gf.pMessage(@"Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, ds.BasePackage.LogMessage);
            }
            finally
            {
                // The progress dialog is disposed whether the save succeeded or failed.
                pb.Dispose();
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

        /// <summary>
        /// Here the designer wires btnOK, nudYear and cmbMonth to their handlers, which is why the
        /// assignments in the constructor after this call trigger the range calculation. The month
        /// combo lists twelve items.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgInspectionListGenerate));
            this.cmbEmployee_ID = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.nudYear = new pComponents.pNumericUpDown();
            this.pLabel4 = new pComponents.pLabel();
            this.cmbMonth = new pComponents.pComboBox();
            this.pLabel5 = new pComponents.pLabel();
            this.dtpBegin = new pComponents.pSpecialDateTimePicker();
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 188);
            this.pPanel1.Size = new System.Drawing.Size(376, 36);
            this.pPanel1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(176, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Image0");
            this.imlGridMenu.Images.SetKeyName(1, "Image1");
            this.imlGridMenu.Images.SetKeyName(2, "Image2");
            this.imlGridMenu.Images.SetKeyName(3, "Image3");
            this.imlGridMenu.Images.SetKeyName(4, "Image4");
            // 
            // cmbEmployee_ID
            // 
            this.cmbEmployee_ID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbEmployee_ID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmployee_ID.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbEmployee_ID.columnNames")));
            this.cmbEmployee_ID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbEmployee_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee_ID.FormattingEnabled = true;
            this.cmbEmployee_ID.Items.AddRange(new object[] {
            "ID",
            "Name"});
            this.cmbEmployee_ID.Location = new System.Drawing.Point(12, 35);
            this.cmbEmployee_ID.Name = "cmbEmployee_ID";
            this.cmbEmployee_ID.Size = new System.Drawing.Size(347, 23);
            this.cmbEmployee_ID.TabIndex = 0;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 15);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(235, 17);
            this.pLabel1.TabIndex = 114;
            this.pLabel1.Text = "Employee";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(12, 91);
            this.nudYear.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(79, 22);
            this.nudYear.TabIndex = 1;
            this.nudYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudYear.ValueChanged += new System.EventHandler(this.nudYear_ValueChanged);
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 72);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(29, 19);
            this.pLabel4.TabIndex = 122;
            this.pLabel4.Text = "Year";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // cmbMonth
            // 
            this.cmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMonth.Location = new System.Drawing.Point(136, 90);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.SearchValueResetInterval = 2000D;
            this.cmbMonth.Size = new System.Drawing.Size(121, 23);
            this.cmbMonth.TabIndex = 2;
            this.cmbMonth.TranslateIt = true;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_ID_SelectedIndexChanged);
            this.cmbMonth.SelectedValueChanged += new System.EventHandler(this.cmbMonth_SelectedValueChanged);
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(134, 72);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(47, 19);
            this.pLabel5.TabIndex = 121;
            this.pLabel5.Text = "Month";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // dtpBegin
            // 
            this.dtpBegin.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpBegin.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpBegin.Location = new System.Drawing.Point(12, 146);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(115, 26);
            this.dtpBegin.TabIndex = 3;
            this.dtpBegin.UseShortTimeFormat = false;
            this.dtpBegin.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(136, 146);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(115, 28);
            this.dtpEnd.TabIndex = 4;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel6
            // 
            this.pLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(12, 125);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(122, 17);
            this.pLabel6.TabIndex = 119;
            this.pLabel6.Text = "Date from";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(136, 123);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(111, 17);
            this.pLabel7.TabIndex = 120;
            this.pLabel7.Text = "Date to";
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // dlgInspectionListGenerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 224);
            this.ControlBox = true;
            this.Controls.Add(this.nudYear);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.cmbMonth);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.pLabel7);
            this.Controls.Add(this.cmbEmployee_ID);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgInspectionListGenerate";
            this.Text = "Generate inspection list";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cmbEmployee_ID, 0);
            this.Controls.SetChildIndex(this.pLabel7, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.dtpEnd, 0);
            this.Controls.SetChildIndex(this.dtpBegin, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.cmbMonth, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.nudYear, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
