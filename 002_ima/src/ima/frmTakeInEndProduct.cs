/*
 * A Windows Forms child window that lists notes from the latter table for a date range, joined to
 * partner, state, user, goods and extension rows. On load it sets the range to the current server
 * year and calls ShowData. ShowData runs the query from GetSQLString, binds the result to grdMain,
 * reapplies the text filter and reselects a row by id. The Insert and Edit buttons and a grid
 * double-click all go through tbInsert_Click, which opens dlgTakeInEndProduct and locks the record
 * while editing. Delete removes dependent rows and the note in one transaction, and the grid
 * layout is saved when the form closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;

using Utils;
using Utils.Definitions;
using DatabaseUtils;

namespace ima
{
    public class frmTakeInEndProduct : Repository.frmChildBase
    {
        private pComponents.pToolStrip tsDesign;
        private ToolStripButton tbInsert;
        private ToolStripButton tbEdit;
        private ToolStripButton tbDelete;
        private ToolStripSeparator tslViewNew;
        private ToolStripButton tbViewNew;
        private ToolStripSeparator tslAdd;
        private ToolStripButton tbRefresh;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripDropDownButton tbPrint;
        private ToolStripMenuItem DeliveryLetter;
        private ToolStripMenuItem VacVetDoc237;
        private ToolStripMenuItem DeliveryLetter_imageGen;
        private ToolStripSeparator tslBeforeExcel;
        private ToolStripButton tbPrintXLS;

        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel3;
        private pComponents.pDBGridViewSpecial_Ima2 grdMain;
        private pComponents.pPanel panModule;
        private pComponents.pCollapsePanel cpFilter;
        private pComponents.pCheckBox chkNotSent;
        private pComponents.pSpecialDateTimePicker sdtSDate;
        private pComponents.pSpecialDateTimePicker sdtPDate;
        private pComponents.pLabel lab2;
        private pComponents.pLabel labMerner;
        private pComponents.pLabel lab3;
        private pComponents.pTextBox edtFiltVal;
        private pComponents.pComboBox cbxFilter;
        private pComponents.pTimer tmrView;
        private pComponents.pCollapsePanel cpDescription;
        private pComponents.pTableLayoutPanel pTableLayoutPanel2;
        private pComponents.pPanel pPanel5;
        private pComponents.pLabel lbCurrWindowTitle;
        private pComponents.pLabel lbPrtPauseCause;
        private pComponents.pLabel pStateDetail;
        private pComponents.pPanel pPanel6;

        /// <summary>
        /// Decides which dependent tables tbDelete_Click clears before it deletes the note. The
        /// default dlt_tiep matches none of the three branches there, so with it only the note row
        /// is deleted unless a caller sets another value.
        /// </summary>
        public SysEnums.seDeliveryLetterType type = SysEnums.seDeliveryLetterType.dlt_tiep;

        private System.ComponentModel.IContainer components = null;

        public frmTakeInEndProduct()
        {
            // Must run before the next two lines, because grdMain and tsDesign only exist once the
            // designer code has created them.
            InitializeComponent();

            grdMain.Language = pLanguageClass.lngMain;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsDesign);
        }

        //---------------------------------------------------------------------------------
        private void frmProdTasks_Load(object sender, EventArgs e)
        {
            cpDescription.Collapsed = true;

            DeliveryLetter.Text = pLanguageClass.lngMain.TranslateOneValue(DeliveryLetter.Text);
            VacVetDoc237.Text = pLanguageClass.lngMain.TranslateOneValue(VacVetDoc237.Text);
            DeliveryLetter_imageGen.Text = pLanguageClass.lngMain.TranslateOneValue(DeliveryLetter_imageGen.Text);

            // The picker value is a packed year-month-day integer. For year Y, Y*10000+101 is
            // January 1 and Y*10000+1231 is December 31, so the list opens on the whole server
            // year.
            sdtSDate.Value = GV.gv.ServerDate.date.Year * 10000 + 101;
            sdtPDate.Value = GV.gv.ServerDate.date.Year * 10000 + 1231;

            // -1 tells ShowData that there is no row to reselect.
            ShowData(-1);
        }

        //---------------------------------------------------------------------------------
        private void ShowData(int currID)
        {
            pStateDetail.Text = "";
            TDataSetStruct DataRes = DBUtils.GetDataSet(GetSQLString());
            // A Result of 0 means the query succeeded; only then is the grid rebuilt.
            if (DataRes.BasePackage.Result == 0)
            {
                // Saved column settings are loaded before Setup so that they apply to the new
                // data. They are keyed by this.Name, which the designer sets to "frmProdTasks",
                // not to the class name.
                GridFunctions.GetGridProperties(grdMain, this.Name);
                grdMain.Setup(DataRes.dataSet, c_LetterTable.id, GV.gv.UserData.HeadersMultiline);

                // Reapplies the current column and text filter to the fresh rows. The handler
                // ignores its arguments, so nulls are passed.
                cbxFilter_TextChanged(null, null);
                // Runs after Setup because the combo is filled from the grid's columns.
                GridFunctions.PopulateFilterCombo(grdMain, cbxFilter);

                // Keeps the user on the same note after a reload, as long as that id is still in
                // the result.
                if (currID != -1) grdMain.Locate(c_LetterTable.id, currID);
            }

            else
            {
                // On failure the grid keeps its previous contents; the button states below are
                // still updated.
                FileUtils.WriteInLogIMA("GetCommonTable > " + DataRes.BasePackage.LogMessage);
            }

            // Edit and Delete need both the right and at least one row. For example, an empty
            // range disables them even for a user with full rights.
            tbInsert.Enabled = GV.gv.pageRight.canInsert;
            tbEdit.Enabled = GV.gv.pageRight.canEdit && grdMain.Rows.Count > 0;
            tbDelete.Enabled = GV.gv.pageRight.canDelete && grdMain.Rows.Count > 0;

            grdMain.Focus();
        }

        //---------------------------------------------------------------------------------
        private string GetSQLString()
        {
            // Columns come back by position. For each column, the note's d_type (1, 2 or 3) picks
            // the source. Type 2 takes its number from latter_num_2, its partner text from wvardir
            // and its account from norec2. Types 1 and 3 take these from the note itself and from
            // wprofile. The argument array is empty and the text has no placeholders, so Format
            // returns it unchanged.
            string sql = string.Format(@"
select
 l.id
,case l.d_type
  when 1 then 'в╓а╝леэ\╗'
  when 2 then 'харгеэ\╗'
  when 3 then 'яеепеаюг'
 end
,case l.d_type
  when 1 then l.latter_num 
  when 2 then l.latter_num_2
  when 3 then l.latter_num 
 end
,l.latter_date
,ext1.ext_string
,case l.d_type
  when 1 then wp.partner_name
  when 2 then wv.val
  when 3 then wp2.partner_name + / occords l.store_id lltlqoa\хптху\ yhemy - rdofhu = lncdoa\хптху\ yhemy  /+ wp.partner_name
 end
,case l.d_type
  when 1 then l.client_account_number
  when 2 then norec2.val
  when 3 then l.client_account_number 
 end
,case l.d_type
  when 1 then l.client_account_number
  when 2 then norec2.val
  when 3 then l.client_account_number 
 end
,case l.client_account_tp
  when 1 then '╝леэшю╗'
  when 2 then '╝х╝кЬеку╗'
 end
,s.rusname
,wp.pMarner
,gr.gr_name
,l.inst
,u.state
,l.client_account_date
,ext.ext_string

from latter l
left join in_out io on io.latter_id = l.id
left join wprofile wp on wp.pid = l.client_id
left join wprofile wp2 on wp2.pid = l.store_id
left join wvardir wv on wv.rec_id = l.wvar_id
left join norec2 on norec2.id = l.puff_trans_id
left join d_states s on s.dic_code = l.state_id and s.dic_name = 'dsProducts' and s.field_name = 'state_id'
left join users u on u.user_id = l.user_id
left join extens ext on ext.ext_id = 4 and ext.owner_rec_id = l.id
left join extens ext1 on ext1.ext_id = 1 and ext1.owner_rec_id = l.id
left join goodsr gr on gr.id = l.goodsr_id
", new object[0]);

            // The picker integers are pasted straight into the SQL. BETWEEN includes both ends, so
            // notes on the first and last day are listed.
            sql += string.Format(@"
where
 l.latter_date between {0} and {1}", sdtSDate.Value, sdtPDate.Value);

            // When the box is unchecked, only types 1 and 2 that have at least one link_products
            // row with is_material = 1 are listed. When it is checked, every note in the range is
            // listed.
            if (!chkNotSent.Checked)
                sql += @"
 and l.d_type in (1, 2)
 and exists(select lp.id from link_products lp where lp.latter_id = l.id and lp.is_material = 1)
";
            return sql;
        }

        //---------------------------------------------------------------------------------
        private void frmProdTasks_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The counterpart of GetGridProperties in ShowData, saved under the same this.Name
            // key.
            GridFunctions.SaveGridProperties(grdMain, this.Name);
        }

        //---------------------------------------------------------------------------------
        private void grdMain_pOnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(grdMain, this.Name);
            // Refills the combo because the user may have changed which columns are visible.
            GridFunctions.PopulateFilterCombo(grdMain, cbxFilter);
        }

        //---------------------------------------------------------------------------------
        private void chkNotSent_CheckedChanged(object sender, EventArgs e)
        {
            // The where clause depends on this box, so the data is fetched again while keeping the
            // current row.
            ShowData(grdMain.CurrentID);
        }

        //---------------------------------------------------------------------------------
        private void cbxFilter_TextChanged(object sender, EventArgs e)
        {
            // Maps the combo's column caption to its database name and filters by the typed value.
            // The designer hooks this handler only to edtFiltVal.TextChanged, so picking another
            // column takes effect on the next text change or reload.
            grdMain.SetFilter(GridFunctions.SetGridFilterString(GridFunctions.ReturnColumnDBName(grdMain, cbxFilter.Text), edtFiltVal.Text), true);
        }

        //---------------------------------------------------------------------------------
        private void tbDelete_Click(object sender, EventArgs e)
        {
            if (grdMain.Rows.Count == 0) return;

            // A non-null Indicator marks a sent note, and such a note is never deleted here.
            if (grdMain.MyCurrentRow.Cells[c_LetterTable.Indicator].Value != DBNull.Value)
            {
                DialogResult r = gf.pMessage(c_LatterSentNoDel, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }

            // Leaves without asking if the note is already locked.
            if (Locking.IsRecordLocked(c_LetterTable.TableName, grdMain.CurrentID)) return;

            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                try
                {
                    // Every delete below runs inside this transaction. Any exception from them
                    // lands in the catch, which rolls everything back, so a note is never left
                    // without its dependent rows or the reverse.
                    TTransactionStruct Trans = DBUtils.BeginTransaction();

                    if (type == SysEnums.seDeliveryLetterType.dlt_in)
                        DBUtils.RunOneSQLwException(string.Format("delete from link_products where latter_id = {0}", grdMain.CurrentID), false);

                    if (type == SysEnums.seDeliveryLetterType.dlt_out)
                        DBUtils.RunOneSQLwException(string.Format("delete from in_out where latter_id = {0}", grdMain.CurrentID), false);

                    if (type == SysEnums.seDeliveryLetterType.dlt_transfer)
                    {
                        DBUtils.RunOneSQLwException(string.Format("delete from link_products where latter_id = {0}", grdMain.CurrentID), false);
                        DBUtils.RunOneSQLwException(string.Format("delete from in_out where latter_id = {0}", grdMain.CurrentID), false);
                    }

                    // The note row is deleted last, after the rows that reference it by latter_id.
                    int i = DBUtils.DeleteRecord(c_LetterTable.TableName, c_LetterTable.id, grdMain.CurrentID, false, false, false);

                    TBaseStruct Base = DBUtils.Commit();

                    // -1 is passed because the deleted id can no longer be located.
                    ShowData(-1);
                }
                catch (Exception re)
                {
                    TBaseStruct Base = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(c_DeleteRecError + re.Message);
                    DialogResult r = gf.pMessage(c_DeleteRecError, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
            }
        }

        //---------------------------------------------------------------------------------
        private void tbInsert_Click(object sender, EventArgs e)
        {
            // Created before the try so that the finally block can unlock by dlg.recID and dispose
            // the dialog on every path.
            dlgTakeInEndProduct dlg = new dlgTakeInEndProduct();

            try
            {
                // SyncGrid stays false until the finally block restores it, including on early
                // returns.
                SyncGrid = false;
                int id = -1;
                // tbEdit as the sender means an existing note, whether it came from the button or
                // from a double-click. Any other sender creates a new note with id -1.
                if (sender == tbEdit)
                {
                    // This return still runs the finally block, which unlocks by dlg.recID.
                    if (Locking.IsRecordLocked(c_LetterTable.TableName, grdMain.CurrentID)) return;
                    bool LockRecord = Locking.LockRecord(c_LetterTable.TableName, grdMain.CurrentID);
                    id = grdMain.CurrentID;
                }

                // A new note needs a warehouse first; cancelling the picker ends the handler
                // without opening the editor.
                if (id == -1)
                {
                    dlgSelectWarehouse dn = new dlgSelectWarehouse();
                    DialogResult res = dn.ShowDialog();
                    if (dn.DialogResult == DialogResult.OK)
                        dlg.WareHouseID = Functions.ComboSelValue(dn.cbxWareHouse);
                    else
                        return;
                }
                // Setup returns 0 to show the editor, -2 when required data are missing, and any
                // other value for a generic insert error.
                int ret = dlg.Setup(id);
                if (ret == 0)
                {
                    DialogResult r = dlg.ShowDialog();
                    // The list is reloaded on whichever id the dialog reports, so a newly saved
                    // note becomes the selected row.
                    ShowData(dlg.recID);
                }
                else
                    if (ret == -2)
                {
                    DialogResult r = gf.pMessage(c_NoFill, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                }
                else
                    Functions.ShowInsertError();
            }
            catch (Exception re)
            {
                DialogResult r = gf.pMessage(c_Error, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("tbInsert_Click > " + re.Message);
            }
            finally
            {
                // Releases only this user's own lock, for the id the dialog ended with.
                bool UnlockRecord = Locking.UnlockOwnRecord(c_LetterTable.TableName, dlg.recID);
                SyncGrid = true;
                dlg.Dispose();
            }
        }

        //---------------------------------------------------------------------------------
        private void tbRefresh_Click(object sender, EventArgs e)
        {
            ShowData(grdMain.CurrentID);
        }

        //---------------------------------------------------------------------------------
        private void grdMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 means a header cell. Header clicks and users without edit rights are
            // ignored.
            if (GV.gv.pageRight.canEdit && e.ColumnIndex > -1 && e.RowIndex > -1) tbInsert_Click(tbEdit, null);
        }

        //---------------------------------------------------------------------------------
        private void grdMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Handles only the row header cell of data rows.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    // Draws the Sent icon when Indicator has text. Any exception, such as a null
                    // value or a missing column, is swallowed so that painting goes on.
                    if (grdMain.Rows[e.RowIndex].Cells[c_LetterTable.Indicator].Value.ToString() != "") gf.DrawUserImage(12, 12, Properties.Resources.Sent, e, 25);
                }
            }
            catch
            { }
        }

        //---------------------------------------------------------------------------------
        private void tbPrint_Click(object sender, EventArgs e)
        {
            // Passes the keys held at click time on to the print routine together with the
            // selected note's id.
            bool wasPrinted = PrintReports.PrintDeliveryLetter_Production(grdMain.CurrentID, Control.ModifierKeys);
        }

        //---------------------------------------------------------------------------------
        private void VacVetDoc237_Click(object sender, EventArgs e)
        {

        }

        //---------------------------------------------------------------------------------
        private void DeliveryLetter_imageGen_Click(object sender, EventArgs e)
        {

        }

        //---------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Designer layout. It also wires both toolbar buttons to tbInsert_Click and the text box
        /// to the filter handler, and sets the form Name that is used as the grid settings key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTakeInEndProduct));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsDesign = new pComponents.pToolStrip();
            this.tbInsert = new System.Windows.Forms.ToolStripButton();
            this.tbEdit = new System.Windows.Forms.ToolStripButton();
            this.tbDelete = new System.Windows.Forms.ToolStripButton();
            this.tslViewNew = new System.Windows.Forms.ToolStripSeparator();
            this.tbViewNew = new System.Windows.Forms.ToolStripButton();
            this.tslAdd = new System.Windows.Forms.ToolStripSeparator();
            this.tbRefresh = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.DeliveryLetter = new System.Windows.Forms.ToolStripMenuItem();
            this.VacVetDoc237 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeliveryLetter_imageGen = new System.Windows.Forms.ToolStripMenuItem();
            this.tslBeforeExcel = new System.Windows.Forms.ToolStripSeparator();
            this.tbPrintXLS = new System.Windows.Forms.ToolStripButton();
            this.panModule = new pComponents.pPanel();
            this.pPanel1 = new pComponents.pPanel();
            this.grdMain = new pComponents.pDBGridViewSpecial_Ima2();
            this.cpDescription = new pComponents.pCollapsePanel();
            this.pTableLayoutPanel2 = new pComponents.pTableLayoutPanel();
            this.pPanel5 = new pComponents.pPanel();
            this.lbCurrWindowTitle = new pComponents.pLabel();
            this.lbPrtPauseCause = new pComponents.pLabel();
            this.pStateDetail = new pComponents.pLabel();
            this.pPanel6 = new pComponents.pPanel();
            this.pPanel3 = new pComponents.pPanel();
            this.cpFilter = new pComponents.pCollapsePanel();
            this.chkNotSent = new pComponents.pCheckBox();
            this.sdtPDate = new pComponents.pSpecialDateTimePicker();
            this.sdtSDate = new pComponents.pSpecialDateTimePicker();
            this.lab2 = new pComponents.pLabel();
            this.labMerner = new pComponents.pLabel();
            this.lab3 = new pComponents.pLabel();
            this.edtFiltVal = new pComponents.pTextBox();
            this.cbxFilter = new pComponents.pComboBox();
            this.tmrView = new pComponents.pTimer(this.components);
            this.tsDesign.SuspendLayout();
            this.panModule.SuspendLayout();
            this.pPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            this.cpDescription.SuspendLayout();
            this.pTableLayoutPanel2.SuspendLayout();
            this.cpFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tsDesign
            // 
            this.tsDesign.GradientBegin = System.Drawing.Color.Gainsboro;
            this.tsDesign.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsDesign.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.tsDesign.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsDesign.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDesign.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbInsert,
            this.tbEdit,
            this.tbDelete,
            this.tslViewNew,
            this.tbViewNew,
            this.tslAdd,
            this.tbRefresh,
            this.ToolStripSeparator2,
            this.tbPrint,
            this.tslBeforeExcel,
            this.tbPrintXLS});
            this.tsDesign.Location = new System.Drawing.Point(0, 0);
            this.tsDesign.Name = "tsDesign";
            this.tsDesign.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.tsDesign.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsDesign.Size = new System.Drawing.Size(1055, 31);
            this.tsDesign.TabIndex = 23;
            this.tsDesign.Text = "ToolStrip";
            // 
            // tbInsert
            // 
            this.tbInsert.Image = global::ima.Properties.Resources.document_add;
            this.tbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbInsert.Name = "tbInsert";
            this.tbInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbInsert.Size = new System.Drawing.Size(71, 20);
            this.tbInsert.Text = "Новый";
            this.tbInsert.Click += new System.EventHandler(this.tbInsert_Click);
            // 
            // tbEdit
            // 
            this.tbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbEdit.Image")));
            this.tbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbEdit.Name = "tbEdit";
            this.tbEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbEdit.Size = new System.Drawing.Size(67, 20);
            this.tbEdit.Text = "Изменить";
            this.tbEdit.Click += new System.EventHandler(this.tbInsert_Click);
            // 
            // tbDelete
            // 
            this.tbDelete.Image = global::ima.Properties.Resources.document_delete;
            this.tbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbDelete.Size = new System.Drawing.Size(80, 20);
            this.tbDelete.Text = "Удалить";
            this.tbDelete.Click += new System.EventHandler(this.tbDelete_Click);
            // 
            // tslViewNew
            // 
            this.tslViewNew.Name = "tslViewNew";
            this.tslViewNew.Size = new System.Drawing.Size(6, 23);
            // 
            // tbViewNew
            // 
            this.tbViewNew.Image = global::ima.Properties.Resources.document_new;
            this.tbViewNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbViewNew.Name = "tbViewNew";
            this.tbViewNew.Size = new System.Drawing.Size(55, 20);
            this.tbViewNew.Text = "Шифр";
            this.tbViewNew.Visible = false;
            // 
            // tslAdd
            // 
            this.tslAdd.Name = "tslAdd";
            this.tslAdd.Size = new System.Drawing.Size(6, 23);
            this.tslAdd.Visible = false;
            // 
            // tbRefresh
            // 
            this.tbRefresh.Image = global::ima.Properties.Resources.Refresh;
            this.tbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbRefresh.Name = "tbRefresh";
            this.tbRefresh.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbRefresh.Size = new System.Drawing.Size(86, 20);
            this.tbRefresh.Text = "Обновить";
            this.tbRefresh.Click += new System.EventHandler(this.tbRefresh_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // tbPrint
            // 
            this.tbPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeliveryLetter,
            this.VacVetDoc237,
            this.DeliveryLetter_imageGen});
            this.tbPrint.Image = global::ima.Properties.Resources.Printer;
            this.tbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.tbPrint.Size = new System.Drawing.Size(81, 20);
            this.tbPrint.Text = "Печать";
            // 
            // DeliveryLetter
            // 
            this.DeliveryLetter.Name = "DeliveryLetter";
            this.DeliveryLetter.Size = new System.Drawing.Size(154, 22);
            this.DeliveryLetter.Text = "Товарная накладная";
            this.DeliveryLetter.Click += new System.EventHandler(this.tbPrint_Click);
            // 
            // VacVetDoc237
            // 
            this.VacVetDoc237.Name = "VacVetDoc237";
            this.VacVetDoc237.Size = new System.Drawing.Size(154, 22);
            this.VacVetDoc237.Text = "Форма 2.3/7";
            this.VacVetDoc237.Click += new System.EventHandler(this.VacVetDoc237_Click);
            // 
            // DeliveryLetter_imageGen
            // 
            this.DeliveryLetter_imageGen.Name = "DeliveryLetter_imageGen";
            this.DeliveryLetter_imageGen.Size = new System.Drawing.Size(154, 22);
            this.DeliveryLetter_imageGen.Text = "DeliveryLetter#";
            this.DeliveryLetter_imageGen.Click += new System.EventHandler(this.DeliveryLetter_imageGen_Click);
            // 
            // tslBeforeExcel
            // 
            this.tslBeforeExcel.Name = "tslBeforeExcel";
            this.tslBeforeExcel.Size = new System.Drawing.Size(6, 23);
            // 
            // tbPrintXLS
            // 
            this.tbPrintXLS.Image = global::ima.Properties.Resources.Document_Web;
            this.tbPrintXLS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrintXLS.Name = "tbPrintXLS";
            this.tbPrintXLS.Size = new System.Drawing.Size(101, 20);
            this.tbPrintXLS.Text = "В файл Excel";
            // 
            // panModule
            // 
            this.panModule.Controls.Add(this.pPanel1);
            this.panModule.Controls.Add(this.pPanel3);
            this.panModule.Controls.Add(this.cpFilter);
            this.panModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panModule.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.panModule.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.panModule.Location = new System.Drawing.Point(0, 31);
            this.panModule.Name = "panModule";
            this.panModule.Padding = new System.Windows.Forms.Padding(5);
            this.panModule.Size = new System.Drawing.Size(1055, 658);
            this.panModule.TabIndex = 25;
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.grdMain);
            this.pPanel1.Controls.Add(this.cpDescription);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(5, 89);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(1045, 564);
            this.pPanel1.TabIndex = 10;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdMain.DisplayBlobRectangle = true;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.GridSettings = grsWhite;
            this.grdMain.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdMain.HiddenFields")));
            this.grdMain.HideFieldsSetAsHidden = true;
            this.grdMain.Language = null;
            this.grdMain.Location = new System.Drawing.Point(0, 0);
            this.grdMain.MenuImageList = null;
            this.grdMain.MultiSelect = false;
            this.grdMain.Name = "grdMain";
            this.grdMain.NoOrderFields = null;
            this.grdMain.OrderingColumnDiffColor = false;
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersWidth = 55;
            this.grdMain.RowTemplate.Height = 17;
            this.grdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMain.ShowChecks = false;
            this.grdMain.ShowColProp = true;
            this.grdMain.ShowExport = true;
            this.grdMain.ShowZeros = true;
            this.grdMain.Size = new System.Drawing.Size(1045, 505);
            this.grdMain.StandardTab = true;
            this.grdMain.TabIndex = 6;
            this.grdMain.WrapTitle = false;
            this.grdMain.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.grdMain_pOnPropChangeClick);
            this.grdMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellDoubleClick);
            this.grdMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdMain_CellPainting);
            // 
            // cpDescription
            // 
            this.cpDescription.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpDescription.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpDescription.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpDescription.Controls.Add(this.pTableLayoutPanel2);
            this.cpDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpDescription.FullHeight = 100;
            this.cpDescription.FullWidth = 200;
            this.cpDescription.Int1 = 0;
            this.cpDescription.Int2 = 0;
            this.cpDescription.Int3 = 0;
            this.cpDescription.Int4 = 0;
            this.cpDescription.Location = new System.Drawing.Point(0, 505);
            this.cpDescription.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpDescription.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpDescription.Name = "cpDescription";
            this.cpDescription.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpDescription.Size = new System.Drawing.Size(1045, 59);
            this.cpDescription.Str1 = null;
            this.cpDescription.Str2 = null;
            this.cpDescription.Str3 = null;
            this.cpDescription.Str4 = null;
            this.cpDescription.TabIndex = 7;
            this.cpDescription.Title = "Информация о состоянии отгрузки:";
            this.cpDescription.TitleAntiAlias = false;
            this.cpDescription.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpDescription.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpDescription.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpDescription.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pTableLayoutPanel2
            // 
            this.pTableLayoutPanel2.ColumnCount = 8;
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pTableLayoutPanel2.Controls.Add(this.pPanel5, 2, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lbCurrWindowTitle, 1, 0);
            this.pTableLayoutPanel2.Controls.Add(this.lbPrtPauseCause, 4, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pStateDetail, 5, 0);
            this.pTableLayoutPanel2.Controls.Add(this.pPanel6, 3, 0);
            this.pTableLayoutPanel2.Location = new System.Drawing.Point(8, 30);
            this.pTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.pTableLayoutPanel2.Name = "pTableLayoutPanel2";
            this.pTableLayoutPanel2.RowCount = 1;
            this.pTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pTableLayoutPanel2.Size = new System.Drawing.Size(1036, 21);
            this.pTableLayoutPanel2.TabIndex = 20;
            // 
            // pPanel5
            // 
            this.pPanel5.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.pPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(76, 3);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(16, 15);
            this.pPanel5.TabIndex = 10;
            // 
            // lbCurrWindowTitle
            // 
            this.lbCurrWindowTitle.AutoSize = true;
            this.lbCurrWindowTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCurrWindowTitle.Int1 = 0;
            this.lbCurrWindowTitle.Location = new System.Drawing.Point(3, 0);
            this.lbCurrWindowTitle.Name = "lbCurrWindowTitle";
            this.lbCurrWindowTitle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbCurrWindowTitle.pText1 = "";
            this.lbCurrWindowTitle.pText2 = "";
            this.lbCurrWindowTitle.pText3 = "";
            this.lbCurrWindowTitle.Size = new System.Drawing.Size(67, 21);
            this.lbCurrWindowTitle.TabIndex = 11;
            this.lbCurrWindowTitle.Text = "Текст в ячейке";
            this.lbCurrWindowTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCurrWindowTitle.UseCompatibleTextRendering = true;
            // 
            // lbPrtPauseCause
            // 
            this.lbPrtPauseCause.AutoSize = true;
            this.lbPrtPauseCause.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPrtPauseCause.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPrtPauseCause.Int1 = 0;
            this.lbPrtPauseCause.Location = new System.Drawing.Point(118, 0);
            this.lbPrtPauseCause.Name = "lbPrtPauseCause";
            this.lbPrtPauseCause.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.lbPrtPauseCause.pText1 = "";
            this.lbPrtPauseCause.pText2 = "";
            this.lbPrtPauseCause.pText3 = "";
            this.lbPrtPauseCause.Size = new System.Drawing.Size(83, 21);
            this.lbPrtPauseCause.TabIndex = 22;
            this.lbPrtPauseCause.Text = "Информация о состоянии";
            this.lbPrtPauseCause.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPrtPauseCause.UseCompatibleTextRendering = true;
            // 
            // pStateDetail
            // 
            this.pStateDetail.AutoSize = true;
            this.pStateDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pStateDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStateDetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pStateDetail.Int1 = 0;
            this.pStateDetail.Location = new System.Drawing.Point(207, 0);
            this.pStateDetail.Name = "pStateDetail";
            this.pStateDetail.pText1 = "";
            this.pStateDetail.pText2 = "";
            this.pStateDetail.pText3 = "";
            this.pStateDetail.Size = new System.Drawing.Size(51, 21);
            this.pStateDetail.TabIndex = 23;
            this.pStateDetail.Text = "Нет информации о промежутке между изменениями состояний.";
            this.pStateDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pStateDetail.UseCompatibleTextRendering = true;
            // 
            // pPanel6
            // 
            this.pPanel6.BackColor = System.Drawing.Color.DarkGray;
            this.pPanel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pPanel6.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel6.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel6.Location = new System.Drawing.Point(111, 3);
            this.pPanel6.Name = "pPanel6";
            this.pPanel6.Size = new System.Drawing.Size(1, 15);
            this.pPanel6.TabIndex = 26;
            // 
            // pPanel3
            // 
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel3.Location = new System.Drawing.Point(5, 84);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(1045, 5);
            this.pPanel3.TabIndex = 5;
            // 
            // cpFilter
            // 
            this.cpFilter.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.cpFilter.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.cpFilter.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Controls.Add(this.chkNotSent);
            this.cpFilter.Controls.Add(this.sdtPDate);
            this.cpFilter.Controls.Add(this.sdtSDate);
            this.cpFilter.Controls.Add(this.lab2);
            this.cpFilter.Controls.Add(this.labMerner);
            this.cpFilter.Controls.Add(this.lab3);
            this.cpFilter.Controls.Add(this.edtFiltVal);
            this.cpFilter.Controls.Add(this.cbxFilter);
            this.cpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.cpFilter.FullHeight = 79;
            this.cpFilter.FullWidth = 200;
            this.cpFilter.Int1 = 0;
            this.cpFilter.Int2 = 0;
            this.cpFilter.Int3 = 0;
            this.cpFilter.Int4 = 0;
            this.cpFilter.Location = new System.Drawing.Point(5, 5);
            this.cpFilter.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cpFilter.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.cpFilter.Name = "cpFilter";
            this.cpFilter.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.cpFilter.Size = new System.Drawing.Size(1045, 79);
            this.cpFilter.Str1 = null;
            this.cpFilter.Str2 = null;
            this.cpFilter.Str3 = null;
            this.cpFilter.Str4 = null;
            this.cpFilter.TabIndex = 2;
            this.cpFilter.Title = "Фильтровать данные:";
            this.cpFilter.TitleAntiAlias = false;
            this.cpFilter.TitleFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpFilter.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.cpFilter.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.cpFilter.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // chkNotSent
            // 
            this.chkNotSent.Location = new System.Drawing.Point(247, 49);
            this.chkNotSent.Name = "chkNotSent";
            this.chkNotSent.Size = new System.Drawing.Size(307, 24);
            this.chkNotSent.TabIndex = 23;
            this.chkNotSent.Text = "Показывать только неотправленные";
            this.chkNotSent.UseVisualStyleBackColor = true;
            this.chkNotSent.CheckedChanged += new System.EventHandler(this.chkNotSent_CheckedChanged);
            // 
            // sdtPDate
            // 
            this.sdtPDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.sdtPDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.sdtPDate.Location = new System.Drawing.Point(127, 49);
            this.sdtPDate.Name = "sdtPDate";
            this.sdtPDate.Size = new System.Drawing.Size(114, 25);
            this.sdtPDate.TabIndex = 1;
            this.sdtPDate.UseShortTimeFormat = false;
            this.sdtPDate.Value = -1;
            // 
            // sdtSDate
            // 
            this.sdtSDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.sdtSDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.sdtSDate.Location = new System.Drawing.Point(7, 49);
            this.sdtSDate.Name = "sdtSDate";
            this.sdtSDate.Size = new System.Drawing.Size(114, 25);
            this.sdtSDate.TabIndex = 0;
            this.sdtSDate.UseShortTimeFormat = false;
            this.sdtSDate.Value = -1;
            // 
            // lab2
            // 
            this.lab2.Int1 = 0;
            this.lab2.Location = new System.Drawing.Point(7, 29);
            this.lab2.Name = "lab2";
            this.lab2.pText1 = "";
            this.lab2.pText2 = "";
            this.lab2.pText3 = "";
            this.lab2.Size = new System.Drawing.Size(286, 17);
            this.lab2.TabIndex = 22;
            this.lab2.Text = "Период";
            this.lab2.UseCompatibleTextRendering = true;
            // 
            // labMerner
            // 
            this.labMerner.Int1 = 0;
            this.labMerner.Location = new System.Drawing.Point(738, 29);
            this.labMerner.Name = "labMerner";
            this.labMerner.pText1 = "";
            this.labMerner.pText2 = "";
            this.labMerner.pText3 = "";
            this.labMerner.Size = new System.Drawing.Size(172, 17);
            this.labMerner.TabIndex = 17;
            this.labMerner.Text = "Type which unit dont exist";
            this.labMerner.UseCompatibleTextRendering = true;
            this.labMerner.Visible = false;
            // 
            // lab3
            // 
            this.lab3.Int1 = 0;
            this.lab3.Location = new System.Drawing.Point(560, 29);
            this.lab3.Name = "lab3";
            this.lab3.pText1 = "";
            this.lab3.pText2 = "";
            this.lab3.pText3 = "";
            this.lab3.Size = new System.Drawing.Size(172, 17);
            this.lab3.TabIndex = 16;
            this.lab3.Text = "Тип бирки\\этикетки";
            this.lab3.UseCompatibleTextRendering = true;
            this.lab3.Visible = false;
            // 
            // edtFiltVal
            // 
            this.edtFiltVal.BackColor = System.Drawing.Color.White;
            this.edtFiltVal.DefaultValue = double.NaN;
            this.edtFiltVal.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.edtFiltVal.Location = new System.Drawing.Point(738, 49);
            this.edtFiltVal.Name = "edtFiltVal";
            this.edtFiltVal.pColor = System.Drawing.Color.White;
            this.edtFiltVal.pFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.edtFiltVal.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtFiltVal.pNegativeFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.edtFiltVal.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtFiltVal.pReadOnlyFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.edtFiltVal.pText1 = "";
            this.edtFiltVal.pText2 = "";
            this.edtFiltVal.pText3 = "";
            this.edtFiltVal.pType = TEditType.etText;
            this.edtFiltVal.Size = new System.Drawing.Size(172, 22);
            this.edtFiltVal.TabIndex = 3;
            this.edtFiltVal.Value = "";
            this.edtFiltVal.TextChanged += new System.EventHandler(this.cbxFilter_TextChanged);
            // 
            // cbxFilter
            // 
            this.cbxFilter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxFilter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFilter.FormattingEnabled = true;
            this.cbxFilter.Location = new System.Drawing.Point(560, 49);
            this.cbxFilter.Name = "cbxFilter";
            this.cbxFilter.SearchValueResetInterval = 2000D;
            this.cbxFilter.Size = new System.Drawing.Size(172, 22);
            this.cbxFilter.TabIndex = 2;
            this.cbxFilter.TranslateIt = true;
            // 
            // frmProdTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 689);
            this.Controls.Add(this.panModule);
            this.Controls.Add(this.tsDesign);
            this.Name = "frmProdTasks";
            this.Text = "Приход продукции (19.12.2019)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProdTasks_FormClosing);
            this.Load += new System.EventHandler(this.frmProdTasks_Load);
            this.tsDesign.ResumeLayout(false);
            this.tsDesign.PerformLayout();
            this.panModule.ResumeLayout(false);
            this.pPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            this.cpDescription.ResumeLayout(false);
            this.pTableLayoutPanel2.ResumeLayout(false);
            this.pTableLayoutPanel2.PerformLayout();
            this.cpFilter.ResumeLayout(false);
            this.cpFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        // The note table this list reads (see GetSQLString), the column that marks a sent note,
        // and the texts it shows.
        private static class c_LetterTable
        {
            /// <summary>
            /// TableName and id are the table and key used for locking and deleting. Indicator is
            /// the grid column whose value marks a note as sent.
            /// </summary>
            public const string TableName = "latter";
            public const string id = "id";
            public const string Indicator = "Indicator";
        }

        /// <summary>
        /// Texts shown in message boxes. c_DeleteRecError is also the prefix of the log line, with
        /// the exception message appended.
        /// </summary>
        private const string c_LatterSentNoDel = "The note has been sent and cannot be deleted.";
        private const string c_DeleteRecError = "Error while deleting the note: ";
        private const string c_NoFill = "Required data are missing.";
        private const string c_Error = "Error while editing the note.";
    }
}
