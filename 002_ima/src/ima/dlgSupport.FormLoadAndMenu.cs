/*
 * Sets up the dialog on load and runs its left-menu navigation, which switches pages of tcSettings
 * while the tab headers stay hidden. FormLoad restores a stored page index, then finds the menu
 * label whose Tag matches that page and presses it in code. The mouse handlers use the pressed
 * colour to mark the active label. The checkbox handlers keep dependent options in step with their
 * parent. SaveEducation writes a row's ids inside the shared DBUtils transaction, and
 * EnableDisableSecuredControls gates editing on a user permission.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using pComponents;
using ImaRemoteObjects;

namespace ima {
    public partial class dlgSupport : Repository.dlgLeftMenuBase {

        /// <summary>
        /// -1 means no page to restore; any other value becomes tcSettings.SelectedIndex in
        /// FormLoad.
        /// </summary>
        private int lastOpenedPanelIndex;
        /// <summary>
        /// While true, the grading-system combo handler returns without touching the logo image.
        /// </summary>
        private bool isLoading;
        private System.ComponentModel.IContainer components;

        #region private methods

        /// <summary>
        /// Every listed control gets the same permission flag, so a user without
        /// CanModifySupportSettings sees all of them disabled.
        /// </summary>
        private void EnableDisableSecuredControls() {
            bool CanModify = GV.gv.UserData.CanModifySupportSettings;
            cc69ce3d0f790175a9084cba390052274.Enabled = CanModify;
            c4f50041e869de1ed3312902d4a77d796.Enabled = CanModify;
            c25da695b574783f39a10bdc2b653e5c4.Enabled = CanModify;
            c433bb26d14b5e6b46923936c71238dc6.Enabled = CanModify;
            c0b0ebfab2d4dcca384ab1e7da6a8fb83.Enabled = CanModify;
            c99163a271b2f6811532cf3e272099d6b.Enabled = CanModify;
            c9d5daffb86daba5364cc13b65d0e3c1c.Enabled = CanModify;
            c251e698d91f475674c3b5a5dbd8705c4.Enabled = CanModify;
            ce38f0732a026a676951b2f7eded6d651.Enabled = CanModify;
            c9e21a1ad34a28e6e46f859c0aa954139.Enabled = CanModify;
        }

        /// <summary>
        /// The teacher id is appended to the command text, while the certificate and education ids
        /// go in as typed parameters read from the row's cells. The command runs in
        /// DBUtils.dbTransaction, so that transaction must be open when this is called.
        /// </summary>
        private void SaveEducation(DataGridViewRow teacherRow) {
            DbCommand cmd = DBUtils.CommandInsert();
            cmd.CommandText = string.Format(Cmd.SaveTeacherEducation + Convert.ToInt32(teacherRow.Cells["TEACHER_ID"].Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("CERTIFICATES_ID", (pTextBoxCellValue)teacherRow.Cells["CERTIFICATES_ID"].Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("EDUCATION_ID", (pTextBoxCellValue)teacherRow.Cells["EDUCATION_ID"].Value));
            cmd.Transaction = DBUtils.dbTransaction;
            int count = cmd.ExecuteNonQuery();
        }

        private void FormLoad(object sender, System.EventArgs e) {
            // Disabled when the license marks the installation as a school.
            cd0d038819162845c05bb3bc92d74f55e.Enabled = !GV.gv.LicenseInfo_1.IsSchool;

            // These four controls are shown only when the schema has a Company_id column.
            c35d7370583d8d77a9b019d673a2023ef.Visible = DBSchema.ColumnExists("Company_id");
            c2b510d2822bc61715bdfb6b034b77fc0.Visible = DBSchema.ColumnExists("Company_id");
            c425fc3423aab2d642668319b70c6760d.Visible = DBSchema.ColumnExists("Company_id");
            c9fdc647f12d824ca0931295eb312bd5e.Visible = DBSchema.ColumnExists("Company_id");

            // With headers hidden, pages change only through the left-menu labels, which set
            // SelectedIndex.
            tcSettings.HideTabs = true;

            if (lastOpenedPanelIndex != -1)
                tcSettings.SelectedIndex = lastOpenedPanelIndex;

            pLabel lblToSelect = null;

            // Labels are matched by the text of their Tag, e.g. Tag "3" matches page 3. A control
            // with a null Tag throws on ToString, and the empty catch skips it.
            foreach (System.Windows.Forms.Control col in pnlLeftMenu.Controls) {
                try {
                    if (col.Tag.ToString() == tcSettings.SelectedIndex.ToString()) {

                        lblToSelect = (pLabel)col;
                        break;
                    }
                } catch {
                }
            }

            // With no match, a fixed label is pressed instead. Null event args are accepted
            // because pLabel_MouseDown never reads e.
            if (lblToSelect != null)
                pLabel_MouseDown(lblToSelect, null);
            else
                pLabel_MouseDown(c1b5e55cc3bfe613123164d3e05f47d8c, null);



        }

        /// <summary>
        /// Only labels not in the pressed colour are bolded and recoloured, so the active label
        /// keeps its look.
        /// </summary>
        private void pLabel_MouseEnter(object sender, System.EventArgs e) {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationOver;

            }
        }

        /// <summary>
        /// For labels not in the pressed colour, only the font is reset here.
        /// </summary>
        private void pLabel_MouseLeave(object sender, System.EventArgs e) {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Pressing the active label again does nothing. Otherwise SetAllbtnLabelsUp clears the
        /// previous label first, then this label is marked and its Tag, read as an integer, selects
        /// the page.
        /// </summary>
        private void pLabel_MouseDown(object sender, MouseEventArgs e) {
            if ((sender as pLabel).ForeColor != GV.gv.DlgLeftNavigationPressed) {
                SetAllbtnLabelsUp();
                (sender as pLabel).Font = new Font((sender as pLabel).Font, FontStyle.Bold);
                (sender as pLabel).ForeColor = GV.gv.DlgLeftNavigationPressed;
                tcSettings.SelectedIndex = Convert.ToInt32((sender as pLabel).Tag);
            }
        }

        #endregion


        #region private events

        private void pComboInstCourseGradingSystemID_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (isLoading)
                return;



            // Index 0 clears the image; any other index reads LogoImg from the same row of the
            // bound DataTable, so row order must match item order.
            if (pComboInstCourseGradingSystemID.SelectedIndex != 0)
                c94e9eb5785ec7abe7ada43e92fe0d9c1.Image = (pComboInstCourseGradingSystemID.DataSource as DataTable).Rows[pComboInstCourseGradingSystemID.SelectedIndex]["LogoImg"] as Image;
            else
                c94e9eb5785ec7abe7ada43e92fe0d9c1.Image = null;
        }

        /// <summary>
        /// Unchecking the semester box also disables and unchecks the dependent box.
        /// </summary>
        private void pCheckboxSemester_CheckedChanged(object sender, System.EventArgs e) {
            c83df2ca30662bff0ac66bfb485117c9a.Enabled = pCheckboxSemester.Checked;
            if (!c83df2ca30662bff0ac66bfb485117c9a.Enabled)
                c83df2ca30662bff0ac66bfb485117c9a.Checked = false;
        }

        private void cbSupportMaterial_CheckedChanged(object sender, System.EventArgs e) {
            cf75f7b5a189b8513001a95d0a9347018.Enabled = cfae43cd7a05c02509cf046281048e442.Checked;
            bool Enabled = cf75f7b5a189b8513001a95d0a9347018.Enabled;
            if (!Enabled)
                cf75f7b5a189b8513001a95d0a9347018.Checked = false;
            // While checked, the other box is forced on and locked; unchecking unlocks it but
            // leaves it checked.
            if (cfae43cd7a05c02509cf046281048e442.Checked) {
                c0a26f2a51d3b3cfa874766742dca1221.Enabled = false;
                c0a26f2a51d3b3cfa874766742dca1221.Checked = true;
            } else
                c0a26f2a51d3b3cfa874766742dca1221.Enabled = true;
        }

        private void cbShowSupportMaterialTitle_CheckedChanged(object sender, System.EventArgs e) {
            // Runs on every state change, checked or not, and fills only an empty title with the
            // text of another control.
            if (tbSupportMaterialTitle.Text == "")
                tbSupportMaterialTitle.Text = c66c1c5da581e35e091565ef8b24d2595.Text;
        }

        private void cbShowProgramTitle_CheckedChanged(object sender, System.EventArgs e) {
            // The dependent box is cleared before being disabled, so it cannot stay checked while
            // locked.
            if (!cbShowProgramTitle.Checked) {
                cc2c74b9ca131fd787c5bae6a17727686.Checked = false;
            }
            cc2c74b9ca131fd787c5bae6a17727686.Enabled = cbShowProgramTitle.Checked;
        }

        #endregion

        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on explicit disposal; the base class is
            // always called.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
