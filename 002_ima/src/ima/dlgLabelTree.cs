/*
 * Edits the name of one lab_tree row in a modal dialog, either creating a new row or updating an
 * existing one. The caller calls Setup first with the record id (-1 for a new row), the parent and
 * leaf ids and a default name, and shows the dialog only if Setup returns 0. The OK handler checks
 * the name, writes the row inside a transaction and sets DialogResult to OK only after a commit.
 * After that commit, recID holds the key of the written row.
 */
namespace ima
{
    using DatabaseUtils;
    using pComponents;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Windows.Forms;
    using Utils;

    public class dlgLabelTree : dlgBase
    {
        private pLabel pLbLabel;
        private pTextBox pTxName;
        /// <summary>
        /// A value of -1 marks a new record. Setup and btnOK_Click choose between loading and
        /// inserting, or updating and inserting, by testing for -1.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle on load. Nothing in this dialog assigns it.
        /// </summary>
        public int copyID = -1;
        public int parentID = -1;
        public int leafID = -1;
        private IContainer components = null;

        public dlgLabelTree()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Returns 0 when ready, -3 without the insert right and -1 when loading fails. The right
        /// is checked even when an existing record is edited.
        /// </summary>
        public int Setup(int id, int ParentID, int LeafID, string defaultName)
        {
            try
            {
                this.recID = id;
                this.parentID = ParentID;
                this.leafID = LeafID;
                if (!Functions.GetRightValue(0x402044.ToString(), Functions.RightValues.CanInsert))
                {
                    gf.pMessage("Снемате комит. Не разполагате с права за добавяне на записи с този модул!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }
                if (this.recID != -1)
                {
                    // If the query succeeds but finds no row, Rows[0] throws. The catch block then
                    // rolls back, logs the error and returns -1.
                    Utils.Definitions.TDataSetStruct dataSet = DBUtils.GetDataSet("SELECT * FROM lab_tree WHERE ID=" + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSet.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    this.SetupTable(dataSet.dataSet.Tables[0].Rows[0]);
                }
                // The caller's default name is used only for a new record; an existing record
                // keeps the name just loaded.
                if (this.recID == -1)
                {
                    this.pTxName.Text = defaultName;
                }

                return 0;
            }
            catch (Exception exception)
            {
                Utils.Definitions.TBaseStruct struct2 = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Грешка - зареждане на модул" + exception.Message);
                return -1;
            }
        }

        private void SetupTable(DataRow rsData)
        {
            this.pTxName.Text = rsData["Name"].ToString();
        }

        private void dlgLabelTree_Load(object sender, EventArgs e)
        {
            this.SetTitle(this.recID, this.copyID);
            this.pTxName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DbCommand command;
            if (this.pTxName.Text.Trim() == "")
            {
                gf.pMessage("Комит. Не сте попълнили всички необходими полета!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.pTxName.Focus();
                return;
            }
            // The current recID is passed so that the row being edited does not count as its own
            // duplicate. When this returns true, the dialog stays open.
            if (Functions.CheckDuplicateRecords("lab_tree", "ID", "Name", this.pTxName.Text, false, this.recID))
            {
                this.pTxName.Focus();
                return;
            }
            command = null;
            if (this.recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = "UPDATE lab_tree SET Name=?, ParentID=?, LeafID=?, IsActive=1 WHERE ID=" + this.recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = "INSERT INTO lab_tree(Name, ParentID, LeafID, IsActive) VALUES(?,?,?,1)";
            }
            // The placeholders are positional, so these parameters must be added in the order
            // Name, ParentID, LeafID to match both statements.
            command.Parameters.Add(DBUtils.GetDBParamString("Name", this.pTxName.Text));
            command.Parameters.Add(DBUtils.GetDBParamInt32("ParentID", this.parentID));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("LeafID", this.leafID));
            try
            {
                Utils.Definitions.TTransactionStruct struct2 = DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                int num = command.ExecuteNonQuery();
                if (this.recID == -1)
                {
                    // The new key is read before Commit, while the insert's transaction is still
                    // open.
                    this.recID = DBUtils.ReturnPK("lab_tree", "ID");
                }
                Utils.Definitions.TBaseStruct struct3 = DBUtils.Commit();
                // Clearing this flag tells the base dialog that the saved record must be kept.
                base.DelRecOnExit = false;
            }
            catch (Exception exception)
            {
                Utils.Definitions.TBaseStruct struct4 = DBUtils.Rollback();
                // A duplicate name caught by the database keeps the dialog open. Any other failure
                // is logged, and the dialog also stays open.
                if (Functions.IsDuplicate(exception.Message))
                {
                    this.pTxName.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("UPDATE/INSERT lab_tree:" + exception.Message);
                return;
            }
            // This is reached only after a successful commit. Every failure path returns earlier,
            // so the dialog does not close with OK.
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the label and name box to the panels from dlgBase, wires the OK and Load handlers,
        /// and limits the name to 0xff characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgLabelTree));
            this.pLbLabel = new pLabel();
            this.pTxName = new pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            base.SuspendLayout();
            this.pPanel1.Location = new Point(0, 0x40);
            this.pPanel1.Size = new Size(0x165, 0x24);
            this.pPanel1.TabIndex = 1;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new Point(0x93, 1);
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "delete16.png");
            this.imlGridMenu.Images.SetKeyName(1, "edit16.png");
            this.imlGridMenu.Images.SetKeyName(2, "create16.png");
            this.imlGridMenu.Images.SetKeyName(3, "refresh16.png");
            this.imlGridMenu.Images.SetKeyName(4, "Ok16.png");
            this.pLbLabel.Int1 = 0;
            this.pLbLabel.Location = new Point(12, 9);
            this.pLbLabel.Name = "Name";
            this.pLbLabel.pText1 = "";
            this.pLbLabel.pText2 = "";
            this.pLbLabel.pText3 = "";
            this.pLbLabel.Size = new Size(180, 15);
            this.pLbLabel.TabIndex = 9;
            this.pLbLabel.Text = "Name";
            this.pLbLabel.UseCompatibleTextRendering = true;
            this.pTxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pTxName.BackColor = Color.White;
            this.pTxName.DefaultValue = double.NaN;
            this.pTxName.Font = new Font("Microsoft Sans Serif", 9f);
            this.pTxName.Location = new Point(12, 0x1b);
            this.pTxName.MaxLength = 0xff;
            this.pTxName.Name = "pTxName";
            this.pTxName.pColor = Color.White;
            this.pTxName.pFont = new Font("Microsoft Sans Serif", 9f);
            this.pTxName.pNegativeColor = Color.MistyRose;
            this.pTxName.pNegativeFont = new Font("Microsoft Sans Serif", 9f);
            this.pTxName.pReadOnlyColor = Color.FromArgb(0xee, 0xeb, 0xd8);
            this.pTxName.pReadOnlyFont = new Font("Microsoft Sans Serif", 9f);
            this.pTxName.pText1 = "";
            this.pTxName.pText2 = "";
            this.pTxName.pText3 = "";
            this.pTxName.pType = TEditType.etText;
            this.pTxName.Size = new Size(0x14d, 0x16);
            this.pTxName.TabIndex = 0;
            this.pTxName.Value = "";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x165, 100);
            this.ControlBox = true;
            base.Controls.Add(this.pLbLabel);
            base.Controls.Add(this.pTxName);
            base.Name = "dlgLabelTree";
            this.Text = "bLabelTree";
            base.Load += new EventHandler(this.dlgLabelTree_Load);
            base.Controls.SetChildIndex(this.pPanel1, 0);
            base.Controls.SetChildIndex(this.pTxName, 0);
            base.Controls.SetChildIndex(this.pLbLabel, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
