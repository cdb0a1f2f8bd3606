/*
 * A dialog that edits one VehConsumptionWH row: a Km reading, a Wh reading and a date. The caller
 * passes the record key (-1 for a new row), a vehicle log id and a PL id to Setup before showing
 * it; Setup either reads the row into the controls or prefills the date. On Load the title is set
 * from recID and copyID, and focus goes to Km. OK builds an update or an insert, runs it in a
 * DBUtils transaction, reads back the new key for an insert, commits and closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using Repository;
using pComponents;

namespace ima
{
    public class dlgVehConsumptionWH : dlgBase
    {
        #region  " declarations "

        /// <summary>
        /// -1 means a new record; after a successful insert it holds the new key.
        /// </summary>
        public int recID = -1;

        /// <summary>
        /// Read here only as the second argument to SetTitle; callers can set it before showing the
        /// dialog.
        /// </summary>
        public int copyID = -1;

        private int Veh_id = -1;


        private int _PLID = -1;
        #endregion

        private IContainer components = null;
        
        #region  " constructors && Dispose "
        #region  " Constructors "
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public dlgVehConsumptionWH()
        {
            InitializeComponent();
        }
        #endregion

        #region  " dlg events "

        /// <summary>
        /// SetTitle reads recID and copyID, so Setup has to run before the dialog is shown for the
        /// title to reflect edit or new.
        /// </summary>
        private void dlgInvoiceADOItem_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            tbKm.Focus();
        }

        /// <summary>
        /// Loads the record when id is not -1, otherwise prefills the date with the server date.
        /// Returns 0 on success and -1 when the query reports a failure or an exception is logged.
        /// </summary>
        public int Setup(int id,int Veh_id,int PLID)
        {
            try
            {
                recID = id;
                _PLID = PLID;
                this.Veh_id = Veh_id;
                if (recID == -1)
                {
                    dpInsert.Value = GV.gv.ServerDate.date_int;
                }
                else
                {
                    // A non-zero Result is treated as failure before any row is read.
                    TDataSetStruct dataSet = DBUtils.GetDataSet("select * from VehConsumptionWH where VehConsumptionWH_id=" + recID, DBUtils.CustomCommandTimeOut_Lock);
                    if (dataSet.BasePackage.Result != 0) return -1;
                    // Takes the first row without a row-count check, so a missing record throws
                    // here and is caught below as -1.
                    DataRow dr = dataSet.dataSet.Tables[0].Rows[0];
                    setfields(dr);
                }
                return 0;
            }
            catch (System.Exception e)
            {
                FileUtils.WriteInLogIMA("dlgVehConsumptionWH.Setup()\n"+e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Km and Wh pass through Functions.MakeDouble into float-typed text boxes, so the same
        /// numeric formatting applies on load and on save.
        /// </summary>
        private void setfields(DataRow dr)
        {
            tbKm.Text = Functions.MakeDouble(dr["Km"]);
            tbWh.Text = Functions.MakeDouble(dr["Wh"]);
            // A null date column leaves the picker at its preceding value.
            if (dr["VehConsumptionWH_Insert_id"] != System.DBNull.Value)
                dpInsert.Value = Convert.ToInt32(dr["VehConsumptionWH_Insert_id"]);
        }
        /// <summary>
        /// Validates Km, chooses update or insert from recID, binds every parameter, and runs the
        /// statement in one transaction.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            
            // A date still at the -1 sentinel falls back to today's server date, so an insert
            // always stores a date.
            if (dpInsert.Value == -1) dpInsert.Value = GV.gv.ServerDate.date_int;
            
            // Only the Km box is required; an empty Wh box is passed on to the parameter as it
            // stands.
            if (tbKm.Text.Trim() == "")
            {
                DialogResult prec = gf.pMessage("Vozidlo je povo¾ené vyplni» nazov. Doplòte nazov a opakujte akciu.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbKm.Focus();
                return;
            }
            // Only one branch assigns the command, so exactly one of the two statements is
            // prepared.
            DbCommand command = null;

            // recID of -1 means insert; the update branch changes only Km and Wh, so the date,
            // vehicle log and PL_ID of an existing record stay as first saved.
            if (recID != -1)
            {
                command = DBUtils.CommandUpdate();
                command.CommandText = "update VehConsumptionWH set " +

"Km=@Km, "+
"Wh=@Wh "+
"where VehConsumptionWH_id=" + recID;
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = "insert into VehConsumptionWH ( " +
"VehicleLog_id, "+
"PL_ID, "+
"Km, "+
"Wh, " +
"VehConsumptionWH_Insert_id "+
" ) values ( "+
"@VehicleLog_id, "+
"@PL_ID, " +
"@Km, "+
"@Wh, "+
"@VehConsumptionWH_Insert_id "+
")";
                command.Parameters.Add(DBUtils.GetDBParamInt32("@VehicleLog_id",this.Veh_id));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PL_ID", _PLID));
            }
            // Bound on both branches although neither statement text names @ModifyUser_id.
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@ModifyUser_id", GV.gv.UserData.ID));
            command.Parameters.Add(DBUtils.GetDBParamDouble("@Km", tbKm.Text));
            command.Parameters.Add(DBUtils.GetDBParamDouble("@Wh", tbWh.Text));
            // After the fallback at the top of this handler, the picker holds either the server
            // date or the user's choice, never the -1 sentinel.
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VehConsumptionWH_Insert_id", (int)dpInsert.Value));

            try
            {
                // BeginTransaction comes first and the command then joins DBUtils.dbTransaction,
                // so ExecuteNonQuery and ReturnPK run in the same transaction that Commit or
                // Rollback closes.
                DBUtils.BeginTransaction();
                command.Transaction = DBUtils.dbTransaction;
                int rows = command.ExecuteNonQuery();
                // For a new row the key is read back inside the same transaction, before commit,
                // so recID then points at the inserted record.
                if (recID == -1) recID = DBUtils.ReturnPK("VehConsumptionWH", "VehConsumptionWH_id");
                TBaseStruct bs = DBUtils.Commit();

                // This flag is cleared only on the success path, after Commit.
                DelRecOnExit = false;
            }
            catch (System.Exception ex)
            {
                TBaseStruct bs1 = DBUtils.Rollback();
                // On a duplicate-key error the dialog stays open with focus on Km; any other error
                // is only logged and the dialog still closes with OK.
                if (Functions.IsDuplicate(ex.Message))
                {
                    bool Focused = tbKm.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("dlgVehConsumptionWH.SaveItem():\n" + ex.Message);
            }
            // Reached both after a successful commit and after a logged non-duplicate failure; the
            // duplicate case has already returned.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region  " designer stuff "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created; the base
            // dialog then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  " components "

        #region  " Windows Form Designer generated code "

        
        
        private pComponents.pSpecialDateTimePicker dpInsert;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox tbWh;
        private pComponents.pLabel pLabel4;
        private pComponents.pTextBox tbKm;


        /// <summary>
        /// dpInsert starts at -1; Setup replaces that for new records, and btnOK_Click falls back
        /// on the server date if it is still -1. Both text boxes are etFloat, reject negatives and
        /// start with a null Value.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehConsumptionWH));
            this.dpInsert = new pComponents.pSpecialDateTimePicker();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.tbWh = new pComponents.pTextBox();
            this.pLabel4 = new pComponents.pLabel();
            this.tbKm = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 171);
            this.pPanel1.Size = new System.Drawing.Size(283, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(73, 1);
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
            // dpInsert
            // 
            this.dpInsert.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dpInsert.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dpInsert.Location = new System.Drawing.Point(12, 32);
            this.dpInsert.Name = "dpInsert";
            this.dpInsert.Size = new System.Drawing.Size(139, 23);
            this.dpInsert.TabIndex = 13;
            this.dpInsert.UseShortTimeFormat = false;
            this.dpInsert.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 11);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(259, 18);
            this.pLabel3.TabIndex = 19;
            this.pLabel3.Text = "DÀtum";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(119, 143);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(32, 18);
            this.pLabel1.TabIndex = 18;
            this.pLabel1.Text = "Wh";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 118);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(259, 18);
            this.pLabel2.TabIndex = 17;
            this.pLabel2.Text = "Spotreba";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // tbWh
            // 
            this.tbWh.BackColor = System.Drawing.Color.White;

            this.tbWh.DefaultValue = double.NaN;
            this.tbWh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWh.Location = new System.Drawing.Point(12, 139);
            this.tbWh.MaxLength = 100;
            this.tbWh.Name = "tbWh";
            this.tbWh.pAllowNegative = false;
            this.tbWh.pColor = System.Drawing.Color.White;
            this.tbWh.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWh.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWh.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWh.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWh.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWh.pText1 = "";
            this.tbWh.pText2 = "";
            this.tbWh.pText3 = "";
            this.tbWh.pType = TEditType.etFloat;
            this.tbWh.Size = new System.Drawing.Size(101, 22);
            this.tbWh.TabIndex = 15;
            this.tbWh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWh.Value = null;
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 64);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(259, 18);
            this.pLabel4.TabIndex = 16;
            this.pLabel4.Text = "Km";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // tbKm
            // 
            this.tbKm.BackColor = System.Drawing.Color.White;

            this.tbKm.DefaultValue = double.NaN;
            this.tbKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbKm.Location = new System.Drawing.Point(12, 85);
            this.tbKm.MaxLength = 100;
            this.tbKm.Name = "tbKm";
            this.tbKm.pAllowNegative = false;
            this.tbKm.pColor = System.Drawing.Color.White;
            this.tbKm.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbKm.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbKm.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbKm.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbKm.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbKm.pText1 = "";
            this.tbKm.pText2 = "";
            this.tbKm.pText3 = "";
            this.tbKm.pType = TEditType.etFloat;
            this.tbKm.Size = new System.Drawing.Size(101, 22);
            this.tbKm.TabIndex = 14;
            this.tbKm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKm.Value = null;
            // 
            // dlgVehConsumptionWH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 207);
            this.ControlBox = true;
            this.Controls.Add(this.dpInsert);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.tbWh);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.tbKm);
            this.Name = "dlgVehConsumptionWH";
            this.Text = "Záznam o spotreby";
            this.Load += new System.EventHandler(this.dlgInvoiceADOItem_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbKm, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.tbWh, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.dpInsert, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #endregion

        #endregion

    }
}
