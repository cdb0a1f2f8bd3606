/*
 * Edits one service work-hour row for a vehicle in a dialog. Setup checks the insert right and
 * then either loads an existing row by recID or, for a new row, checks Active by default. Loading
 * the form sets the title and focuses the hours box. OK checks that the hours are filled in, then
 * builds an update for an existing recID or an insert linked to vehicleID, and runs it inside a
 * DBUtils transaction. After an insert it reads the new key back into recID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Utils;
using DatabaseUtils;

namespace ima
{
    public class dlgVehServiceWorkHour : Repository.dlgBase
    {
        pComponents.pCheckBox dsmpCheckBox1;
        pComponents.pTextBox dsmpTextBox1;
        pComponents.pLabel dsmpLabel1;
        pComponents.pCheckBox dsmpCheckBox2;

        /// <summary>
        /// A value of -1 means a new row. Setup sets this field, and a successful insert replaces
        /// it with the generated key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Used here only as an argument to SetTitle.
        /// </summary>
        public int copyID = -1;
        public int vehicleID = -1;

        // The table whose right the dialog checks, and its texts.
        private const string gdcTable5 = "tblvehserviceworkhour";
        private const string agctTranslation1 = "You have no right to add vehicle data.";
        private const string agctTranslation2 = "Please fill in the work hours.";
        private const string agctTranslation3 = "dlgVehServiceWorkHour.Save: ";

        private System.ComponentModel.IContainer components = null;

        public dlgVehServiceWorkHour()
        {
            dsmfInitializeComponent();
        }

        private void dsmEventFormLoad(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            dsmpTextBox1.Focus();
        }

        /// <summary>
        /// Returns -3 when the user lacks the insert right on the table, and this check runs for
        /// edits too. Returns -1 when the read reports a nonzero Result or anything throws, and 0
        /// otherwise. On an exception it rolls back the shared DBUtils transaction and logs the
        /// message.
        /// </summary>
        public int Setup(int id, int VehicleID)
        {
            try
            {
                recID = id;
                vehicleID = VehicleID;

                if (!Functions.GetRightValue(GlobalDefinitions.TableToTableNo(gdcTable5), Functions.RightValues.CanInsert))
                {
                    gf.pMessage(agctTranslation1, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID != -1)
                {
                    Definitions.TDataSetStruct ds = DBUtils.GetDataSet("select "+GlobalDefinitions.cContractDescPrice+","+GlobalDefinitions.cContractOnlyImportant+","+GlobalDefinitions.cCommonActive+" from tblvehserviceworkhour where " + GlobalDefinitions.cContractWHID + "=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0)
                        return -1;
                    // The query filters on the key, so one row is expected. An empty result makes
                    // Rows[0] throw, and the catch returns -1.
                    DataRow dr = ds.dataSet.Tables[0].Rows[0];
                    dsmfMapFields2Form(dr);
                }
                else
                {
                    dsmpCheckBox1.Checked = true;
                }

                return 0;
            }
            catch (Exception e)
            {
                Definitions.TBaseStruct res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgVehServiceWorkHour.Setup: " + e.Message);
                return -1;
            }

        }

        private void dsmfMapFields2Form(DataRow dr)
        {
            dsmpTextBox1.Text = dr[GlobalDefinitions.cContractDescPrice].ToString();
            // Flags are compared as text against GV.gv.TrueText, so any other value, DBNull
            // included, leaves the box unchecked.
            dsmpCheckBox1.Checked = dr[GlobalDefinitions.cCommonActive].ToString() == GV.gv.TrueText;
            dsmpCheckBox2.Checked = dr[GlobalDefinitions.cContractOnlyImportant].ToString() == GV.gv.TrueText;
        }

        private void dsmEventBtnOK(object sender, EventArgs e)
        {
           // Blank or whitespace-only input keeps the dialog open and returns focus to the box.
           if(dsmpTextBox1.Text.Trim()=="")
           {
                gf.pMessage(agctTranslation2, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                dsmpTextBox1.Focus();
                return;
           }
   
            DbCommand cmd = null;
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                // The key is concatenated into the SQL, while the field values go through
                // parameters. The update never touches the vehicle link.
                cmd.CommandText = "update " + GlobalDefinitions.cContractTableName + " set " + GlobalDefinitions.cCommonActive + "=@act," + GlobalDefinitions.cContractDescPrice + "=@number, " + GlobalDefinitions.cContractOnlyImportant + "=@oimp where " + GlobalDefinitions.cContractWHID + "=" + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "insert into " + GlobalDefinitions.cContractTableName + " (" + GlobalDefinitions.cContractDescPrice + "," + GlobalDefinitions.cCommonActive + "," + GlobalDefinitions.cContractVehicleID + "," + GlobalDefinitions.cContractOnlyImportant + ") values (@number, @act, @fkcode,@oimp)";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@fkcode", vehicleID));
            }
            // The box is typed etInteger and disallows negatives, so its text is expected to parse
            // as an Int32.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@number", dsmpTextBox1.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@act", dsmpCheckBox1.Checked));
            cmd.Parameters.Add(DBUtils.GetDBParamBool("@oimp", dsmpCheckBox2.Checked));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int tmp = cmd.ExecuteNonQuery();

                // The new key is read inside the same transaction, before Commit.
                if (recID == -1)
                    recID = DBUtils.ReturnPK(GlobalDefinitions.cContractTableName, GlobalDefinitions.cContractWHID);

                DBUtils.Commit();
                // This flag is cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception err)
            {
                Definitions.TBaseStruct res = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(agctTranslation3 + err.Message);
            }

            // This runs whether or not the save succeeded, because the catch only logs.
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {  // korektne uvolnenie zdrojov mem. a aplikacie
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four controls and positions the inherited panels. It wires the OK click and
        /// the Load handler. The label's text is the column-name constant itself.
        /// </summary>
        private void dsmfInitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehServiceWorkHour));
            dsmpCheckBox1 = new pComponents.pCheckBox();
            dsmpTextBox1 = new pComponents.pTextBox();
            dsmpLabel1 = new pComponents.pLabel();
            dsmpCheckBox2 = new pComponents.pCheckBox();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 63);
            pPanel1.Size = new System.Drawing.Size(411, 36);
            // 
            // btnOK
            // 
            btnOK.Click += new System.EventHandler(dsmEventBtnOK);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(211, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "image0");
            imlGridMenu.Images.SetKeyName(1, "image1");
            imlGridMenu.Images.SetKeyName(2, "image2");
            imlGridMenu.Images.SetKeyName(3, "image3");
            imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // dsmpCheckBox1
            // 
            dsmpCheckBox1.Location = new System.Drawing.Point(114, 26);
            dsmpCheckBox1.Name = "dsmpCheckBox1";
            dsmpCheckBox1.Size = new System.Drawing.Size(114, 24);
            dsmpCheckBox1.TabIndex = 114;
            dsmpCheckBox1.Text = "Active";
            dsmpCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dsmpTextBox1
            // 
            dsmpTextBox1.BackColor = System.Drawing.Color.White;
            dsmpTextBox1.DefaultValue = double.NaN;
            dsmpTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            dsmpTextBox1.FormatValueOnExit = false;
            dsmpTextBox1.Location = new System.Drawing.Point(12, 27);
            dsmpTextBox1.MaxLength = 150;
            dsmpTextBox1.Name = "dsmpTextBox1";
            dsmpTextBox1.pAllowNegative = false;
            dsmpTextBox1.pColor = System.Drawing.Color.White;
            dsmpTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
            dsmpTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            dsmpTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            dsmpTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            dsmpTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            dsmpTextBox1.pText1 = "";
            dsmpTextBox1.pText2 = "";
            dsmpTextBox1.pText3 = "";
            dsmpTextBox1.pType = TEditType.etInteger;
            dsmpTextBox1.Size = new System.Drawing.Size(87, 22);
            dsmpTextBox1.TabIndex = 113;
            dsmpTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dsmpTextBox1.Value = null;
            // 
            // dsmpLabel1
            // 
            dsmpLabel1.Int1 = 0;
            dsmpLabel1.Location = new System.Drawing.Point(12, 9);
            dsmpLabel1.Name = "dsmpLabel1";
            dsmpLabel1.pText1 = "";
            dsmpLabel1.pText2 = "";
            dsmpLabel1.pText3 = "";
            dsmpLabel1.Size = new System.Drawing.Size(216, 15);
            dsmpLabel1.TabIndex = 115;
            dsmpLabel1.Text = GlobalDefinitions.cContractDescPrice;
            dsmpLabel1.UseCompatibleTextRendering = true;
            // 
            // dsmpCheckBox2
            // 
            dsmpCheckBox2.Location = new System.Drawing.Point(234, 25);
            dsmpCheckBox2.Name = "dsmpCheckBox2";
            dsmpCheckBox2.Size = new System.Drawing.Size(114, 24);
            dsmpCheckBox2.TabIndex = 116;
            dsmpCheckBox2.Text = "Only important";
            dsmpCheckBox2.UseVisualStyleBackColor = true;
            // 
            // dlgVehServiceWorkHour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 99);
            ControlBox = true;
            this.Controls.Add(dsmpCheckBox2);
            this.Controls.Add(dsmpCheckBox1);
            this.Controls.Add(dsmpTextBox1);
            this.Controls.Add(dsmpLabel1);
            this.Name = "dlgVehServiceWorkHour";
            this.Text = "Service work hours";
            Load += new System.EventHandler(dsmEventFormLoad);
            this.Controls.SetChildIndex(pPanel1, 0);
            this.Controls.SetChildIndex(dsmpLabel1, 0);
            this.Controls.SetChildIndex(dsmpTextBox1, 0);
            this.Controls.SetChildIndex(dsmpCheckBox1, 0);
            this.Controls.SetChildIndex(dsmpCheckBox2, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
