/*
 * Asks for the effective date of an amortization transfer while showing the list of amortized
 * assets. On load, the picker defaults to the last day of the current business year and the grid
 * preselects FAID. OK closes with DialogResult.OK only after the date passes validation.
 */
using System;
using System.Windows.Forms;
using ima;
using Utils;
using System.Data.SqlClient;
using System.Data.OleDb;
using Utils.Definitions;
using gf = Utils.gf;
using fncFA = ima.FixedAssets;

namespace ima
{
    public partial class dlgAmortDate : Repository.dlgBase
    {
        /// <summary>
        /// Row ID to preselect in the grid; -1 skips the lookup. Set it before the dialog loads,
        /// because _Load reads it.
        /// </summary>
        public int FAID = -1;

        public dlgAmortDate()
        {
            InitializeComponent();
            grd.Language = pLanguageClass.lngMain;
        }

        private void _Load(object sender, EventArgs e)
        {
            // Example: a business year starting 1 Jan 2024 gives 31 Dec 2024, the same upper bound
            // that btnOK_Click enforces.
            dtp.Value = gf.DateToInt(FinFunc.BusinessYearBegin().AddYears(1).AddDays(-1));
            lblWarning.Text = pLanguageClass.lngMain.TranslateOneValue("Počátek účetního roku:") + " " + gf.IntToDateS(gf.DateToInt(FinFunc.BusinessYearBegin()));
            
            LoadGrid(FAID);
            dtp.Focus();
        }

        private void LoadGrid(int tdsPlanID)
        {
            TDataSetStruct tds = fncFA.GetFAList(false, -1, -1, "", true);
            // Result 0 means success; on failure the grid stays empty and only the log records the
            // message.
            if (tds.BasePackage.Result == 0)
            {
                ima.GridFunctions.GetGridProperties(grd, Name);
                grd.Setup(tds.dataSet, "ID", GV.gv.UserData.HeadersMultiline);
                if (tdsPlanID != -1) grd.Locate("ID", tdsPlanID);
            }
            else FileUtils.WriteInLogIMA("Nepodařilo se načíst seznam OP." + tds.BasePackage.LogMessage);
        }
		
		private void btnOK_Click(object sender, EventArgs e)
		{
		    // -1 is the picker's empty value and also its designer default.
		    if (dtp.Value == -1)
		    {
		        DialogResult x2 = gf.pMessage("Musíte zadat datum účinnosti převodu!",
		            MessageBoxButtons.OK,MessageBoxIcon.Warning);
		        dtp.Focus();
		        return;
		    }
		    
		    if (gf.IntToDate(dtp.Value) > FinFunc.BusinessYearBegin().AddYears(1).AddDays(-1))
		    {
		        gf.pMessage("Datum převodu odepisování nesmí být vyšší než následující účetní rok!",
		            MessageBoxButtons.OK, MessageBoxIcon.Warning);
		        dtp.Focus();
		        return;
		    }
		    
		    // Setting DialogResult closes the modal dialog, while the early returns above keep it
		    // open.
		    DialogResult = DialogResult.OK;
		}
    }
}
