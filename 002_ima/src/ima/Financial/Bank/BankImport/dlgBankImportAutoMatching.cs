/*
 * Shows the rows of a bank statement in a read-only grid and lets the user choose which rows to
 * load, using each row's "Загружать" flag and its "Связь с программой" match type. Setup binds the
 * data set and must run before the grid has rows. Clicks, toolbar buttons and the F2/F3 keys
 * change the flag, and both painting handlers read the same two cells to colour each row and draw
 * its state icon. OK closes the dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using pComponents;
using Utils;
using ImaRemoteObjects;
using Repository;
using pCommon;

namespace ima.Financial.Bank.BankImport
{
    /// <summary>
    /// Диалог сопоставления операций в выписке с операциями в программе
    /// </summary>
    public partial class dlgBankImportAutoMatching : Repository.dlgBase
    {
        #region Perem

        #endregion
        #region Constructors

        public dlgBankImportAutoMatching()
        {
            InitializeComponent();
            // The grid's language is set before the toolbar is translated, so both use the main
            // language object.
            grd.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStripNew(tsMain);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Заполнение таблицы данными выписки
        /// </summary>
        /// <returns></returns>
        public int Setup(DataSet _dt)
        {
            dt = _dt;
            // Binds the grid straight to the given data set; the other arguments are passed
            // through unchanged. The method then returns 0 whatever the data.
            grd.Setup(dt, 8, TOrderType.asc, TRecordCheckMode.cmAll, GV.gv.UserData.HeadersMultiline);
            return 0;
        }
        #endregion


        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void grd_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and have no cells to toggle.
            if (e.RowIndex == -1)
                return;
            // A missing or non-numeric value falls back to 0 before the cast to the match type.
            SysEnums.seBankImportMatchType smt = (SysEnums.seBankImportMatchType)FinFunc.GetObjValInt(grd.Rows[e.RowIndex].Cells["Связь с программой"].Value, 0);
            DataGridViewCell dc = grd.Rows[e.RowIndex].Cells["Загружать"];

            // Unmatched rows cannot be toggled by clicking, but the select-all and clear-all
            // handlers still change their flag.
            if (smt == SysEnums.seBankImportMatchType.nomatch)
                return;

            dc.Value = ! Convert.ToBoolean(dc.Value);
            // Repaints the grid so the row colour and icon pick up the new flag.
            grd.Invalidate();
        }

        private void grd_CellPainting_1(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Draws only in the row header cell (column -1) of data rows.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    bool загружать = Convert.ToBoolean(grd.Rows[e.RowIndex].Cells["Загружать"].Value);
                    SysEnums.seBankImportMatchType smt = (SysEnums.seBankImportMatchType)FinFunc.GetObjValInt(grd.Rows[e.RowIndex].Cells["Связь с программой"].Value, 0);
                    // Green means unmatched or marked for loading, for example an unmatched row
                    // whose flag is false. Yellow means a partial match that is not marked, and
                    // any other row gets no icon.
                    if (smt == SysEnums.seBankImportMatchType.nomatch || загружать)
                        gf.DrawUserImage(12, 12, Properties.Resources.StateGreen, e, 25);
                    else if (smt == SysEnums.seBankImportMatchType.partial)
                        gf.DrawUserImage(12, 12, Properties.Resources.StateYellow, e, 25);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Обработка цвета ячеек
        /// </summary>
        private void grd_pBeforeCellPainting(object _sender, int ColumnIndex, int RowIndex, DataGridViewRow dr)
        {
            // Resets to white first so a row matching neither case does not keep the previous
            // row's colour.
            grd.SpecialBackColor = Color.White;
            try
            {
                bool загружать = Convert.ToBoolean(dr.Cells["Загружать"].Value);

                SysEnums.seBankImportMatchType smt = (SysEnums.seBankImportMatchType)FinFunc.GetObjValInt(dr.Cells["Связь с программой"].Value, 0);
                // Uses the same rule as the icon in grd_CellPainting_1, so the row colour and the
                // icon always agree.
                if (smt == SysEnums.seBankImportMatchType.nomatch || загружать)
                    grd.SpecialBackColor = GV.gv.СкинОбычнаяСтрокаЗначки2;
                else if (smt == SysEnums.seBankImportMatchType.partial)
                    grd.SpecialBackColor = GV.gv.СкинТекущаяСтрока;
            }
            catch { }
        }

        /// <summary>
        /// Выбрать все
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Marks every row, including unmatched ones.
            foreach (DataGridViewRow _dr in grd.Rows)
            {
                DataGridViewCell dc = _dr.Cells["Загружать"];
                dc.Value = true;
                grd.Invalidate();
            }
        }

        /// <summary>
        /// Снять выбор со всех
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow _dr in grd.Rows)
            {
                DataGridViewCell dc = _dr.Cells["Загружать"];
                dc.Value = false;
                grd.Invalidate();
            }
        }

        private void dlgBankImportAutoMatching_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 selects all and F3 clears all; passing null arguments works because the handlers
            // do not read them.
            if (e.KeyCode == Keys.F2)
                toolStripButton1_Click_1(null, null);
            if (e.KeyCode == Keys.F3)
                toolStripButton2_Click(null, null);
        }

        private void toolStripButton2_DisplayStyleChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Редактирование настроек таблицы
        /// </summary>
        private void grd_pOnPropChangeClick(object _sender, EventArgs e)
        {
            // The form's Name is passed along with the grid to the grid settings editor.
            GridFunctions.EditGridProperties(grd, Name);
        }
        #endregion
    }
}
