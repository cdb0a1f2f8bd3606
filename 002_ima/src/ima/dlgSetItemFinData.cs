/*
 * A dialog that edits three lookup references of one poc_prev row: the FROM and TO transfer ids
 * and the budget type in druh_rozpoctu. Setup fills the three combo boxes from their lookup
 * tables, selects the row's current values and keeps a snapshot of the row as the history
 * baseline. On OK, one transaction updates the row, deletes the row's existing historie_poc_prev
 * entries and calls History.UpdateHistory, then commits or rolls back. Setup must run before the
 * dialog is shown, because RecID and the snapshot both come from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utils;
using FastReport;
using DBUtils = DatabaseUtils.DBUtils;
using ImaCommonSettings;
using PDataSetStruct = Utils.Definitions.TDataSetStruct;

namespace ima
{
    public class dlgSetItemFinData : Repository.dlgBase
    {
        private pComponents.pComboBox cbType;
        private pComponents.pLabel lblType;
        private pComponents.pComboBox cbTo;
        private pComponents.pLabel lblTo;
        private pComponents.pComboBox cbFrom;
        private pComponents.pLabel lblFrom;

        /// <summary>
        /// Stays -1 until Setup sets it; the update, the history delete and MasterSelect all use it
        /// as the row id.
        /// </summary>
        public int RecID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgSetItemFinData()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns 0 on success and -1 if the row query reports a nonzero Result or anything
        /// throws; failures are only logged. Each combo query adds a row with key 0 and an empty
        /// description, so a row without a value can still be shown.
        /// </summary>
        public int Setup(int recID)
        {
            try
            {
                RecID = recID;
                Functions.FillCombo(cbFrom, "IDPREVODU", "POPIS_PREVODU", "select 0 as IDPREVODU, '' as POPIS_PREVODU union all select b.IDPREVODU, b.POPIS_PREVODU from EO1001_BUD_PREVODY b order by 2", false, true);
                Functions.FillCombo(cbTo, "IDPREVODU", "POPIS_PREVODU", "select 0 as IDPREVODU, '' as POPIS_PREVODU union all select b.IDPREVODU, b.POPIS_PREVODU from EO1001_BUD_PREVODY b order by 2", false, true);
                Functions.FillCombo(cbType, "id", "nazev", "select 0 as id, '' as nazev union all select b.id, b.nazev from zf_rozp_druhy b order by 2", false, true);
                PDataSetStruct dsInputs = DBUtils.GetDataSet(string.Format("select * from poc_prev where id = {0}", recID.ToString()), DBUtils.CustomCommandTimeOut_Lock);
                if (dsInputs.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("SetItemFinData - Chyba pri ziskani dat: " + dsInputs.BasePackage.LogMessage);
                    return -1;
                }
                // Takes the first row without checking the count, so an id with no row throws and
                // is returned as -1 by the catch below.
                System.Data.DataRow rw = dsInputs.dataSet.Tables[0].Rows[0];

                Functions.SetComboValue(cbFrom, rw["FROM"]);
                Functions.SetComboValue(cbTo, rw["TO"]);
                Functions.SetComboValue(cbType, rw["druh_rozpoctu"]);

                // The snapshot has to be taken here, before any edit, because btnOK_Click passes
                // it to History.UpdateHistory as the original state.
                SetHistoryDataSetOrig();
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("SetItemFinData - Chyba pri ziskani dat: " + ex.Message);
                return -1;
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            System.Data.Common.DbCommand cmd = DBUtils.CommandUpdate();
            cmd.CommandText = string.Format("update poc_prev set `FROM` = @FROM, `TO` = @TO, druh_rozpoctu = @druh where id = {0}", RecID);
            int p1 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@FROM",Functions.ComboSelValue(cbFrom)));
            int p2 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TO", Functions.ComboSelValue(cbTo)));
            int p3 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@druh", Functions.ComboSelValue(cbType)));

            try
            {
                // The update, the delete and the history write below share this one transaction,
                // so a rollback undoes all three.
                Definitions.TTransactionStruct ts = DBUtils.BeginTransaction();
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;

                int ret = cmd.ExecuteNonQuery();
                // Reuses the same command object to remove the record's history rows, matched on
                // id_pokl, before the history is written again.
                cmd.CommandText = "delete from historie_poc_prev where id_pokl = " + RecID.ToString();
                cmd.Parameters.Clear();
                p1 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@druh", Functions.ComboSelValue(cbType)));
                p2 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@FROM", Functions.ComboSelValue(cbFrom)));
                p3 = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@TO", Functions.ComboSelValue(cbTo)));
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;

                int ret2 = cmd.ExecuteNonQuery();

                // Maps each stored column (FROM, TO, druh_rozpoctu) to a lookup table and key
                // column for the history write.
                History.JoinData jdata = new History.JoinData(new History.JoinedColumn[]
                {   new History.JoinedColumn("EO1001_BUD_PREVODY","IDPREVODU",  "id","FROM"),   
                    new History.JoinedColumn("EO1001_BUD_PREVODY","IDPREVODU",  "id","TO"),
                    new History.JoinedColumn("ZF_ROZP_DRUHY", "id","id", "druh_rozpoctu")

                });

                // Gets the pre-edit snapshot from Setup and the MasterSelect query for the current
                // row.
                bool ok = History.UpdateHistory("POC_PREV", "historie_poc_prev", RecID, dsHistoryOrig, MasterSelect(), jdata);

                // On failure both statements are rolled back and an error box is shown; the return
                // skips setting DialogResult, so the dialog stays open.
                if (!ok)
                {
                    Definitions.TBaseStruct be = DBUtils.Rollback();
                    DialogResult _res = global::Utils.gf.pMessage("Chyba v ukládání historie", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return;
                }
                Definitions.TBaseStruct bs = DBUtils.Commit();
                // Cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                global::Utils.Definitions.TBaseStruct ts = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Chyba při ukládání dat v dlgSetItemFinData : " + ex.Message);
            }

            

            this.DialogResult = DialogResult.OK;
        }

        private void SetHistoryDataSetOrig()
        { 
            PDataSetStruct dsData;
            dsData = new PDataSetStruct();

            // Reads through MasterSelect, so the baseline and the query later handed to
            // UpdateHistory select the same row.
            dsData = DBUtils.GetDataSet(MasterSelect(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
            this.dsHistoryOrig = dsData.dataSet;
        }


        /// <summary>
        /// For RecID 42 this gives "select * from poc_prev where id = 42".
        /// </summary>
        private string MasterSelect()
        {
            return string.Format("select * from poc_prev where id = {0}", RecID.ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three labelled drop-down-list combos side by side above the inherited panel
        /// pPanel1, and wires btnOK to btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbType = new pComponents.pComboBox();
            this.lblType = new pComponents.pLabel();
            this.cbTo = new pComponents.pComboBox();
            this.lblTo = new pComponents.pLabel();
            this.cbFrom = new pComponents.pComboBox();
            this.lblFrom = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 59);
            this.pPanel1.Size = new System.Drawing.Size(617, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(417, 1);
            // 
            // cbType
            // 
            this.cbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Location = new System.Drawing.Point(376, 27);
            this.cbType.Name = "cbType";
            this.cbType.SearchValueResetInterval = 2000D;
            this.cbType.Size = new System.Drawing.Size(234, 22);
            this.cbType.TabIndex = 137;
            this.cbType.Tag = "Druh rozpočtu";
            this.cbType.TranslateIt = false;
            // 
            // lblType
            // 
            this.lblType.Int1 = 0;
            this.lblType.Location = new System.Drawing.Point(376, 8);
            this.lblType.Name = "lblType";
            this.lblType.pText1 = "";
            this.lblType.pText2 = "";
            this.lblType.pText3 = "";
            this.lblType.Size = new System.Drawing.Size(168, 16);
            this.lblType.TabIndex = 140;
            this.lblType.Text = "Druh rozpočtu";
            this.lblType.UseCompatibleTextRendering = true;
            // 
            // cbTo
            // 
            this.cbTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTo.FormattingEnabled = true;
            this.cbTo.Location = new System.Drawing.Point(195, 27);
            this.cbTo.Name = "cbTo";
            this.cbTo.SearchValueResetInterval = 2000D;
            this.cbTo.Size = new System.Drawing.Size(168, 22);
            this.cbTo.TabIndex = 136;
            this.cbTo.Tag = "Do převodu";
            this.cbTo.TranslateIt = false;
            // 
            // lblTo
            // 
            this.lblTo.Int1 = 0;
            this.lblTo.Location = new System.Drawing.Point(195, 8);
            this.lblTo.Name = "lblTo";
            this.lblTo.pText1 = "";
            this.lblTo.pText2 = "";
            this.lblTo.pText3 = "";
            this.lblTo.Size = new System.Drawing.Size(168, 16);
            this.lblTo.TabIndex = 139;
            this.lblTo.Tag = "";
            this.lblTo.Text = "Do převodu";
            this.lblTo.UseCompatibleTextRendering = true;
            // 
            // cbFrom
            // 
            this.cbFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFrom.FormattingEnabled = true;
            this.cbFrom.Location = new System.Drawing.Point(12, 27);
            this.cbFrom.Name = "cbFrom";
            this.cbFrom.SearchValueResetInterval = 2000D;
            this.cbFrom.Size = new System.Drawing.Size(168, 22);
            this.cbFrom.TabIndex = 135;
            this.cbFrom.Tag = "Z převodu";
            this.cbFrom.TranslateIt = false;
            // 
            // lblFrom
            // 
            this.lblFrom.Int1 = 0;
            this.lblFrom.Location = new System.Drawing.Point(12, 8);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.pText1 = "";
            this.lblFrom.pText2 = "";
            this.lblFrom.pText3 = "";
            this.lblFrom.Size = new System.Drawing.Size(168, 16);
            this.lblFrom.TabIndex = 138;
            this.lblFrom.Tag = "";
            this.lblFrom.Text = "Z převodu";
            this.lblFrom.UseCompatibleTextRendering = true;
            // 
            // dlgSetItemFinData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 95);
            this.ControlBox = true;
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cbTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.cbFrom);
            this.Controls.Add(this.lblFrom);
            this.Name = "dlgSetItemFinData";
            this.Text = "Finanční údaje položky";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblFrom, 0);
            this.Controls.SetChildIndex(this.cbFrom, 0);
            this.Controls.SetChildIndex(this.lblTo, 0);
            this.Controls.SetChildIndex(this.cbTo, 0);
            this.Controls.SetChildIndex(this.lblType, 0);
            this.Controls.SetChildIndex(this.cbType, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }


    }
}
