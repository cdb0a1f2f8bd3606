/*
 * Lets the user pick a source file in a dialog, loads it into the form's shared ds, and calls
 * tbSourceTableSelected if loading succeeds.
 */
using System;
using System.Windows.Forms;
using Repository;
using MySql.Data.MySqlClient;

namespace ima
{
    public partial class frmInvoiceImportOther : frmChildBase
    {
        private void tbSource_DoubleClick(object sender, MouseEventArgs e)
        {
            // Passing null is enough because tbSource_Click never reads its arguments.
            tbSource_Click(null, null);
        }

        private void tbSource_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbSource.Text = ofd.FileName;
                ds = ima.Util.loadCSV(ofd.FileName, "", ';', '"');
                // If ds is null, tbSource still shows the chosen path but tbSourceTableSelected is
                // not called.
                if (ds != null)
                    tbSourceTableSelected();
            }
        }
    }
}
