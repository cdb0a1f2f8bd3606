/*
 * Edits and stores one appliance's value for one template field, showing a single editor chosen by
 * data type. Setup must be called first. It records the appliance, field, type and unit flags,
 * selects the matching tab, sizes the control, fills the unit combo when needed and loads any
 * stored value through LoadData. SaveData later looks in tb_ApplianceTemplateFieldData for a row
 * keyed by appliance and template field and hands off to UpdateData or InsertData, which read the
 * same editor the type selected. Text goes to DATA_TEXT, every other type is kept in DATA_NUMBER,
 * and an optional unit id goes in UMRelID.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using pComponents;
using Utils;
using DatabaseUtils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Holds nothing beyond the ids and flags copied in by Setup. The values being edited live in
    /// the editor controls and are read straight from them when saving.
    /// </summary>
    public class ucApplianceTemplateField : UserControl
    {
        // The lists ("domains") a field's unit combo offers, read as item0 (id) and item1 (name).
        private static class DominoNames { public const string UnitOfMeasure = "tlbUnitofmeasure"; }
        /// <summary>
        /// Builds the SELECT that feeds a unit combo. The domain name is spliced in as the table
        /// name, and rows come back sorted by sUMName, so the combo lists units alphabetically.
        /// </summary>
        private static class DominioDAO
        {
            public static string DomainQuery(string domain)
            {
                return "SELECT nUMID AS item0, sUMName AS item1 FROM " + domain + " ORDER BY sUMName";
            }
        }
        /// <summary>
        /// The six type codes double as tab indices. tcMain's pages are added in the order String,
        /// Integer, Float, DateTime, master data (tpDate), Bool, so Setup can pick the editor with
        /// SelectedIndex = DataType. For example, DataType 4 shows tpDate, which holds
        /// pucMasterData. Changing a code or the page order breaks that match.
        /// </summary>
        private const int DATA_TYPE_STRING = 0;
        private const int DATA_TYPE_INTEGER = 1;
        private const int DATA_TYPE_FLOAT = 2;
        private const int DATA_TYPE_DATETIME = 3;
        private const int DATA_TYPE_MASTERDATA = 4;
        private const int DATA_TYPE_BOOL = 5;

        private pPanel pnlMain;
        private pTabControl tcMain;
        private TabPage tpString;
        private pLabel lblStringUMTitle;
        private pComboBox cbStringUM;
        private pLabel lblStringTitle;
        private pTextBox txtString;
        private TabPage tpInteger;
        private pLabel lblIntUMTitle;
        private pLabel lblIntegerTitle;
        private pComboBox cbIntUM;
        private pTextBox txtInteger;
        private TabPage tpFloat;
        private pLabel lblFloatUMTitle;
        private pLabel lblFloatTitle;
        private pComboBox cbFloatUM;
        private pTextBox txtFloat;
        private TabPage tpDateTime;
        private pLabel plblDateTimeTitle;
        private pSpecialDateTimePicker dpDateTime;
        private TabPage tpDate;
        /// <summary>
        /// Sits on the page named tpDate, which is the master data page at index 4, not a date
        /// editor.
        /// </summary>
        private ucMasterDataCombo pucMasterData;
        private TabPage tpBool;
        private pCheckBox chkBool;

        /// <summary>
        /// -1 matches none of the type codes, so before Setup every type switch takes no typed
        /// branch.
        /// </summary>
        private int dataType = -1;
        private bool isRequired = false;
        private int applianceID = -1;
        private int templateFieldID = -1;
        private bool isMultiLanguage = false;
        private int gmdtID = -1;
        /// <summary>
        /// Decides both whether the unit label and combo are shown and whether UMRelID is read from
        /// a combo or bound to DBNull.
        /// </summary>
        private bool hasUM = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; nothing is loaded until Setup runs.
        /// </summary>
        public ucApplianceTemplateField()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before SaveData, because the ids, type and unit flag it stores drive every
        /// query and branch. DataType is expected to be 0 to 5, since it is used directly as the
        /// tab index.
        /// </summary>
        public void Setup(
            int DataType, 
            string DataTitle, 
            int ApplianceID, 
            int TemplateFieldID, 
            bool IsRequired, 
            bool isMultiLanguage,
            int GMDTID,
            bool HasUM
        )
        {
            // Stored first because SetTitle, FillUMCombos and LoadData below all branch on these
            // fields.
            dataType = DataType;
            isRequired = IsRequired;
            applianceID = ApplianceID;
            templateFieldID = TemplateFieldID;
            gmdtID = GMDTID;
            hasUM = HasUM;

            this.isMultiLanguage = isMultiLanguage;

            // Runs over the whole control before SetTitle, which translates the field's own title
            // separately.
            pLanguageClass.lngMain.TranslateAll(this);

            tcMain.HideTabs = true;
            if (dataType == DATA_TYPE_MASTERDATA)
            {
                // The master-data combo is configured with gmdtID before the title is applied. Its
                // Tag keeps the label text as Setup left it, before SetTitle replaces lbl.Text
                // with the raw title.
                pucMasterData.Setup(gmdtID, false, true);
                pucMasterData.Tag = pucMasterData.lbl.Text;
            }

            SetTitle(DataTitle);
            tcMain.SelectedIndex = DataType;
            // 52 pixels fits a caption plus one input row, since inputs sit at y 27 and are about
            // 21 to 22 high. The bool page has only a checkbox at y 6 that is 24 high, so 32 is
            // enough.
            Height = 52;
            if (dataType == DATA_TYPE_BOOL)
                Height = 32;

            // Without units, all three unit labels and combos are hidden whatever the type. With
            // units, only the current type's combo is filled. The fill comes before LoadData so a
            // stored UMRelID can be matched against the filled items.
            if (!HasUM)
            {
                lblStringUMTitle.Visible = false;
                lblIntUMTitle.Visible = false;
                lblFloatUMTitle.Visible = false;
                cbStringUM.Visible = false;
                cbIntUM.Visible = false;
                cbFloatUM.Visible = false;
            }
            else
            {
                FillUMCombos();
            }

            // Loads any stored value into the editor. If loading fails, the failure is logged
            // inside LoadData and the editor keeps its designer default.
            bool l = LoadData();
        }

        /// <summary>
        /// Puts the translated caption on the current type's label and copies it into the input's
        /// Tag, so the input carries its own caption. Master data is the one case that gets the
        /// title untranslated and has no Tag set here.
        /// </summary>
        private void SetTitle(string title)
        {
            switch (dataType)
            {
                case DATA_TYPE_STRING:
                    lblStringTitle.Text = pLanguageClass.lngMain.TranslateOneValue(title);
                    txtString.Tag = lblStringTitle.Text;
                    break;
                case DATA_TYPE_INTEGER:
                    lblIntegerTitle.Text = pLanguageClass.lngMain.TranslateOneValue(title);
                    txtInteger.Tag = lblIntegerTitle.Text;
                    break;
                case DATA_TYPE_FLOAT:
                    lblFloatTitle.Text = pLanguageClass.lngMain.TranslateOneValue(title);
                    txtFloat.Tag = lblFloatTitle.Text;
                    break;
                case DATA_TYPE_DATETIME:
                    plblDateTimeTitle.Text = pLanguageClass.lngMain.TranslateOneValue(title);
                    dpDateTime.Tag = plblDateTimeTitle.Text;
                    break;
                case DATA_TYPE_MASTERDATA:
                    pucMasterData.lbl.Text = title;
                    break;
                case DATA_TYPE_BOOL:
                    chkBool.Text = pLanguageClass.lngMain.TranslateOneValue(title);
                    break;
            }
        }

        /// <summary>
        /// Fills only the current type's unit combo from the unit-of-measure table. The date,
        /// master data and bool types have no unit combo, so nothing happens for them even when
        /// hasUM is true.
        /// </summary>
        private void FillUMCombos()
        {
            switch (dataType)
            {
                case DATA_TYPE_STRING:
                    Functions.FillCombo(cbStringUM, "item0", "item1", DominioDAO.DomainQuery(DominoNames.UnitOfMeasure), false, true);
                    break;
                case DATA_TYPE_INTEGER:
                    Functions.FillCombo(cbIntUM, "item0", "item1", DominioDAO.DomainQuery(DominoNames.UnitOfMeasure), false, true);
                    break;
                case DATA_TYPE_FLOAT:
                    Functions.FillCombo(cbFloatUM, "item0", "item1", DominioDAO.DomainQuery(DominoNames.UnitOfMeasure), false, true);
                    break;
            }
        }

        /// <summary>
        /// Upserts the current editor value. It looks for a row keyed by applianceID and
        /// templateFieldID, updates the first match by its ApplianceTemplateFieldDataID, and
        /// otherwise inserts. A failed lookup is logged and returns false without writing anything.
        /// </summary>
        public bool SaveData()
        {
            TDataSetStruct o = DBUtils.GetDataSet(
                string.Format
                (
                "SELECT tb_ApplianceTemplateFieldData.ApplianceTemplateFieldDataID \r\n" +
                "FROM tb_ApplianceTemplateFieldData \r\n" +
                "WHERE tb_ApplianceTemplateFieldData.ApplianceID = {0} \r\n" +
                "AND tb_ApplianceTemplateFieldData.ApplianceTemplateFieldID = {1}", applianceID, templateFieldID
                )
            );
            if (o.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GetData - SetFieldData - " + o.BasePackage.LogMessage);
                return false;
            }

            // If more than one row matches, only the first row returned is updated.
            if (o.dataSet.Tables[0].Rows.Count > 0)
                return UpdateData(Convert.ToInt32(o.dataSet.Tables[0].Rows[0]["ApplianceTemplateFieldDataID"]));

            return InsertData();
        }

        /// <summary>
        /// The key column gets DEFAULT, so the database assigns ApplianceTemplateFieldDataID. Any
        /// exception while building or running the command is logged and reported as false.
        /// </summary>
        private bool InsertData()
        {
            try
            {
                DbCommand o = DBUtils.CommandInsert();
                o.CommandText =
                "INSERT INTO tb_ApplianceTemplateFieldData ( " +
                "ApplianceTemplateFieldDataID, ApplianceID, ApplianceTemplateFieldID, DATA_TEXT, DATA_NUMBER, UMRelID " +
                ") VALUES ( " +
                "DEFAULT, ?ApplianceID, ?ApplianceTemplateFieldID, ?DATA_TEXT, ?DATA_NUMBER, ?UMRelID " +
                ")"
                ;

                o.Parameters.Add(DBUtils.GetDBParamInt32("?ApplianceID", applianceID));
                o.Parameters.Add(DBUtils.GetDBParamInt32("?ApplianceTemplateFieldID", templateFieldID));
                // With units off, UMRelID is bound to DBNull here, before the switch. With units
                // on, each unit-capable case binds it from its own combo, so string, integer and
                // float types each add exactly one UMRelID parameter.
                if (!hasUM)
                    o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", DBNull.Value));

                switch (dataType)
                {
                    case DATA_TYPE_STRING:
                        o.Parameters.Add(DBUtils.GetDBParamString("?DATA_TEXT", txtString.Text));
                        if (hasUM)
                            o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", Functions.ComboSelValue(cbStringUM)));
                        break;
                    case DATA_TYPE_INTEGER:
                        // int.MinValue is the fallback passed to the parser and serves as the
                        // marker for "no number". If parsing gives it back, DATA_NUMBER is bound
                        // to DBNull; otherwise the parsed value, for example 12, is stored.
                        int integer = FinFunc.GetObjValInt(txtInteger.Text, int.MinValue);
                        if (integer != int.MinValue)
                            o.Parameters.Add(DBUtils.GetDBParamInt32("?DATA_NUMBER", integer));
                        else
                            o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", DBNull.Value));
                        if (hasUM)
                            o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", Functions.ComboSelValue(cbIntUM)));
                        break;
                    case DATA_TYPE_FLOAT:
                        // Same marker logic as the integer case, using double.MinValue as the
                        // fallback.
                        double dbl = FinFunc.GetObjValDouble(txtFloat.Text, double.MinValue);
                        if (dbl != double.MinValue)
                            o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", dbl));
                        else
                            o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", DBNull.Value));
                        if (hasUM)
                            o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", Functions.ComboSelValue(cbFloatUM)));
                        break;
                    case DATA_TYPE_DATETIME:
                        // The picker's Value is an integer (its designer default is -1) and is
                        // stored as is in DATA_NUMBER.
                        o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?DATA_NUMBER", dpDateTime.Value));
                        break;
                    case DATA_TYPE_MASTERDATA:
                        // Stores the id selected in the master-data control's inner combo.
                        o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?DATA_NUMBER", Functions.ComboSelValue(pucMasterData.cbx)));
                        break;
                    case DATA_TYPE_BOOL:
                        // Checked is stored as 1 and unchecked as 0. LoadData treats only 1 as
                        // checked.
                        o.Parameters.Add(DBUtils.GetDBParamInt32("?DATA_NUMBER", Convert.ToInt32(chkBool.Checked)));
                        break;
                    default:
                        o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", DBNull.Value));
                        break;
                }
                // Runs inside DBUtils.dbTransaction. This method does not commit that transaction.
                o.Transaction = DBUtils.dbTransaction;
                int c = o.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SetFieldData - InserData - Exception: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Rewrites DATA_TEXT, DATA_NUMBER and UMRelID of the row whose id SaveData found. The id
        /// is formatted into the SQL text while the values are bound as parameters. Binding follows
        /// the same per-type rules as InsertData, so a change to one should be mirrored in the
        /// other.
        /// </summary>
        private bool UpdateData(int templateFieldDataID)
        {
            try
            {
                DbCommand o = DBUtils.CommandUpdate();
                o.CommandText = string.Format(
                "UPDATE tb_ApplianceTemplateFieldData \r\n" +
                "SET tb_ApplianceTemplateFieldData.DATA_TEXT = ?DATA_TEXT, \r\n" +
                "    tb_ApplianceTemplateFieldData.DATA_NUMBER = ?DATA_NUMBER, \r\n" +
                "    tb_ApplianceTemplateFieldData.UMRelID = ?UMRelID \r\n" +
                "WHERE tb_ApplianceTemplateFieldData.ApplianceTemplateFieldDataID = {0}", templateFieldDataID
                );

                if (!hasUM)
                    o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", DBNull.Value));

                switch (dataType)
                {
                    case DATA_TYPE_STRING:
                        o.Parameters.Add(DBUtils.GetDBParamString("?DATA_TEXT", txtString.Text));
                        if (hasUM)
                            o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", Functions.ComboSelValue(cbStringUM)));
                        break;
                    case DATA_TYPE_INTEGER:
                        int integer = FinFunc.GetObjValInt(txtInteger.Text, int.MinValue);
                        if (integer != int.MinValue)
                            o.Parameters.Add(DBUtils.GetDBParamInt32("?DATA_NUMBER", integer));
                        else
                            o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", DBNull.Value));
                        if (hasUM)
                            o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", Functions.ComboSelValue(cbIntUM)));
                        break;
                    case DATA_TYPE_FLOAT:
                        double dbl = FinFunc.GetObjValDouble(txtFloat.Text, double.MinValue);
                        if (dbl != double.MinValue)
                            o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", dbl));
                        else
                            o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", DBNull.Value));
                        if (hasUM)
                            o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?UMRelID", Functions.ComboSelValue(cbFloatUM)));
                        break;
                    case DATA_TYPE_DATETIME:
                        o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?DATA_NUMBER", dpDateTime.Value));
                        break;
                    case DATA_TYPE_MASTERDATA:
                        o.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?DATA_NUMBER", Functions.ComboSelValue(pucMasterData.cbx)));
                        break;
                    case DATA_TYPE_BOOL:
                        o.Parameters.Add(DBUtils.GetDBParamInt32("?DATA_NUMBER", Convert.ToInt32(chkBool.Checked)));
                        break;
                    default:
                        o.Parameters.Add(DBUtils.GetDBParamDecimal("?DATA_NUMBER", DBNull.Value));
                        break;
                }
                // Like the insert, this joins the shared transaction and leaves committing to its
                // owner.
                o.Transaction = DBUtils.dbTransaction;
                o.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SetFieldData - UpdateData - Exception: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the stored value for this appliance and template field and pushes it into the
        /// current editor. If there is no row, the editor is left untouched and the method still
        /// returns true. A failed query or an exception while reading is logged and returns false.
        /// </summary>
        private bool LoadData()
        {
            string query = "", subquery = "";
            // Only string fields read DATA_TEXT. Every other type, including an unknown code,
            // reads DATA_NUMBER, and the chosen column name is spliced in as {2} in the SELECT
            // below.
            switch (dataType)
            {
                case DATA_TYPE_STRING:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_TEXT", new object[0]);
                    break;
                case DATA_TYPE_INTEGER:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_NUMBER", new object[0]);
                    break;
                case DATA_TYPE_FLOAT:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_NUMBER", new object[0]);
                    break;
                case DATA_TYPE_DATETIME:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_NUMBER", new object[0]);
                    break;
                case DATA_TYPE_MASTERDATA:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_NUMBER", new object[0]);
                    break;
                case DATA_TYPE_BOOL:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_NUMBER", new object[0]);
                    break;
                default:
                    subquery = string.Format("tb_ApplianceTemplateFieldData.DATA_NUMBER", new object[0]);
                    break;
            }

            query = string.Format(
            "SELECT {2}, \r\n" +
            "       tb_ApplianceTemplateFieldData.UMRelID \r\n" +
            "FROM tb_ApplianceTemplateFieldData \r\n" +
            "WHERE tb_ApplianceTemplateFieldData.ApplianceID = {0} \r\n" +
            "AND tb_ApplianceTemplateFieldData.ApplianceTemplateFieldID = {1}", applianceID, templateFieldID, subquery);

            TDataSetStruct d = DBUtils.GetDataSet(query);
            if (d.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("GetData - GetFieldData - " + d.BasePackage.LogMessage);
                return false;
            }

            try
            {
                // Only the first matching row is used.
                if (d.dataSet.Tables[0].Rows.Count > 0)
                {
                    DataRow e = d.dataSet.Tables[0].Rows[0];

                    switch (dataType)
                    {
                        case DATA_TYPE_STRING:
                            txtString.Text = e["DATA_TEXT"].ToString();
                            break;
                        case DATA_TYPE_INTEGER:
                            // Getting the int.MinValue fallback back means there is no usable
                            // number, so the box stays blank rather than showing a value.
                            int gat = FinFunc.GetObjValInt(e["DATA_NUMBER"], int.MinValue);
                            if (gat != int.MinValue)
                                txtInteger.Text = gat.ToString();
                            break;
                        case DATA_TYPE_FLOAT:
                            // The double.MinValue fallback works the same way, leaving txtFloat
                            // blank when no number comes back.
                            double gad = FinFunc.GetObjValDouble(e["DATA_NUMBER"], double.MinValue);
                            if (gad != double.MinValue)
                                txtFloat.Text = Functions.MakeDouble(gad);
                            break;
                        case DATA_TYPE_DATETIME:
                            // A missing date falls back to -1, the same value the picker is given
                            // in the designer.
                            int gas = FinFunc.GetObjValInt(e["DATA_NUMBER"], -1);
                            dpDateTime.Value = gas;
                            break;
                        case DATA_TYPE_MASTERDATA:
                            // When no id is stored, the fallback -1 is what gets passed to
                            // SetComboValue.
                            int gtr = FinFunc.GetObjValInt(e["DATA_NUMBER"], -1);
                            Functions.SetComboValue(pucMasterData.cbx, gtr);
                            break;
                        case DATA_TYPE_BOOL:
                            int gty = FinFunc.GetObjValInt(e["DATA_NUMBER"], -1);
                            // Only a stored 1 checks the box. A 0, the -1 fallback or any other
                            // number leaves it unchecked.
                            chkBool.Checked = gty == 1;
                            break;
                    }

                    // UMRelID is applied only when units are on, and only for the three types that
                    // have a unit combo. Setup filled that combo before this runs.
                    if (hasUM)
                    {
                        switch (dataType)
                        {
                            case DATA_TYPE_STRING:
                                Functions.SetComboValue(cbStringUM, e["UMRelID"]);
                                break;
                            case DATA_TYPE_INTEGER:
                                Functions.SetComboValue(cbIntUM, e["UMRelID"]);
                                break;
                            case DATA_TYPE_FLOAT:
                                Functions.SetComboValue(cbFloatUM, e["UMRelID"]);
                                break;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SetFieldData - GetFieldData - Exception: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Disposes the components container when one exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout that builds one tab page per data type inside pnlMain. Everything
        /// fills a 668 by 140 control, which Setup later shrinks to 52 or 32 pixels high. The order
        /// in which pages are added to tcMain.Controls fixes the tab indices Setup selects by data
        /// type, so the pages must not be reordered.
        /// </summary>
        private void InitializeComponent()
        {
            pnlMain = new pPanel();
            tcMain = new pComponents.pTabControl();
            tpString = new System.Windows.Forms.TabPage();
            lblStringUMTitle = new pComponents.pLabel();
            cbStringUM = new pComponents.pComboBox();
            lblStringTitle = new pComponents.pLabel();
            txtString = new pComponents.pTextBox();
            tpInteger = new System.Windows.Forms.TabPage();
            lblIntUMTitle = new pComponents.pLabel();
            lblIntegerTitle = new pComponents.pLabel();
            cbIntUM = new pComponents.pComboBox();
            txtInteger = new pComponents.pTextBox();
            tpFloat = new System.Windows.Forms.TabPage();
            lblFloatUMTitle = new pComponents.pLabel();
            lblFloatTitle = new pComponents.pLabel();
            cbFloatUM = new pComponents.pComboBox();
            txtFloat = new pComponents.pTextBox();
            tpDateTime = new System.Windows.Forms.TabPage();
            plblDateTimeTitle = new pComponents.pLabel();
            dpDateTime = new pComponents.pSpecialDateTimePicker();
            tpDate = new System.Windows.Forms.TabPage();
            pucMasterData = new ucMasterDataCombo();
            tpBool = new System.Windows.Forms.TabPage();
            chkBool = new pComponents.pCheckBox();
            pnlMain.SuspendLayout();
            tcMain.SuspendLayout();
            tpString.SuspendLayout();
            tpInteger.SuspendLayout();
            tpFloat.SuspendLayout();
            tpDateTime.SuspendLayout();
            tpDate.SuspendLayout();
            tpBool.SuspendLayout();
            SuspendLayout();

            pnlMain.Controls.Add(tcMain);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            pnlMain.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(668, 140);
            pnlMain.TabIndex = 3;

            tcMain.Controls.Add(tpString);
            tcMain.Controls.Add(tpInteger);
            tcMain.Controls.Add(tpFloat);
            tcMain.Controls.Add(tpDateTime);
            tcMain.Controls.Add(tpDate);
            tcMain.Controls.Add(tpBool);
            tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tcMain.Location = new System.Drawing.Point(0, 0);
            tcMain.Name = "tcMain";
            tcMain.SelectedIndex = 0;
            tcMain.Size = new System.Drawing.Size(668, 140);
            tcMain.TabIndex = 0;
            tcMain.TabStop = false;

            tpString.Controls.Add(lblStringUMTitle);
            tpString.Controls.Add(cbStringUM);
            tpString.Controls.Add(lblStringTitle);
            tpString.Controls.Add(txtString);
            tpString.Location = new System.Drawing.Point(4, 23);
            tpString.Name = "tpString";
            tpString.Size = new System.Drawing.Size(660, 113);
            tpString.TabIndex = 0;
            tpString.Text = "tpString";
            tpString.UseVisualStyleBackColor = true;

            lblStringUMTitle.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            lblStringUMTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStringUMTitle.ForeColor = System.Drawing.Color.DimGray;
            lblStringUMTitle.Int1 = 0;
            lblStringUMTitle.Location = new System.Drawing.Point(448, 8);
            lblStringUMTitle.Name = "lblStringUMTitle";
            lblStringUMTitle.pText1 = "";
            lblStringUMTitle.pText2 = "";
            lblStringUMTitle.pText3 = "";
            lblStringUMTitle.Size = new System.Drawing.Size(162, 15);
            lblStringUMTitle.TabIndex = 1;
            lblStringUMTitle.Text = "UnitOfMeasure";
            lblStringUMTitle.UseCompatibleTextRendering = true;

            cbStringUM.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            cbStringUM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbStringUM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbStringUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbStringUM.FormattingEnabled = true;
            cbStringUM.Location = new System.Drawing.Point(448, 27);
            cbStringUM.Name = "cbStringUM";
            cbStringUM.SearchValueResetInterval = 2000D;
            cbStringUM.Size = new System.Drawing.Size(162, 21);
            cbStringUM.TabIndex = 1;
            cbStringUM.TranslateIt = false;

            lblStringTitle.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            lblStringTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStringTitle.ForeColor = System.Drawing.Color.DimGray;
            lblStringTitle.Int1 = 0;
            lblStringTitle.Location = new System.Drawing.Point(5, 8);
            lblStringTitle.Name = "lblStringTitle";
            lblStringTitle.pText1 = "";
            lblStringTitle.pText2 = "";
            lblStringTitle.pText3 = "";
            lblStringTitle.Size = new System.Drawing.Size(441, 15);
            lblStringTitle.TabIndex = 0;
            lblStringTitle.Text = "lblString";
            lblStringTitle.UseCompatibleTextRendering = true;

            txtString.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            txtString.BackColor = System.Drawing.Color.White;
            txtString.DefaultValue = double.NaN;
            txtString.Font = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtString.Location = new System.Drawing.Point(5, 27);
            txtString.Name = "txtString";
            txtString.pColor = System.Drawing.Color.White;
            txtString.pFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtString.pNegativeColor = System.Drawing.Color.MistyRose;
            txtString.pNegativeFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtString.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            txtString.pReadOnlyFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtString.pText1 = "";
            txtString.pText2 = "";
            txtString.pText3 = "";
            txtString.pType = TEditType.etText;
            txtString.Size = new System.Drawing.Size(437, 22);
            txtString.TabIndex = 0;
            txtString.Value = "";

            tpInteger.Controls.Add(lblIntUMTitle);
            tpInteger.Controls.Add(lblIntegerTitle);
            tpInteger.Controls.Add(cbIntUM);
            tpInteger.Controls.Add(txtInteger);
            tpInteger.Location = new System.Drawing.Point(4, 23);
            tpInteger.Name = "tpInteger";
            tpInteger.Size = new System.Drawing.Size(691, 162);
            tpInteger.TabIndex = 1;
            tpInteger.Text = "tpInteger";
            tpInteger.UseVisualStyleBackColor = true;

            lblIntUMTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblIntUMTitle.ForeColor = System.Drawing.Color.DimGray;
            lblIntUMTitle.Int1 = 0;
            lblIntUMTitle.Location = new System.Drawing.Point(283, 9);
            lblIntUMTitle.Name = "lblIntUMTitle";
            lblIntUMTitle.pText1 = "";
            lblIntUMTitle.pText2 = "";
            lblIntUMTitle.pText3 = "";
            lblIntUMTitle.Size = new System.Drawing.Size(162, 15);
            lblIntUMTitle.TabIndex = 4;
            lblIntUMTitle.Text = "UnitOfMeasure";
            lblIntUMTitle.UseCompatibleTextRendering = true;

            lblIntegerTitle.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            lblIntegerTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblIntegerTitle.ForeColor = System.Drawing.Color.DimGray;
            lblIntegerTitle.Int1 = 0;
            lblIntegerTitle.Location = new System.Drawing.Point(5, 9);
            lblIntegerTitle.Name = "lblIntegerTitle";
            lblIntegerTitle.pText1 = "";
            lblIntegerTitle.pText2 = "";
            lblIntegerTitle.pText3 = "";
            lblIntegerTitle.Size = new System.Drawing.Size(261, 15);
            lblIntegerTitle.TabIndex = 3;
            lblIntegerTitle.Text = "lblInteger";
            lblIntegerTitle.UseCompatibleTextRendering = true;

            cbIntUM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbIntUM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbIntUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbIntUM.FormattingEnabled = true;
            cbIntUM.Location = new System.Drawing.Point(283, 27);
            cbIntUM.Name = "cbIntUM";
            cbIntUM.SearchValueResetInterval = 2000D;
            cbIntUM.Size = new System.Drawing.Size(162, 21);
            cbIntUM.TabIndex = 2;
            cbIntUM.TranslateIt = false;

            txtInteger.BackColor = System.Drawing.Color.White;
            txtInteger.DefaultValue = double.NaN;
            txtInteger.Font = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtInteger.FormatValueOnExit = false;
            txtInteger.Location = new System.Drawing.Point(5, 27);
            txtInteger.Name = "txtInteger";
            txtInteger.pColor = System.Drawing.Color.White;
            txtInteger.pFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtInteger.pNegativeColor = System.Drawing.Color.MistyRose;
            txtInteger.pNegativeFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtInteger.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            txtInteger.pReadOnlyFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtInteger.pText1 = "";
            txtInteger.pText2 = "";
            txtInteger.pText3 = "";
            txtInteger.pType = TEditType.etInteger;
            txtInteger.Size = new System.Drawing.Size(153, 22);
            txtInteger.TabIndex = 1;
            txtInteger.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtInteger.Value = null;

            tpFloat.Controls.Add(lblFloatUMTitle);
            tpFloat.Controls.Add(lblFloatTitle);
            tpFloat.Controls.Add(cbFloatUM);
            tpFloat.Controls.Add(txtFloat);
            tpFloat.Location = new System.Drawing.Point(4, 23);
            tpFloat.Name = "tpFloat";
            tpFloat.Size = new System.Drawing.Size(691, 162);
            tpFloat.TabIndex = 2;
            tpFloat.Text = "tpFloat";
            tpFloat.UseVisualStyleBackColor = true;

            lblFloatUMTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFloatUMTitle.ForeColor = System.Drawing.Color.DimGray;
            lblFloatUMTitle.Int1 = 0;
            lblFloatUMTitle.Location = new System.Drawing.Point(283, 9);
            lblFloatUMTitle.Name = "lblFloatUMTitle";
            lblFloatUMTitle.pText1 = "";
            lblFloatUMTitle.pText2 = "";
            lblFloatUMTitle.pText3 = "";
            lblFloatUMTitle.Size = new System.Drawing.Size(162, 15);
            lblFloatUMTitle.TabIndex = 6;
            lblFloatUMTitle.Text = "UnitOfMeasure";
            lblFloatUMTitle.UseCompatibleTextRendering = true;

            lblFloatTitle.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            lblFloatTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFloatTitle.ForeColor = System.Drawing.Color.DimGray;
            lblFloatTitle.Int1 = 0;
            lblFloatTitle.Location = new System.Drawing.Point(5, 9);
            lblFloatTitle.Name = "lblFloatTitle";
            lblFloatTitle.pText1 = "";
            lblFloatTitle.pText2 = "";
            lblFloatTitle.pText3 = "";
            lblFloatTitle.Size = new System.Drawing.Size(269, 15);
            lblFloatTitle.TabIndex = 5;
            lblFloatTitle.Text = "lblFloat";
            lblFloatTitle.UseCompatibleTextRendering = true;

            cbFloatUM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cbFloatUM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbFloatUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFloatUM.FormattingEnabled = true;
            cbFloatUM.Location = new System.Drawing.Point(283, 27);
            cbFloatUM.Name = "cbFloatUM";
            cbFloatUM.SearchValueResetInterval = 2000D;
            cbFloatUM.Size = new System.Drawing.Size(162, 21);
            cbFloatUM.TabIndex = 3;
            cbFloatUM.TranslateIt = false;

            txtFloat.BackColor = System.Drawing.Color.White;
            txtFloat.DefaultValue = double.NaN;
            txtFloat.Font = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtFloat.FormatValueOnExit = false;
            txtFloat.Location = new System.Drawing.Point(5, 27);
            txtFloat.Name = "txtFloat";
            txtFloat.pColor = System.Drawing.Color.White;
            txtFloat.pFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtFloat.pNegativeColor = System.Drawing.Color.MistyRose;
            txtFloat.pNegativeFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtFloat.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            txtFloat.pReadOnlyFont = new System.Drawing.Font("Microsoft JhengHei", 9F);
            txtFloat.pText1 = "";
            txtFloat.pText2 = "";
            txtFloat.pText3 = "";
            txtFloat.pType = TEditType.etFloat;
            txtFloat.Size = new System.Drawing.Size(153, 22);
            txtFloat.TabIndex = 2;
            txtFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFloat.Value = null;

            tpDateTime.Controls.Add(plblDateTimeTitle);
            tpDateTime.Controls.Add(dpDateTime);
            tpDateTime.Location = new System.Drawing.Point(4, 23);
            tpDateTime.Name = "tpDateTime";
            tpDateTime.Size = new System.Drawing.Size(691, 162);
            tpDateTime.TabIndex = 3;
            tpDateTime.Text = "tpDateTime";
            tpDateTime.UseVisualStyleBackColor = true;

            plblDateTimeTitle.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            plblDateTimeTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            plblDateTimeTitle.ForeColor = System.Drawing.Color.DimGray;
            plblDateTimeTitle.Int1 = 0;
            plblDateTimeTitle.Location = new System.Drawing.Point(5, 9);
            plblDateTimeTitle.Name = "plblDateTimeTitle";
            plblDateTimeTitle.pText1 = "";
            plblDateTimeTitle.pText2 = "";
            plblDateTimeTitle.pText3 = "";
            plblDateTimeTitle.Size = new System.Drawing.Size(363, 15);
            plblDateTimeTitle.TabIndex = 5;
            plblDateTimeTitle.Text = "plblDate";
            plblDateTimeTitle.UseCompatibleTextRendering = true;

            dpDateTime.EditorBackColor = System.Drawing.SystemColors.Window;
            dpDateTime.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            dpDateTime.Location = new System.Drawing.Point(5, 27);
            dpDateTime.Name = "dpDateTime";
            dpDateTime.Size = new System.Drawing.Size(126, 20);
            dpDateTime.TabIndex = 0;
            dpDateTime.UseShortTimeFormat = false;
            dpDateTime.Value = -1;

            tpDate.Controls.Add(pucMasterData);
            tpDate.Location = new System.Drawing.Point(4, 23);
            tpDate.Name = "tpDate";
            tpDate.Size = new System.Drawing.Size(691, 162);
            tpDate.TabIndex = 4;
            tpDate.Text = "tpDate";
            tpDate.UseVisualStyleBackColor = true;

            pucMasterData.Location = new System.Drawing.Point(3, 2);
            pucMasterData.Name = "ucMasterData";
            pucMasterData.Size = new System.Drawing.Size(545, 48);
            pucMasterData.TabIndex = 7;

            tpBool.Controls.Add(chkBool);
            tpBool.Location = new System.Drawing.Point(4, 23);
            tpBool.Name = "tpBool";
            tpBool.Padding = new System.Windows.Forms.Padding(3);
            tpBool.Size = new System.Drawing.Size(691, 162);
            tpBool.TabIndex = 5;
            tpBool.Text = "tpBool";
            tpBool.UseVisualStyleBackColor = true;

            chkBool.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            chkBool.Location = new System.Drawing.Point(6, 6);
            chkBool.Name = "chkBool";
            chkBool.Size = new System.Drawing.Size(670, 24);
            chkBool.TabIndex = 0;
            chkBool.Text = "chkBool";
            chkBool.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Name = "ucApplianceTemplateField";
            Size = new System.Drawing.Size(668, 140);
            pnlMain.ResumeLayout(false);
            tcMain.ResumeLayout(false);
            tpString.ResumeLayout(false);
            tpString.PerformLayout();
            tpInteger.ResumeLayout(false);
            tpInteger.PerformLayout();
            tpFloat.ResumeLayout(false);
            tpFloat.PerformLayout();
            tpDateTime.ResumeLayout(false);
            tpDate.ResumeLayout(false);
            tpBool.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
