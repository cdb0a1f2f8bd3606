/*
 * Dialog that edits the Name of one QueryCronologyType row, either filling the box from an
 * existing row or starting blank for a new one. The caller passes the target ID to Setup, which
 * stores it in recID: -1 means insert, any other value means update of that ID. On Load the title
 * is set from recID and copyID and the name box gets focus. The OK handler checks the name, runs
 * the insert or update inside a DBUtils transaction and, for an insert, writes the new key back
 * into recID before committing, so the caller can read it once the dialog closes with OK.
 */
namespace ima
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;
    using DatabaseUtils;
    using GV;
    using ima.Properties;
    using pComponents;
    using Utils;

    public class dlgGearShiftType : Repository.dlgBase
    {


        #region Deklaráció

        private pLabel pLabel1;
        private pTextBox edName;
        /// <summary>
        /// A value of -1 selects insert mode; after a successful insert this holds the key returned
        /// by ReturnPK.
        /// </summary>
        public int recID = -1;               // Rekord azonosító
        public int copyID = -1;             // Copy azonosító
        private IContainer components = null;

        #endregion Deklaráció


        #region Konstruktor

        public dlgGearShiftType()
        {
            InitializeComponent();
        }

        #endregion Konstruktor


        #region Form Események

        private void dlgGearShiftType_Click(object sender, EventArgs e)
        {
            // Wired to the form's Load event, so recID and copyID must be set before the form is
            // shown.
            SetTitle(recID, copyID);
            edName.Focus();
        }



        /// <summary>
        /// Returns 0 when the dialog is ready, -3 when the user lacks the insert right on
        /// QueryCronologyType (checked even when editing), and -1 when the row cannot be read or
        /// any exception occurs.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (!Functions.GetRightValue(gv.TableNames.QueryCronologyType, Functions.RightValues.CanInsert))
                {
                    gf.pMessage(Resources.No_Authorization, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // A betöltés attól függ hogy adatmódosítsuk vagy bővítjük az adatbázist

                if (recID != -1)
                {
                    Definitions.TDataSetStruct MyDSSt;
                    MyDSSt = DBUtils.GetDataSet("SELECT * FROM QueryCronologyType WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (MyDSSt.BasePackage.Result != (int)Definitions.TBaseResult.brOK)
                        return -1;

                    // An ID with no matching row makes Rows[0] throw, and the catch below turns
                    // that into -1.
                    DataRow Row = MyDSSt.dataSet.Tables[0].Rows[0];

                    SetValuesToControls(Row);
                }

                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("Hiba:" + ex.Message);
                return -1;
            }
        }


        private void SetValuesToControls(DataRow row)
        {
            edName.Text = row["Name"].ToString();
        }



        private void btnOK_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty, but the text saved below is the untrimmed
            // edName.Text.
            if (edName.Text.Trim() == "") 
            {
                gf.pMessage(Resources.Necessary_Datas, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edName.Focus();
                return;
            }


            // Insert Command definiálása
            DbCommand cmd = null;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                // Only Name is a parameter; the ID is concatenated from the int recID.
                cmd.CommandText = "Update QueryCronologyType Set " +
                                        "Name=@Name" +
                                        " Where ID=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "Insert Into QueryCronologyType (Name" +
                                  ") Values (" +
                                        "@Name)";
            }
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Name", edName.Text));

            try
            {
                Definitions.TTransactionStruct TS = DBUtils.BeginTransaction();
                // BeginTransaction must run first, because the command is bound to
                // DBUtils.dbTransaction, which is read right after that call.
                cmd.Transaction = DBUtils.dbTransaction;
                int ret = cmd.ExecuteNonQuery();
                // For an insert the new ID is read before Commit and kept in recID, so a later OK
                // on the same form runs an update instead of a second insert.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("QueryCronologyType", "ID");

                Definitions.TBaseStruct TB = DBUtils.Commit();
                // Cleared only after a successful commit; each failure path returns before this
                // line and before DialogResult is set.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // Runs on every failure, including one thrown by Commit.
                DBUtils.Rollback();

                // On a duplicate-key error the dialog stays open for the user to change the name.
                // Any other error is logged and shown, and the dialog stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    edName.Focus();
                    return;
                }
                else
                {
		            FileUtils.WriteInLogIMA("Hiba:" + ex.Message);
                    gf.pMessage(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return;
                }
            }

            // Setting DialogResult on a modal form closes it; the early returns above leave it
            // open.
            DialogResult = DialogResult.OK;
        }
        #endregion Form Események


        #region Form Metódusok

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGearShiftType));
            this.pLabel1 = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(356, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(146, 1);
            this.pPanel3.TabIndex = 0;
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
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(330, 15);
            this.pLabel1.TabIndex = 5;
            this.pLabel1.Text = "Név";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // edName
            // 
            this.edName.BackColor = System.Drawing.Color.White;
            this.edName.DefaultValue = double.NaN;
            this.edName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.Location = new System.Drawing.Point(12, 27);
            this.edName.MaxLength = 225;
            this.edName.Name = "edName";
            this.edName.pColor = System.Drawing.Color.White;
            this.edName.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edName.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edName.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.pText1 = "";
            this.edName.pText2 = "";
            this.edName.pText3 = "";
            this.edName.pType = TEditType.etText;
            this.edName.Size = new System.Drawing.Size(330, 22);
            this.edName.TabIndex = 0;
            this.edName.Value = "";
            // 
            // dlgGearShiftType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 100);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.edName);
            this.Name = "dlgGearShiftType";
            this.Text = "Erőforrás altípusa";
            this.Load += new System.EventHandler(this.dlgGearShiftType_Click);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.edName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
        #endregion



    }
}
