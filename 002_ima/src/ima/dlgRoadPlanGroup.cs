/*
 * Dialog that edits the Name of one RoadPlanGroup row and stamps the row with the current user's
 * ID as OperatorID. Setup stores the target ID in recID (-1 for a new row), checks the insert
 * right on the WorkingHours table and loads the existing name; the Load handler then sets the
 * title and focuses the name box. On OK the name is checked for blanks and for another
 * RoadPlanGroup row with the same name. It is then inserted or updated in a DBUtils transaction,
 * with a new row's key written back to recID.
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

    public class dlgRoadPlanGroup : Repository.dlgBase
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

        public dlgRoadPlanGroup()
        {
            InitializeComponent();
        }

        #endregion Konstruktor


        #region Form Események

        private void dlgQueryCronologyType_Click(object sender, EventArgs e)
        {
            // Wired to the form's Load event, so recID and copyID must be set before the form is
            // shown.
            SetTitle(recID, copyID);
            edName.Focus();
        }



        /// <summary>
        /// Returns 0 when ready, -3 without the insert right on WorkingHours (checked for edits
        /// too), and -1 when the row cannot be read or any exception occurs.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;
                if (!Functions.GetRightValue(GV.gv.TableNames.WorkingHours, Functions.RightValues.CanInsert))
                {
                    gf.pMessage(Resources.No_Authorization, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // A betöltés attól függ hogy adatmódosítsuk vagy bővítjük az adatbázist

                if (recID != -1)
                {
                    Definitions.TDataSetStruct MyDSSt;
                    MyDSSt = DBUtils.GetDataSet("SELECT * FROM RoadPlanGroup WHERE ID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (MyDSSt.BasePackage.Result != (int)Definitions.TBaseResult.brOK)
                        return -1;

                    // An ID with no matching row makes Rows[0] throw, and the catch turns that
                    // into -1.
                    DataRow Row = MyDSSt.dataSet.Tables[0].Rows[0];

                    SetValuesToControls(Row);
                }

                return 0;
            }
            catch (Exception ex)
            {
                DatabaseUtils.DBUtils.Rollback();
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
            // Whitespace-only names count as empty, but the saved text is not trimmed.
            if (edName.Text.Trim() == "") 
            {
                gf.pMessage(Resources.Necessary_Datas, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edName.Focus();
                return;
            }

            // Gets the table, key column, name column, the typed name and recID; when it returns
            // true the dialog stays open with focus on the name, before any transaction starts.
            if (Functions.CheckDuplicateRecords("RoadPlanGroup", "ID", "Name", edName.Text, false, recID, ""))
            {
                edName.Focus();
                return;
            }


            // Insert Command definiálása
            DbCommand cmd = null;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                // OperatorID is written on update as well, so each save sets it to the user who
                // saved last.
                cmd.CommandText = "Update RoadPlanGroup Set " +
                                        "OperatorID=@OperatorID, " +
                                        "Name=@Name" +
                                        " Where ID=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "Insert Into RoadPlanGroup (OperatorID, Name" +
                                  ") Values (" +
                                        "@OperatorID, @Name)";
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@OperatorID", GV.gv.UserData.ID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@Name", edName.Text));

            try
            {
                Definitions.TTransactionStruct TS = DBUtils.BeginTransaction();
                // BeginTransaction must run first, because the command is bound to
                // DBUtils.dbTransaction, which is read right after that call.
                cmd.Transaction = DBUtils.dbTransaction;
                int ret = cmd.ExecuteNonQuery();
                // For an insert the new ID is read before Commit and kept in recID, so a later OK
                // on the same form runs an update.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("RoadPlanGroup", "ID");

                Definitions.TBaseStruct TB = DBUtils.Commit();
                // Cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                Definitions.TBaseStruct TB = DBUtils.Rollback();

                // A duplicate-key error raised by the database is caught here too, after the
                // pre-check has passed; the dialog then stays open on the name box.
                if (Functions.IsDuplicate(ex.Message))
                {
                    edName.Focus();
                    return;
                }
                else
		            FileUtils.WriteInLogIMA("Hiba:" + ex.Message);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRoadPlanGroup));
            this.pLabel1 = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 70);
            this.pPanel1.Size = new System.Drawing.Size(442, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(232, 1);
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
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
            this.pLabel1.Location = new System.Drawing.Point(14, 10);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(210, 16);
            this.pLabel1.TabIndex = 19;
            this.pLabel1.Text = "Név";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // edName
            // 
            this.edName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right))));
            this.edName.BackColor = System.Drawing.Color.White;
            this.edName.DefaultValue = double.NaN;
            this.edName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.edName.Location = new System.Drawing.Point(14, 29);
            this.edName.MaxLength = 255;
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
            this.edName.Size = new System.Drawing.Size(413, 22);
            this.edName.TabIndex = 18;
            this.edName.Value = "";
            // 
            // dlgRoadPlanGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 106);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.edName);
            this.Name = "dlgRoadPlanGroup";
            this.Text = "Útvonaltervek csoportja";
            this.Load += new System.EventHandler(this.dlgQueryCronologyType_Click);
            this.Controls.SetChildIndex(this.edName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
