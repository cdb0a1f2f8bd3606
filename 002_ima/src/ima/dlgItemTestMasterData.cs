/*
 * A dialog that creates or edits one row of the item test master data table, which holds a name, a
 * sample count and a laboratory. Setup(id) stores the record ID in recID, fills the laboratory
 * combo and, for an existing record, copies the row into the controls through ReadInto. On OK the
 * name is checked for being empty and for duplicates, then an UPDATE or an INSERT runs in a
 * transaction, and the dialog closes with DialogResult.OK only after the commit succeeds. recID is
 * the shared state: -1 means a new record, and after a successful insert it holds the new key. The
 * toolstrip menu opens dlgPartner to add or edit a laboratory, then reloads the combo and selects
 * that laboratory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using GV;
using pComponents;
using Repository;

namespace ima
{
    /// <summary>
    /// Popis prace s tabulkou ItemTestMasterData
    /// </summary>
    public class dlgItemTestMasterData : dlgBase
    {
        // Definice komponent
        private pComponents.pLabel pLabel1;
        private pComponents.pTextBox pTextBoxName;
        private pComponents.pToolStrip pToolStrip1;
        /// <summary>
        /// Clicking this button enables the edit item only when the combo's selected value is above
        /// 0, so the edit path always gets an existing laboratory ID.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton ddButEdit;
        /// <summary>
        /// Both menu items share the dlg7Toleft_New_Click handler, which uses the sender to tell
        /// adding from editing.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mBut2toEditGridNewItem;
        private System.Windows.Forms.ToolStripMenuItem mBut2toEditGridEditItem;
        private pComponents.pLabel pLabel2;
        /// <summary>
        /// Lists only organizations flagged as laboratories, ordered by name; it is refilled after
        /// dlgPartner closes.
        /// </summary>
        private pComponents.pComboBox pComboBoxLaboratory;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel4;
        /// <summary>
        /// The designer limits the value to the range 1 to 35536, so the Convert.ToInt32 on save
        /// cannot overflow.
        /// </summary>
        private pComponents.pNumericUpDown pNumericUpSampleNumber;
        // ID aktualneho zaznamu, alebo -1
        public int          recID = -1;
        /// <summary>
        /// Passed together with recID to SetTitle on load; nothing in this class assigns it.
        /// </summary>
        public int          copyID = -1;
        // Uchovava komponenty objektov potrebne po celu dobu chodu dialogu
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        public dlgItemTestMasterData()
        {
            // Wires the Load, OK-click and menu-item handlers used below.
            InitializeComponent();
        }

        /// <summary>
        /// Naplni premenne komponent
        /// </summary>
        private void dlgItemMasterData_Load(object sender, EventArgs e)
        {
            // The translated captions replace the designer texts of the two menu items.
            string txtNew = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Pridať");
            string txtEdit = global::Utils.pLanguageClass.lngMain.TranslateOneValue("Editovať");

            mBut2toEditGridNewItem.Text = txtNew;
            mBut2toEditGridEditItem.Text = txtEdit;

            // Reads recID as Setup left it, so Setup must run before the form loads for the title
            // to match new or edit mode.
            SetTitle(recID, copyID);

            pTextBoxName.Focus();
        }

        /// <summary>
        /// Incializuje objekt
        /// </summary>
        /// <param name="id">ID zaznamu vo firme</param>
        /// <returns>Vrati 0 ak vsetko prebehlo vporiadku alebo -1 ak sa vyskytla chyba</returns>
        public int Setup(int id)
        {
            // Any exception, including one from the combo fill, ends in the catch block and
            // returns -1.
            try
            {
                // Uloziit hodnotu
                recID = id;

                // Upravy comboboxu laboratory
                Functions.FillCombo(pComboBoxLaboratory, DBOrganizationListName._LookUpKey, DBOrganizationListName.Name, $"SELECT {DBOrganizationListName.ID}, {DBOrganizationListName.Name} from {DBOrganizationListName._ThisTable} WHERE {DBOrganizationListName.isLaboratory} = 1 ORDER BY {DBOrganizationListName.Name} ASC;", false, true);

                TDataSetStruct result;

                // Precitat
                if (recID != -1)
                {
                    // Vyplni DataSet
                    result = DBUtils.GetDataSet($"SELECT * FROM {DBItemTestMasterDataName._ThisTable} WHERE {DBItemTestMasterDataName.ID}={recID}", DBUtils.CustomCommandTimeOut_Lock);

                    // Test result
                    if (result.BasePackage.Result != 0) return (-1);

                    // Vyplneni textovych poli
                    DataRow row = result.dataSet.Tables[0].Rows[0];

                    // If the query returns no row, Rows[0] throws and the catch block rolls back
                    // and returns -1.
                    ReadInto(row);
                }

                // Navrat
                return (0);
            }
            catch (Exception e)
            {
                // Rollback
                DBUtils.Rollback();

                // Zapis info do logu
                FileUtils.WriteInLogIMA($"dlgItemTestMasterData:Setup: Nastala chyba pri nacitani dialogu {e.Message}");

                // A caller should show the dialog only after a 0 result.
                return (-1);
            }
        }

        private void ReadInto(DataRow row)
        {
            // Name is read with ToString, so a NULL name becomes an empty string.
            pTextBoxName.Text = row[DBItemTestMasterDataName.Name].ToString();
            // A NULL SampleNumber leaves the control at its designer value of 1, so a later save
            // writes 1.
            if (row[DBItemTestMasterDataName.SampleNumber] != System.DBNull.Value)
                pNumericUpSampleNumber.Value = Convert.ToDecimal(row[DBItemTestMasterDataName.SampleNumber]);
            Functions.SetComboValue(pComboBoxLaboratory, row[DBItemTestMasterDataName.laboratoryId]);
        }

        /// <summary>
        /// Every early return leaves DialogResult unset, so the dialog stays open for correction.
        /// </summary>
        private void dlgItemMasterData_Ok(object sender, EventArgs e)
        {
            // Test data
            if (pTextBoxName.Text.Trim() == "")
            {
                // An empty or whitespace-only name shows a warning and moves focus back to the
                // name box.
                global::Utils.gf.pMessage(StringTable.Get(24), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                pTextBoxName.Focus(); return;
            }

            // Kontrola duplicity
            if (Functions.CheckDuplicateRecords(DBItemTestMasterDataName._ThisTable, DBItemTestMasterDataName.ID, DBItemTestMasterDataName.Name, pTextBoxName.Text, false, recID,
                $"INNER JOIN {DBOrganizationListName._ThisTable} " +
                $"ON {DBOrganizationListName._ThisTable}.{DBOrganizationListName.ID}={DBItemTestMasterDataName._ThisTable}.{DBItemTestMasterDataName.laboratoryId} AND {DBOrganizationListName._ThisTable}.{DBOrganizationListName.isLaboratory}=1"))
            {
                // The duplicate check receives the name, recID and a join that limits it to rows
                // whose laboratory is flagged as a laboratory.
                pTextBoxName.Focus(); return;
            }

            DbCommand command = null;

            // UPDATE
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();

                // The UPDATE leaves UserChange and ChangeDate unchanged; only the INSERT sets
                // them, with ChangeDate taken from CURDATE().
                command.CommandText = $"UPDATE {DBItemTestMasterDataName._ThisTable} SET {DBItemTestMasterDataName.Name}=@{DBItemTestMasterDataName.Name}, {DBItemTestMasterDataName.SampleNumber}=@{DBItemTestMasterDataName.SampleNumber}, {DBItemTestMasterDataName.laboratoryId}=@{DBItemTestMasterDataName.laboratoryId} WHERE {DBItemTestMasterDataName.ID}={recID}";
            }

            // INSERT
            else
            {
                // The INSERT needs one more parameter than the UPDATE: the current user's ID for
                // UserChange.
                command = DBUtils.CommandInsert();

                // Prikaz
                command.CommandText = $"INSERT INTO {DBItemTestMasterDataName._ThisTable} ({DBItemTestMasterDataName.UserChange}, {DBItemTestMasterDataName.Name}, {DBItemTestMasterDataName.ChangeDate}, {DBItemTestMasterDataName.SampleNumber}, {DBItemTestMasterDataName.laboratoryId}) VALUES (@{DBItemTestMasterDataName.UserChange}, @{DBItemTestMasterDataName.Name}, CURDATE(), @{DBItemTestMasterDataName.SampleNumber}, @{DBItemTestMasterDataName.laboratoryId})";

                // Uzivatelske data
                int res = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBItemTestMasterDataName.UserChange, GV.gv.UserData.ID));
            }

            // Objekt - Form data
            command.Parameters.Add(DBUtils.GetDBParamString(DBItemTestMasterDataName.Name, pTextBoxName.Text));
            // These three parameters are added after the branch because both statements use the
            // same named values.
            int res2 = command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(DBItemTestMasterDataName.laboratoryId, Functions.ComboSelValue(pComboBoxLaboratory)));
            command.Parameters.Add(DBUtils.GetDBParamInt32(DBItemTestMasterDataName.SampleNumber, Convert.ToInt32(pNumericUpSampleNumber.Value)));

            // prevID lets the catch block undo a new key assigned by ReturnPK, so a retry after a
            // failed commit still runs an INSERT.
            int prevID = recID;
            try
            {
                // Transakcia
                DBUtils.BeginTransaction();

                // Pripojit transakciu ku commandu. Vykonat prikaz.
                command.Transaction = DBUtils.dbTransaction;
                // The key is read and the commit made only after this statement succeeds; an
                // exception here goes straight to the rollback.
                command.ExecuteNonQuery();

                // Nastavit RecID
                if (recID == -1)
                    recID = DBUtils.ReturnPK(DBItemTestMasterDataName._ThisTable, DBItemTestMasterDataName.ID);

                // Commit
                TBaseStruct commit = DBUtils.Commit();
                // A commit failure becomes an exception so that it goes through the same rollback,
                // log and message path as an execute failure.
                if (commit.Result != 0) throw new ApplicationException(commit.LogMessage);

                // Zrusit delete recordu pri onexit
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // Rollback
                DBUtils.Rollback();

                // The commit error is logged and shown, and the dialog stays open.
                FileUtils.WriteInLogIMA($"dlgItemMasterData:Ok: Nastala chyba pri commit-e {ex.Message}");
                // Example: a new record gets key 57 but the commit fails, so recID goes back from
                // 57 to -1.
                recID = prevID;
                Functions.ShowInsertError();
                return;
            }

            // Setting DialogResult closes the modal dialog, and only this success path reaches it.
            DialogResult = DialogResult.OK;
        }

        // Nove vytvorenie zaznamu v zavislosti na zvolenej Menu
        private void dlg7Toleft_New_Click(object sender, EventArgs e)
        {
            // Created before the try so that the finally block can always dispose it.
            dlgPartner dlg7 = new dlgPartner();

            // Naplnenie aktualnej pozicie v comboboxe
            int sel = Functions.ComboSelValue(pComboBoxLaboratory);

            // sel is read before the try, so the finally unlock uses the same ID that was locked.
            try
            {
                // Zastavit synchronizaciu gridu
                SyncGrid = false;

                // ID zaznamu
                int idRecord = -1;

                // Editacia existujuceho zaznamu
                if (sender == mBut2toEditGridEditItem)
                {
                    // Test a zalockovanie zaznamu
                    if (Locking.IsRecordLocked("dlgPartner", sel))
                    {
                        // The return still runs the finally block, which calls UnlockOwnRecord and
                        // turns grid sync back on.
                        return;
                    }
                    // The lock is taken only on the edit path; a new record uses idRecord -1.
                    Locking.LockRecord("dlgPartner", sel);

                    // Naplnit ID
                    idRecord = sel;
                }

                // Inicializuje dialog
                int res7 = dlg7.Setup(idRecord);
                // A result of 0 shows the dialog, -2 shows the lock-file message, and any other
                // value shows the generic insert error.
                if (res7 == 0)
                {
                    // zobrazit dialog
                    DialogResult myd = dlg7.ShowDialog();

                    // Naplnit combobox
                    Functions.FillCombo(pComboBoxLaboratory, DBOrganizationListName._LookUpKey, DBOrganizationListName.Name, $"SELECT {DBOrganizationListName.ID}, {DBOrganizationListName.Name} from {DBOrganizationListName._ThisTable} WHERE {DBOrganizationListName.isLaboratory} = 1 ORDER BY {DBOrganizationListName.Name} ASC;", false, true);

                    // Nastavit novo vlozeny/editovany zaznam
                    Functions.SetComboValue(pComboBoxLaboratory, dlg7.recID);
                }

                // Nepodarilo sa nam nastavit lokovaci subor, dalsie spracovavanie nema zmysel
                else if (res7 == -2)
                {
                    // StringTable entry 1169 is shown when dlgPartner.Setup returns -2.
                    global::Utils.gf.pMessage(StringTable.Get(1169), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                }

                // Chybova hlaska len raz
                else Functions.ShowInsertError();

            }
            catch (Exception ex)
            {
                // Vypise hlasku
                global::Utils.gf.pMessage(StringTable.Get(218),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, "");

                // The user gets a single generic message, and the details go only to the log.
                FileUtils.WriteInLogIMA($"dlgItemTest:dlgItemMasterData_Left: Nastala chyba pri Add Invoice Number {ex.Message}");
            }
            finally
            {
                // Odomknut zaznam
                Locking.UnlockOwnRecord("dlgPartner", sel);

                // Zrusit zablokovanie synchronizacie gridu
                SyncGrid = true;

                // Disposed in the finally block, so the partner dialog is released on every path,
                // including the early return.
                dlg7.Dispose();
            }
        }

        // Enabled/Disabled tlacidla Edit
        private void ddButEdit_ButtonClick(object sender, EventArgs e)
        {
            // Aktialny stav
            mBut2toEditGridEditItem.Enabled = (Functions.ComboSelValue(pComboBoxLaboratory) > 0);

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the managed path and only when the designer created
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dialog then releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgItemTestMasterData));
            this.pLabel1 = new pComponents.pLabel();
            this.pTextBoxName = new pComponents.pTextBox();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.ddButEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.mBut2toEditGridNewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mBut2toEditGridEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pLabel2 = new pComponents.pLabel();
            this.pComboBoxLaboratory = new pComponents.pComboBox();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pNumericUpSampleNumber = new pComponents.pNumericUpDown();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pNumericUpSampleNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 121);
            this.pPanel1.Size = new System.Drawing.Size(419, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.dlgItemMasterData_Ok);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(219, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "GridAdd.png");
            this.imlGridMenu.Images.SetKeyName(1, "GridDel.png");
            this.imlGridMenu.Images.SetKeyName(2, "treeDotUpDown.png");
            this.imlGridMenu.Images.SetKeyName(3, "18_info.png");
            this.imlGridMenu.Images.SetKeyName(4, "Repair32.png");
            // 
            // pLabel1
            // 
            this.pLabel1.AutoSize = true;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(110, 19);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Názov:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pTextBoxName
            // 
            this.pTextBoxName.BackColor = System.Drawing.Color.White;
            this.pTextBoxName.DefaultValue = Double.NaN;
            this.pTextBoxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.Location = new System.Drawing.Point(12, 30);
            this.pTextBoxName.MaxLength = 255;
            this.pTextBoxName.Name = "pTextBoxName";
            this.pTextBoxName.pColor = System.Drawing.Color.White;
            this.pTextBoxName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBoxName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBoxName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBoxName.pText1 = "";
            this.pTextBoxName.pText2 = "";
            this.pTextBoxName.pText3 = "";
            this.pTextBoxName.pType = TEditType.etText;
            this.pTextBoxName.Size = new System.Drawing.Size(257, 22);
            this.pTextBoxName.TabIndex = 0;
            this.pTextBoxName.Value = "";
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ddButEdit});
            this.pToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.pToolStrip1.Location = new System.Drawing.Point(345, 87);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Size = new System.Drawing.Size(21, 25);
            this.pToolStrip1.TabIndex = 122;
            this.pToolStrip1.Text = "pToolStrip1";
            // 
            // ddButEdit
            // 
            this.ddButEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ddButEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mBut2toEditGridNewItem,
            this.mBut2toEditGridEditItem});
            this.ddButEdit.Image = ((System.Drawing.Image)(resources.GetObject("ddButEdit.Image")));
            this.ddButEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddButEdit.Name = "ddButEdit";
            this.ddButEdit.ShowDropDownArrow = false;
            this.ddButEdit.Size = new System.Drawing.Size(19, 20);
            this.ddButEdit.Click += new System.EventHandler(this.ddButEdit_ButtonClick);
            // 
            // mBut2toEditGridNewItem
            // 
            this.mBut2toEditGridNewItem.Image = ((System.Drawing.Image)(resources.GetObject("mBut2toEditGridNewItem.Image")));
            this.mBut2toEditGridNewItem.Name = "mBut2toEditGridNewItem";
            this.mBut2toEditGridNewItem.Size = new System.Drawing.Size(98, 22);
            this.mBut2toEditGridNewItem.Text = "Pridať";
            this.mBut2toEditGridNewItem.Click += new System.EventHandler(this.dlg7Toleft_New_Click);
            // 
            // mBut2toEditGridEditItem
            // 
            this.mBut2toEditGridEditItem.Image = ((System.Drawing.Image)(resources.GetObject("mBut2toEditGridEditItem.Image")));
            this.mBut2toEditGridEditItem.Name = "mBut2toEditGridEditItem";
            this.mBut2toEditGridEditItem.Size = new System.Drawing.Size(98, 22);
            this.mBut2toEditGridEditItem.Text = "Editovať";
            this.mBut2toEditGridEditItem.Click += new System.EventHandler(this.dlg7Toleft_New_Click);
            // 
            // pLabel2
            // 
            this.pLabel2.AutoSize = true;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 68);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(44, 19);
            this.pLabel2.TabIndex = 121;
            this.pLabel2.Text = "Lab:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pComboBoxLaboratory
            // 
            this.pComboBoxLaboratory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pComboBoxLaboratory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pComboBoxLaboratory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pComboBoxLaboratory.FormattingEnabled = true;
            this.pComboBoxLaboratory.Location = new System.Drawing.Point(12, 87);
            this.pComboBoxLaboratory.Name = "pComboBoxLaboratory";
            this.pComboBoxLaboratory.Size = new System.Drawing.Size(330, 22);
            this.pComboBoxLaboratory.TabIndex = 2;
            this.pComboBoxLaboratory.TranslateIt = false;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(275, 9);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(120, 19);
            this.pLabel3.TabIndex = 1;
            this.pLabel3.Text = "Počet vz.:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(345, 33);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(40, 19);
            this.pLabel4.TabIndex = 1;
            this.pLabel4.Text = "ks.";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pNumericUpSampleNumber
            // 
            this.pNumericUpSampleNumber.Location = new System.Drawing.Point(275, 30);
            this.pNumericUpSampleNumber.Maximum = new decimal(new int[] {
            35536,
            0,
            0,
            0});
            this.pNumericUpSampleNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pNumericUpSampleNumber.Name = "pNumericUpSampleNumber";
            this.pNumericUpSampleNumber.Size = new System.Drawing.Size(64, 22);
            this.pNumericUpSampleNumber.TabIndex = 1;
            this.pNumericUpSampleNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dlgItemTestMasterData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(419, 157);
            this.ControlBox = true;
            this.Controls.Add(this.pNumericUpSampleNumber);
            this.Controls.Add(this.pToolStrip1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pComboBoxLaboratory);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pTextBoxName);
            this.Name = "dlgItemTestMasterData";
            this.Text = "ItemTestMasterData";
            this.Load += new System.EventHandler(this.dlgItemMasterData_Load);
            this.Controls.SetChildIndex(this.pTextBoxName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pComboBoxLaboratory, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pToolStrip1, 0);
            this.Controls.SetChildIndex(this.pNumericUpSampleNumber, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pNumericUpSampleNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
