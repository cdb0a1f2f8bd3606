/*
 * Builds a label list report into the embedded preview from rows the caller supplies. Setup must
 * run before the form loads, because the load handler starts the preview at once and reads the
 * stored table, period and selected navigation. Passing exactly Keys.Control, with no other key,
 * opens the report designer behind a password dialog instead of the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgRepLabelList : Repository.dlgRepPreview
    {
        /// <summary>
        /// Rows from Setup, copied on every preview.
        /// </summary>
        DataTable data;
        Keys modifiers;

        public dlgRepLabelList()
        {
            InitializeComponent();
        }

        public void Setup(DataTable dtData,int begin,int end, int treeid, Keys modifiers)
        {
            this.modifiers = modifiers;
            data = dtData;
            // The period is the one the caller built the rows for.
            dtpBegin.Value = begin;
            dtpEnd.Value = end;

            // The combo is filled first so that selecting by treeid finds its item.
            Functions.FillCombo(cbxLabelTree, "treeview", "label", "label_tree", false, true);
            Functions.SetComboValue(cbxLabelTree, treeid);
        }

        void btnPreview_Click(object sender, EventArgs e)
        {
            dlgLoadDataMsg wait = new dlgLoadDataMsg();
            try
            {
                wait.Show();
                wait.Refresh();

                FastReport.Report report = new FastReport.Report();

                report.Preview = reppreview;
                report.Load(Functions.ReportPath() + "LabelList.frx");

                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, so a copy is added; the report sees
                // it under the name Labels.
                ds.Tables.Add(data.Copy());

                report.RegisterData(ds, "Labels");

                report.SetParameterValue("ShowPrintedAt", chbShowPrintedAtFromRepository.Checked);
                FastReport.TextObject mTextObject = (FastReport.TextObject)report.FindObject("txtDt");
                // If the template has no txtDt object, the period is not printed.
                if (mTextObject != null)
                {
                    mTextObject.Text = global::Utils.gf.IntToDate(dtpBegin.Value).ToShortDateString() + "  -  " + global::Utils.gf.IntToDate(dtpEnd.Value).ToShortDateString();
                }

                // An empty selection stands for every navigation, shown with the translated
                // caption.
                if (Functions.ComboSelValueItem(cbxLabelTree) != "")
                    report.SetParameterValue("LabelTreeName", Functions.ComboSelValueItem(cbxLabelTree));
                else
                    report.SetParameterValue("LabelTreeName", global::Utils.pLanguageClass.lngMain.TranslateOneValue("Všechny navigace"));

                // The wait message is closed before the viewer or designer opens; the finally
                // block still disposes it if anything above throws.
                wait.Close();

                if (modifiers == Keys.Control)
                {
                    dlgReportPassword dlg = new dlgReportPassword();
                    dlg.ShowDialog();
                    if (dlg.DialogResult == DialogResult.OK)
                    {
                        bool ok = report.Design();
                    }
                }
                else
                {
                    report.Show();
                }
            }
            finally
            {
                wait.Dispose();
            }

        }

        void dlgRepCardList_Load(object sender, EventArgs e)
        {
            btnPreview_Click(null, null);

        }
    }
}
