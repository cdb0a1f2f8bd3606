/*
 * Lets the employee-children dialog add a postal code or a country through a child dialog, then
 * show the new record in the matching combo. Each handler turns SyncGrid off and asks the child
 * dialog's Setup for a status. It opens the child modally only when that status is 0. On OK the
 * combo is refilled from the database and the child's recID is selected. Any exception shows a
 * stop message and writes to the log, and the finally block turns SyncGrid back on and disposes
 * the child in every path.
 */
using MySql.Data.MySqlClient;
using Repository;
using System;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using pComponents;
using Utils;

namespace ima
{
    public partial class dlgEmplKids : dlgBase
    {
        /// <summary>
        /// Adds a postal code for the city selected in the combo; on OK reloads the postal-code
        /// combo with that city's postal codes and selects the new record.
        /// </summary>
        private void btnAddPostCode_Click(object sender, EventArgs e)
        {
            // Values below 1 mean no city is chosen, so nothing is opened.
            if (Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2) < 1)
                return;
            dlgPostCode newForm = new dlgPostCode();
            int code;
            try
            {
                SyncGrid = false;
                // Setup is called with -1 and the chosen city ID. A result of 0 means ready, -1
                // means an insert error, and any other value ends the handler silently.
                code = newForm.Setup(-1, Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2));
                if (code == 0)
                {
                    DialogResult dResult = newForm.ShowDialog();
                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // The combo is refilled before the new ID is selected so that the ID is
                        // among the items, and only postal codes of the chosen city are loaded.
                        Functions.FillCombo(c8872fc9876cdad762a99de9e69aad252, sdrSubordination, suSubID, "SELECT ID, MgtPostCode AS Name FROM MgtPostCode WHERE CityID = " + Functions.ComboSelValue(c5425ee0208df4d8b926e5b000b1b13e2), false, true);
                        Functions.SetComboValue(c8872fc9876cdad762a99de9e69aad252, newForm.recID);
                    }
                }
                else
                {
                    if (code == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (System.Exception ex)
            {
                DialogResult dlgResult = Utils.gf.pMessage(@"Можливо відсутній зв'язок с базою даних.", MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("error:   " + ex.Message);

            }
            finally
            {
                SyncGrid = true;
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                newForm.Dispose();
            }
        }

        /// <summary>
        /// Same flow as the postal-code button, but with no precondition and a country list that no
        /// selection narrows.
        /// </summary>
        private void btnAddCountry_Click(object sender, EventArgs e)
        {
            dlgCountry newForm = new dlgCountry();
            try
            {
                SyncGrid = false;
                int code = newForm.Setup(-1);
                if (code == 0)
                {
                    DialogResult dResult = newForm.ShowDialog();

                    if (newForm.DialogResult == DialogResult.OK)
                    {
                        // Rows whose DELETED is not 0 are left out, and the rest are sorted by
                        // SVName.
                        Functions.FillMultiColumnCombo(ceb64af5a6f9c7c90ec19845322f53a2c, countries, CombID, "SELECT ID, SVName AS Name FROM countries WHERE DELETED = 0 ORDER BY SVName", false, true);
                        ceb64af5a6f9c7c90ec19845322f53a2c.SelectedValue = newForm.recID;
                    }
                }
                else
                {
                    if (code == -1)
                        Functions.ShowInsertError();
                }
            }
            catch (System.Exception ex)
            {
                Utils.gf.pMessage(@"Можливо відсутній зв'язок с базою даних.", MessageBoxButtons.OK, MessageBoxIcon.Stop, "");
                FileUtils.WriteInLogIMA("error:   " + ex.Message);
            }
            finally
            {
                // This runs even when Setup or the dialog throws, so grid syncing is restored in
                // that case too.
                SyncGrid = true;
                newForm.Dispose();
            }
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }


 }
