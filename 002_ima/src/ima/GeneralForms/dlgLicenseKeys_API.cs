/*
 * Shows the API key entries held in an encrypted license file and lets the user add or remove
 * them, or pick one when the form is opened for selection. getTheData reads the file's first line,
 * decrypts it, takes the text after the API key marker and turns each comma-separated entry into a
 * grid row, keeping the joined text in allKeys. Creating and deleting both rewrite the file
 * through LicenseUtil.GenerateLicenseFile_API and then call getTheData again, so the grid and
 * allKeys follow the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Utils;

namespace ima.GeneralForms
{
    public partial class dlgLicenseKeys_API : Repository.dlgBase
    {
        /// <summary>
        /// Comma-joined entries as last loaded or rebuilt; handed to the license generator on
        /// create so the existing entries go along with the new one.
        /// </summary>
        string allKeys = "";
        /// <summary>
        /// Both flags are read only in the Load handler, so the caller sets them before showing the
        /// form; in select mode OK is always visible, otherwise OK follows IsForNew.
        /// </summary>
        public bool IsForSelect = false;
        public bool IsForNew = true;

        #region Event Handlers

        private void dlgLicenseKeys_Load(object sender, EventArgs e)
        {
            getTheData();
            toolStrip1.Visible = !IsForSelect;
            btnOK.Visible = IsForSelect  ? true : IsForNew;
            panel1.Visible = IsForSelect;
            if (panel1.Visible) tbSelect.Focus();
        }

        private void getTheData()
        {
            // Check if file exists
            if (!File.Exists(GV.gv.AppDataFolder + "licencia_2.ima")) return;

            // Open the file and read the first line
            StreamReader sr = File.OpenText(GV.gv.AppDataFolder + "licencia_2.ima");
            string textLine = sr.ReadLine();
            sr.Close();

            string decrypted = EncodeDecode.DecryptNew(textLine, GV.gv.EncodePwd);
            string[] strArray1 = decrypted.Split(new string[] { "-APIKEY----" }, StringSplitOptions.None);

            String apiKeys = "";
            try
            {
                // If the marker is absent, Split returns a single element, index 1 throws, and the
                // method returns without touching the grid.
                apiKeys = strArray1[1];
            }
            catch (Exception) 
            { 
                return; 
            }

            // An empty section after the marker leaves the grid and allKeys as they were.
            if (apiKeys != "")
            {
                allKeys = apiKeys;

                // Split the data into its entries
                string textAfterSplit = apiKeys;
                string[] arrayTextLines = textAfterSplit.Split(new string[] { "," }, StringSplitOptions.None);

                // Datatable construction
                DataTable dt = new DataTable();
                DataColumn dcCol1 = dt.Columns.Add("API Description", typeof(System.String));
                DataColumn dcCol2 = dt.Columns.Add("Business Hash Key", typeof(System.String));
                DataColumn dcCol3 = dt.Columns.Add("Global Hash Key", typeof(System.String));

                DataSet ds = new DataSet("ds");
                ds.Tables.Add(dt);

                // Get the data for each line
                foreach (string textSplited in arrayTextLines)
                {
                    // Each entry is description|key, so "Shop|abc" gives "Shop" and "abc", while
                    // the whole "Shop|abc" goes into Global Hash Key for delete to rejoin.
                    string[] values = textSplited.Split(new string[] { "|" }, StringSplitOptions.None);
                    DataRow drCurrent = dt.NewRow();
                    drCurrent["API Description"] = values[0];
                    drCurrent["Business Hash Key"] = values[1];
                    drCurrent["Global Hash Key"] = textSplited;
                    dt.Rows.Add(drCurrent);
                }

                grd.Setup(ds, "");
                grd.Columns["API Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grd.Columns["API Description"].HeaderText = "API Key Description";
                // OK and Delete are enabled only when at least one row is loaded.
                btnOK.Enabled = grd.RowCount > 0;
                btDelete.Enabled = grd.RowCount > 0;
            }
        }

        private void tbSelect_TextChanged(object sender, EventArgs e)
        {
            // Re-filters the grid on the description column at every keystroke.
            grd.SetFilter(GridFunctions.SetGridFilterString("API Description", tbSelect.Text), true);
        }

        private void tbCreate_Click(object sender, EventArgs e)
        {
            dlgCreateLicenseKeys_API dlg = new dlgCreateLicenseKeys_API();
            dlg.ShowDialog();

            if (dlg.DialogResult == DialogResult.OK)
            {
                // The current allKeys is passed with the new name and key so earlier entries are
                // handed over too.
                LicenseUtil.GenerateLicenseFile_API(dlg.tbName.Text, dlg.tbAPIKey.Text, allKeys);
                getTheData();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        #endregion

        private void tbDelete_Click(object sender, EventArgs e)
        {
            if (gf.pMessage("Voulez-vous vraiment le cle ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") != DialogResult.Yes)
                return;

            // The row is removed first and the list rebuilt from the rows left: with "A|1", "B|2"
            // and "C|3", deleting B yields "A|1,C|3".
            grd.Rows.Remove(grd.MyCurrentRow);
            allKeys = "";
            foreach (DataGridViewRow row in grd.Rows)
            {
                if (allKeys == "")
                    allKeys = row.Cells["Global Hash Key"].Value.ToString();
                else
                    allKeys += "," + row.Cells["Global Hash Key"].Value.ToString();
            }
            // Empty name and key are passed, so only the rebuilt list goes to the generator.
            LicenseUtil.GenerateLicenseFile_API("", "", allKeys);
            getTheData();
        }
    }
}
