/*
 * Prepares the vehicle editing dialog and drives its left-hand navigation. The constructor gives
 * every grid the main language object and translates the tool strips. The label handlers act as
 * tab buttons: each label's Tag holds a page index of tcMain, and its font and colour mark whether
 * it is default, hovered or pressed. Setup checks the user's right, fills the lookup combos,
 * inserts an empty Jarmu row when asked for a new record, loads that row into the controls, then
 * loads the dependent grids and the file and photo panels. recID is shared by all of these steps,
 * and loading stays raised for the whole of Setup until the finally block lowers it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using pComponents;
using DatabaseUtils;
using Repository;

namespace ima
{
    public partial class dlgVehicle : dlgLeftMenuBase
    {
        /// <summary>
        /// Database ID of the Jarmu row shown in the dialog; -1 asks Setup to create a new row, and
        /// Setup then replaces it with the new primary key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle together with recID; nothing here assigns it.
        /// </summary>
        public int copyID = -1;
        double total_RecCount_NetWeight;
        double total_RecCount_GrossWeight;
        double total_RecCount_Volume;
        private System.ComponentModel.IContainer components = null;

        public dlgVehicle()
        {
            InitializeComponent();

            // These assignments need the grid instances that InitializeComponent has just created,
            // so they must stay after that call.
            grdExpService.Language = pLanguageClass.lngMain;
            gridInspection.Language = pLanguageClass.lngMain;
            gridAssurance.Language = pLanguageClass.lngMain;
            grdInsurancePayments.Language = pLanguageClass.lngMain;
            c6c94ae12de2f1d03005dce0a75d96e33.Language = pLanguageClass.lngMain;
            c2fa66fbf070f37488e1c69aef0dec579.Language = pLanguageClass.lngMain;
            cc11004b74c4143f07c276d2e5b6f679f.Language = pLanguageClass.lngMain;
            grdConsumption.Language = pLanguageClass.lngMain;
            cd3648c95de149fc68f1beca81c53c48a.Language = pLanguageClass.lngMain;
            c9cce32bdd6a55ad4c973bd876350e889.Language = pLanguageClass.lngMain;
            c0601dca54e4b21312dd217783e4cbc14.Language = pLanguageClass.lngMain;
            grdHighwayTaxes.Language = pLanguageClass.lngMain;
            grdEmployees.Language = pLanguageClass.lngMain;
            cf383f8766b614a7458a8c9dcc5966660.Language = pLanguageClass.lngMain;
            gridService.Language = pLanguageClass.lngMain;
            gvDocuments.Language = pLanguageClass.lngMain;
            grdServicePayment.Language = pLanguageClass.lngMain;
            grdWorkHourPayments.Language = pLanguageClass.lngMain;
            grdTires.Language = pLanguageClass.lngMain;
            grdPenalties.Language = pLanguageClass.lngMain;
            grdTaxes.Language = pLanguageClass.lngMain;
            grdLeasing.Language = pLanguageClass.lngMain;
            grdLoans.Language = pLanguageClass.lngMain;
            grdVehicle.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(toolConsumption);
            pLanguageClass.lngMain.TranslateOneToolStrip(ca07bb24ed184fb387173f0e2e158fd61);
            pLanguageClass.lngMain.TranslateOneToolStrip(toolServiceInvoices);
            pLanguageClass.lngMain.TranslateOneToolStrip(cb19ee4549d31447d9f31b07e59e164b0);
            pLanguageClass.lngMain.TranslateOneToolStrip(toolServicePayments);
            pLanguageClass.lngMain.TranslateOneToolStrip(toolWorkHours);
        }

        /// <summary>
        /// Refreshes the title, then reuses deTabLabels with lblPageGeneral as sender to jump to
        /// the general page, and finally puts focus on the name box; the Focus result is not used.
        /// </summary>
        private void getReportsClickedLabel(object sender, EventArgs e)
        {
            SetTitle((int)recID, (int)copyID);
            deTabLabels(lblPageGeneral, null);
            bool result = tbName.Focus();
        }

        /// <summary>
        /// The sender must be a pLabel: the as-cast yields null otherwise and the property access
        /// throws. A label that already has the pressed colour is ignored, so clicking the active
        /// page does nothing.
        /// </summary>
        private void deTabLabels(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                // The reset runs before this label is styled, so it cannot overwrite the pressed
                // style set on the next lines.
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                // Tag must convert to an integer page index; for example, a Tag of "3" selects the
                // fourth page of tcMain.
                tcMain.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        /// <summary>
        /// Hover highlight, skipped for the pressed label so that it keeps its pressed colour.
        /// </summary>
        private void generalLabelMouseEnter(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;
            }
        }

        /// <summary>
        /// Undoes the hover style from generalLabelMouseEnter, returning a label that is not
        /// pressed to a regular font and the default colour.
        /// </summary>
        private void AllClickedLabels(object sender, EventArgs e)
        {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed)
            {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationDefault;
            }
        }

        /// <summary>
        /// Returns 0 on success, -3 when the user lacks the right, and -1 when the row cannot be
        /// read or any step throws.
        /// </summary>
        public Int32 Setup(Int32 id)
        {
            // Every listed panel starts collapsed or expanded according to the user's
            // CollapsePanels setting.
            c3d89a97b81d2d436aa86cb0c5259e3e9.Collapsed = GV.gv.UserData.CollapsePanels;
            ca3091621b8e36c7bfb01a12ef7bc481a.Collapsed = GV.gv.UserData.CollapsePanels;
            cfdf304de80e2f886f97ff4e0221e83f9.Collapsed = GV.gv.UserData.CollapsePanels;
            cbcef37be0e9214d72a145197f26e6026.Collapsed = GV.gv.UserData.CollapsePanels;
            c034c59e832fb19f050c9d77fb348ed2b.Collapsed = GV.gv.UserData.CollapsePanels;
            cb9b89b954dd2c06b48189f1a2a6d4270.Collapsed = GV.gv.UserData.CollapsePanels;
            c2a1c4f22208d6f925ba476200d5ca08a.Collapsed = GV.gv.UserData.CollapsePanels;
            // With the tab headers hidden, pages of tcMain change only through SelectedIndex, as
            // deTabLabels sets it.
            tcMain.HideTabs = true;
            c63469222d917fcffc65c47ec4db88310.HideTabs = true;
            c7fb50861f242c112d476f2ef945bea59.HideTabs = true;

            // recID takes the id before the rights check, so it holds that id even when Setup
            // returns -3.
            recID = id;

            // No combo is filled and no database work is done before this check; on failure the
            // user only sees a warning.
            if (!Functions.GetRightValue("fmVehicle", Functions.RightValues.CanInsert))
            {
                DialogResult dr = gf.pMessage("Nincs megnyitási jogosultságod!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return -3;
            }

            // Raised before any control is filled; the finally block clears it on every exit of
            // the try, including the early -1 return.
            loading = true;
            try
            {
                Functions.FillCombo(cd385c2cdea9d6a0991858b1aeb8f2c88, "Jarmu ALLANDO", "$V$KEY_value$V$$H$Name$H$$V$", "", false, true);
                Functions.FillCombo(cbDownloadType, "downloadtype ORDER BY name", "name", "", false, true);
                Functions.FillCombo(cmbSentBy, "sent_by ORDER BY name", "name", "", false, true);
                Functions.FillCombo(cbReceivedBy, "received_by ORDER BY name", "name", "", false, true);
                Functions.FillCombo(cbVehicleType, "vehicle_type ORDER BY name", "name", "", false, true);
                Functions.FillCombo(cmbLoadType, "load_type ORDER BY name", "name", "", false, true);
                Functions.FillCombo(cbPeragasType, "peragas_type ORDER BY name", "name", "", false, true);
                Functions.FillCombo(c27e5d21b4335aabb41ba4adc934680e9, "", "", "", false, true);
                // Each of these partner combos fetches the partner list through its own
                // GetPartnerList call.
                Functions.FillCombo(c336a9119421cd7b7f4711ef5c87f9938, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                Functions.FillCombo(c3392cf133f7e635ff34b1d785fdc64d9, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                Functions.FillCombo(c8919ce4f6f8dbd4e418ad3dd69f2eb3b, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                Functions.FillCombo(c872372bdf5bb8e5667097af35705ad82, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                Functions.FillCombo(c7e692f3d4783a0fdc881d8808930989b, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                Functions.FillMultiColumnCombo(c03c4073d4f55f31b1ae312d3889001c0, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name, TR_Code$V$", "$V$Name$V$", false, false);
                Functions.FillCombo(c51c4da2caa4597d7e24d328264bd80ab, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                Functions.FillCombo(ce06ab4f52d7395c8e2a19c56d3ebf121, "$V$JarmuID IN (SELECT ID FROM Jarmu) ORDER BY Name$V$", "$V$Name$V$", Functions.GetPartnerList(true, true).dataSet, false, true);
                SetLayoutMenuImg();

                // The empty insert runs inside a transaction, and the new key is read back before
                // the commit. DelRecOnExit is set only on this path, which marks the row as
                // created by this dialog.
                if (recID == -1) //ûrlap, amivel új rekordot szúrunk be
                {
                    DbCommand cmd = null;
                    DBUtils.dbDataAdapter.InsertCommand = DBUtils.dbConnection.CreateCommand();
                    cmd = DBUtils.dbDataAdapter.InsertCommand;
                    cmd.CommandText = "INSERT INTO Jarmu () VALUES ()";
                    DBUtils.BeginTransaction();
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    int numRowsEffected = cmd.ExecuteNonQuery();
                    recID = (Int32)DBUtils.ReturnPK("Jarmu", "ID");
                    DBUtils.Commit();
                    DelRecOnExit = true;
                }//ha új rekordot szúrtunk be

                //"kezdeti SELECT
                Utils.Definitions.TDataSetStruct ds = new Utils.Definitions.TDataSetStruct();
                // Uses the lock timeout; a nonzero Result aborts with -1 before any control is
                // filled from the row.
                ds = DBUtils.GetDataSet("SELECT * FROM Jarmu WHERE ID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0)
                    return (Int32)(-1);

                // If no row matches, Rows[0] throws, and the catch below turns that into -1.
                DataRow dr = ds.dataSet.Tables[0].Rows[0];
                ShowVehicleRow(dr);

                // This reads the checkbox only after ShowVehicleRow has set it from the row, so it
                // must stay after that call.
                if (cc66e37be51d3bfab6c43393b33c29d61.Checked)
                    c7fb50861f242c112d476f2ef945bea59.SelectedTab = cfb9cb5efec2d95587a36f7a12d39951d;
                else
                    c7fb50861f242c112d476f2ef945bea59.SelectedTab = c02e470f1c269a5b18be5efda6398c1da;

                // Each dependent loader gets -1; all of them run after recID holds the final key.
                LoadTires(-1);
                LoadPenalties(-1);
                LoadTaxes(-1);
                refreshGrid_Assurance(-1);
                refreshGrid_Inspection(-1);
                RefreshFuelCards(-1);

                // The file and photo panels are bound to table "Jarmu" and recID, which for a new
                // record is the key returned by ReturnPK.
                ucFiles.Setup("Jarmu", recID, true, false, false, -1, false);
                ucPhotos.Setup("Jarmu", recID, true);
                return (Int32)0;
            }
            catch (Exception e)
            {
                // Any exception is logged with its message and the transaction is rolled back,
                // which also covers a failure between BeginTransaction and Commit.
                FileUtils.WriteInLogIMA("Vehicle Load(szerelőelem): " + e.Message);
                Utils.Definitions.TBaseStruct bs = DBUtils.Rollback();
                return (Int32)(-1);
            }
            finally
            {
                loading = false;
            }
        }
    }
}
