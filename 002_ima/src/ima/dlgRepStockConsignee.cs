/*
 * Builds a consignee stock report and shows it in the embedded preview. Setup fills the partner
 * and sort lists and sets the start date; each Preview click then calls GetReportData, which
 * fetches the main report rows and a detail data set. For each main row it filters the detail rows
 * and writes comma-joined id lists into four added text columns. The click handler loads one of
 * two report layouts, binds the data and filter values, then shows or designs the report. The
 * actual-stock checkbox disables both date pickers, and GetReportData turns disabled pickers into
 * open date bounds.
 */
#pragma warning disable 169

using pComponents;
namespace ima
{
    using global::System;
    using global::System.Collections;
    using global::System.Data;
    using global::System.Drawing;
    using global::System.Text;
    using global::System.Windows.Forms;
    using L = global::A;
    using DatabaseUtils;

    public partial class dlgRepStockConsignee : global::Repository.dlgRepPreview
    {
        /// <summary>
        /// Only lays out the controls; the partner list stays empty and no sort is selected until
        /// Setup runs.
        /// </summary>
        public dlgRepStockConsignee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction, before the user can press Preview, so the partner list,
        /// sort choice and start date hold usable values.
        /// </summary>
        public void Setup()
        {
            Functions.FillCombo(cbxPartner, L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(43006), L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), Functions.GetPartnerList(true, true).dataSet, false, false);
            // Selecting the first entry gives the sort switch in GetReportData a matching case on
            // the first preview.
            cbxOrderBy.SelectedIndex = 0;
            // The start picker takes the server's date as an int, the same form the report query
            // later receives.
            dtpStart.Value = GV.gv.ServerDate.date_int;
        }

        private global::Utils.Definitions.TDataSetStruct GetReportData()
        {
            string sOrderBy = "";
            // Index 0 and 1 each pick a sort text; any other index, such as -1 with nothing
            // selected, leaves the sort text empty.
            switch (cbxOrderBy.SelectedIndex)
            {
                case 0: sOrderBy = L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2801586); break;
                case 1: sOrderBy = L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2801633); break;
            }
            // The end date comes straight from dtpEnd, which keeps -1 until the user picks a date
            // or actual stock is switched off.
            global::Utils.Definitions.TDataSetStruct  sets = L.DocumentStockFunctions.GetConsigneeStockReport(-1, Functions.ComboSelValue(cbxPartner), dtpStart.Value, dtpEnd.Value, chbShowZeroDeficit.Checked, chbDisplayActualStock.Checked, sOrderBy );

            // Only a zero result gets the detail query and the added id columns; any other result
            // returns the set unchanged to the caller.
            if (sets.BasePackage.Result == 0)
            {
                String SQL = L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2801668);
                // The date-range fragment is left out in actual-stock mode, so the detail query
                // then spans all dates.
                if(!chbDisplayActualStock.Checked)
                    SQL += String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2801745), dtpStart.Value, dtpEnd.Value);
                SQL += L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2801852);
                int iPartnerKey = Functions.ComboSelValue(cbxPartner);
                // A key of zero or less means no partner is chosen, so a different fragment
                // replaces the partner filter.
                if (iPartnerKey > 0) {
                    SQL += String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2801921), iPartnerKey ); 
                } else {
                    SQL += L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2802217);
                }
                // The assembled SQL fills the first slot of an outer format text and the start
                // date's string form fills the second.
                var setsDetail = DatabaseUtils.DBUtils.GetDataSet(String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2802222), SQL, dtpStart.Value.ToString() ) );

                // Deleted rows are skipped because reading their values throws in ADO.NET; each
                // other detail row gets one column rewritten from a call on a fixed text and the
                // integer value of another column.
                foreach( DataRow r in setsDetail.dataSet.Tables[0].Rows ) {
                    if (r.RowState != DataRowState.Deleted ) 
                        r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607750)] = L.c19f9a670253689c1322c163ccc890892.c3441bb8baf9330746d446fe5e410344f( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607797), Convert.ToInt32( r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607802)] ) );
                }

                // The four new columns start as DBNull in every row; a row keeps DBNull in a
                // column when its filter matches no detail row.
                sets.dataSet.Tables[0].Columns.Add("KeyIdsParent", typeof(String) );
                sets.dataSet.Tables[0].Columns.Add("KeyIdsIncome", typeof(String) );
                DataColumn colKeysInvPar = sets.dataSet.Tables[0].Columns.Add("KeysInventoryParent", typeof(String) );
                DataColumn colKeysInvInc = sets.dataSet.Tables[0].Columns.Add("KeysInventoryConsigneer", typeof(String) );

                // A disabled picker means open bounds: with actual stock checked, dFrom stays -1
                // and dTo stays 99999999, so the date parts of the filters below cover the whole
                // range.
                int dFrom = -1;
                if (this.dtpStart.Enabled)
                    dFrom = this.dtpStart.Value;
                int dTo = 99999999;
                if(this.dtpEnd.Enabled)
                    dTo = this.dtpEnd.Value;

                // Each main row is matched against the in-memory detail table through
                // DataTable.Select, so no further database calls run per row.
                foreach( DataRow r in sets.dataSet.Tables[0].Rows ) {
                    if (r.RowState != DataRowState.Deleted ) {
                        // parent keyid's         
                        string sSel = "";
                        // The filter text is built from the row's own key column and the selected
                        // partner key.
                        sSel = String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607848), r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823)], Functions.ComboSelValue(cbxPartner) );
                        DataRow[] rColIds = setsDetail.dataSet.Tables[0].Select(sSel);
                        if (rColIds.Length > 0)
                        {
                            string sIds = "";
                            // Ids are joined with a comma and a space, with no leading separator:
                            // matches with ids 5, 7 and 9 give "5, 7, 9".
                            for (int i = 0; i < rColIds.Length; i++)
                            {
                                if (sIds == "") sIds = rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                                else sIds += ", " + rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                            }
                            r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2302553)] = sIds;
                        }

                        // This filter also takes the upper date bound, so in actual-stock mode it
                        // uses 99999999.
                        sSel = String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2804557), r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823)],Functions.ComboSelValue(cbxPartner), dTo );
                        rColIds = setsDetail.dataSet.Tables[0].Select( sSel );
                        if (rColIds.Length > 0)
                        {
                            string sIds = "";
                            for (int i = 0; i < rColIds.Length; i++)
                            {
                                if (sIds == "") sIds = rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                                else sIds += ", " + rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                            }
                            r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2804466)] = sIds;
                        }

                        // income key's
                        sSel = String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2804751),r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823)],Functions.ComboSelValue(cbxPartner),dFrom,dTo);
                        // Same join as above, now with a filter that uses both date bounds.
                        rColIds = setsDetail.dataSet.Tables[0].Select( sSel );
                        if (rColIds.Length > 0)
                        {
                            string sIds = "";
                            for (int i = 0; i < rColIds.Length; i++)
                            {
                                if (sIds == "") sIds = rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                                else sIds += ", " + rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                            }
                            r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2804495)] = sIds;
                        }
                        // A fourth filter on the same key, partner and bounds fills the last added
                        // column.
                        sSel = String.Format(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2805063),r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2607823)],Functions.ComboSelValue(cbxPartner),dFrom,dTo);
                        rColIds = setsDetail.dataSet.Tables[0].Select( sSel );
                        if (rColIds.Length > 0)
                        {
                            string sIds = "";
                            for (int i = 0; i < rColIds.Length; i++)
                            {
                                if (sIds == "") sIds = rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                                else sIds += ", " + rColIds[i][L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608046)].ToString();
                            }
                            r[L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2804528)] = sIds;
                        }
                    }
                }
                // Returns the main set, now carrying the joined id columns that the report layouts
                // can read.
                return sets;
            }

            return sets;
        }

        /// <summary>
        /// Runs the whole query on the UI thread; the loading dialog is disposed by the using block
        /// on every exit, including the early return.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            using (var dlg = new dlgLoadDataMsg())
            {
                dlg.Show();
                // Refresh paints the loading dialog right away, since the blocking query below
                // would otherwise delay its first paint.
                dlg.Refresh();
                var set = GetReportData();
                // A null data set means no report is built; the user only sees a warning.
                if (set.dataSet == null)
                {
                    DialogResult r = global::Utils.gf.pMessage(L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(38529), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }

                var rep = new FastReport.Report();
                // Pointing the report at the dialog's preview control makes Show render inside
                // this form instead of a separate window.
                rep.Preview = reppreview;
                // The internal-report checkbox only chooses which layout file under the report
                // path is loaded; the data and parameters stay the same.
                if(!chbDisplayInternalReport.Checked)
                    rep.Load( Functions.ReportPath() + L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2805375) );
                else
                    rep.Load( Functions.ReportPath() + L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2805430) );

                // The data set is registered under one fixed name, and the layout must refer to
                // that name.
                rep.RegisterData(set.dataSet, L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(420457));
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608152), -1 );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2805501), chbShowInventDataDate.Checked );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2805538), chbDisplayActualStock.Checked );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(695481), dtpStart.Value );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13485), dtpEnd.Value );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138), Functions.ComboSelValueItem(cbxPartner) );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2608250), false );

                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(77863), false );
                rep.SetParameterValue( L.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(31484), chbShowPrintedAtFromRepository.Checked );

                dlg.Close();
                // Only Control held on its own matches; Ctrl with Shift or Alt falls through to
                // the normal preview.
                if (ModifierKeys == Keys.Control)
                {
                    var dlgReportPassword = new dlgReportPassword();
                    DialogResult result = dlgReportPassword.ShowDialog();
                    // The designer opens only when the password dialog ends with OK; otherwise
                    // nothing is shown.
                    if (dlgReportPassword.DialogResult == DialogResult.OK)
                    {
                        rep.Design();
                    }
                } else {
                    rep.Show();
                }
            }
        }

        /// <summary>
        /// Actual-stock mode ignores the period, so both pickers are disabled and GetReportData
        /// uses open bounds.
        /// </summary>
        private void chbDisplayActualStock_CheckedChanged(object sender, EventArgs e)
        {
            dtpStart.Enabled = !chbDisplayActualStock.Checked;
            dtpEnd.Enabled = !chbDisplayActualStock.Checked;
            if (chbDisplayActualStock.Checked)
            {
                // Setting both dates to -1 passes -1 as the start and end to the main report call
                // and to the report parameters.
                dtpStart.Value = -1;
                dtpEnd.Value = -1;
            }
        }
    
    }
}
