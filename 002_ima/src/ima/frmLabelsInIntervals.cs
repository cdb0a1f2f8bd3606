using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ima
{
    /// <summary>
    /// Starts the chart of the labels in intervals (dlgLabelsInIntervals). The dialog takes the
    /// amounts per interval and the label nodes ready-made; no code says where they come from, so
    /// the chart opens empty.
    /// </summary>
    public class frmLabelsInIntervals : Repository.frmReportStartBase
    {
        public frmLabelsInIntervals()
        {
            Name = "frmLabelsInIntervals";
            Text = "Labels in intervals";
            ucReport.ButtonText = "Labels in intervals";
            ucReport.LabelText = "Proportion of the labels in intervals";
        }

        protected override void StartReport()
        {
            using (dlgLabelsInIntervals dlg = new dlgLabelsInIntervals())
            {
                dlg.Setup(new DataTable(), SysEnums.seChartType.ct_column.ToString(), new List<TreeNode>());
                dlg.ShowDialog();
            }
        }
    }
}
