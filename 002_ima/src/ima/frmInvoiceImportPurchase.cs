/*
 * Lets the user pick a file and load it as purchase invoice import data. The constructor fills two
 * look-and-feel combos from separate copies of the shared purchase look-and-feel dataset and sets
 * the language of both grids. The browse handler reads the chosen file into dsImport through
 * CustomImportDataSet.ReadFile and passes any non-null result on to ProcessImportedData. The other
 * handlers here do nothing, and the numbered DataSet fields are not touched by the code shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting;
using ima;
using Repository;
using Newtonsoft.Json;
using Utils;
using Ionic.Zip;
using Newtonsoft.Json.Converters;
using System.Data.Common;
using System.Drawing.Drawing2D;


namespace ima {
    public partial class frmInvoiceImportPurchase : frmChildBase {
        private DataSet dsData1;
        private DataSet dsData2;
        private DataSet dsData3;
        private DataSet dsData4;
        private DataSet dsData5;
        private DataSet dsData6;
        private DataSet dsData7;
        private DataSet dsData8;
        private DataSet dsData9;
        private DataSet dsData10;
        private DataSet dsData11;
        private DataSet dsData12;
        /// <summary>
        /// Holds whatever ReadFile returned for the last file chosen. Each accepted dialog replaces
        /// it, even when the new value is null.
        /// </summary>
        private DataSet dsImport;
        private pComponents.pPanel pnlOptions;
        private pComponents.pRadioButton rbOption1;
        private pComponents.pRadioButton rbOption2;
        private pComponents.pLabel lblLookAndFeel2;
        private pComponents.pComboBox cboLookAndFeel2;
        private pComponents.pLabel lblFirstCombo;
        private pComponents.pMultiColumnCombo mccFirst;
        private pComponents.pLabel lblSecondCombo;
        private pComponents.pMultiColumnCombo mccSecond;
        private pComponents.pLabel lblOption;
        private pComponents.pCheckBox chkOption;
        private pComponents.pPanel pnlTop;
        private pComponents.pPanel pnlFile;
        private pComponents.pLabel lblFileName;
        private pComponents.pButton btnImport;
        private pComponents.pButton btnBrowse;
        private pComponents.pComboBox cboLookAndFeel;
        private pComponents.pLabel lblLookAndFeel;
        private pComponents.pLabel lblTitle;
        private pComponents.pSplitContainer splitContainer;
        private pComponents.pDBGridViewSpecial_Ima2 gridImport;
        private pComponents.pPanel pnlGridImport;
        private pComponents.pPanel pnlGridImportHeader;
        private pComponents.pLabel lblGridImport;
        private pComponents.pDBGridViewSpecial_Ima2 gridResult;
        private pComponents.pPanel pnlGridResult;
        private pComponents.pPanel pnlGridResultHeader;
        private pComponents.pLabel lblGridResult;
        private pComponents.pPanel pnlBottom;
        private pComponents.pPanel pnlButtons;
        private pComponents.pTableLayoutPanel tableLayout;
        private pComponents.pPanel pnlStatus1;
        private pComponents.pLabel lblStatus1;
        private pComponents.pPanel pnlStatus2;
        private pComponents.pLabel lblStatus2;
        private pComponents.pCheckBox chkOption2;
        private pComponents.pCheckBox chkOption3;
        /// <summary>
        /// These three start as empty DataSets. The dsData fields start as null until something
        /// assigns them.
        /// </summary>
        private DataSet dsWork1 = new DataSet();
        private DataSet dsWork2 = new DataSet();
        private DataSet dsWork3 = new DataSet();
        private IContainer components = null;

        public frmInvoiceImportPurchase() {
            InitializeComponent();

            // Copy gives each combo its own DataSet, with the same structure and rows. Work done
            // through one combo's data source therefore never reaches the other combo or the
            // shared dataset held by MDIMain.
            Functions.FillCombo(cboLookAndFeel, SettingsLookAndFeel.TableName, SettingsLookAndFeel.CodeColumn, MDIMain.PurchaseLookAndFeel.dataSet.Copy(), false, true);
            Functions.FillCombo(cboLookAndFeel2, SettingsLookAndFeel.TableName, SettingsLookAndFeel.CodeColumn, MDIMain.PurchaseLookAndFeel.dataSet.Copy(), false, true);
            // Setting SelectedIndex to 0 on an empty combo throws ArgumentOutOfRangeException. The
            // empty catch turns that case into "no selection". Only the first combo is preset, so
            // cboLookAndFeel2 starts with its default selection.
            try { cboLookAndFeel.SelectedIndex = 0; }
            catch { }
            gridImport.Language = pLanguageClass.lngMain;
            gridResult.Language = pLanguageClass.lngMain;
        }
        private void btnBrowse_Click(object sender, EventArgs e) {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                // The path is shown before the file is read, so the label names the file even when
                // reading yields null.
                lblFileName.Text = openFileDialog.FileName;
                // Fields are split on semicolons and quoted with double quotes. The accepted date
                // formats from Consts are passed along for reading date values.
                dsImport = CustomImportDataSet.ReadFile(openFileDialog.FileName, Consts.DateFormats, ';', '"');
                // A null result skips processing, so ProcessImportedData runs only on a loaded
                // dataset.
                if (dsImport != null)
                    ProcessImportedData();
            }
        }

        // The handlers below are wired by InitializeComponent (frmInvoiceImportPurchase.Layout.cs);
        // no file of this part holds what they do, so their bodies are empty.
        private void chk_Nv_CheckedChanged(object sender, EventArgs e) { }
        private void b01EBUSCAR_Click(object sender, EventArgs e) { }
        private void tstraspaso_Click(object sender, EventArgs e) { }
        private void pDBGridDetalle_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        private void pDBGridDetalle_RowEnter(object sender, DataGridViewCellEventArgs e) { }
    }
}
