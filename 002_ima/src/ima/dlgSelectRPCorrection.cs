/*
 * Edits the responsible area of a correction record, either updating an existing row or inserting
 * a new one. The caller sets routeID and planID, then calls Setup with the record key or -1 to
 * fill the area list and preselect the stored area. The OK handler rejects a selection below 1. It
 * then builds an UPDATE keyed by recID or an INSERT that also carries the current user, adds
 * route, plan and area parameters to either one, and runs it in a transaction. After an insert
 * recID holds the new key, and DialogResult becomes OK only after a successful commit.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using ImaRemoteObjects;
using System.Data.Common;



namespace ima
{
    public partial class dlgSelectRPCorrection : Repository.dlgBase
    {
        private pLabel pLabel1;
        private pComboBox cbResponsibleArea;
        /// <summary>
        /// -1 means a new record; after a successful insert it holds the new primary key.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Only passed to SetTitle on load.
        /// </summary>
        public int copyID = -1;
        /// <summary>
        /// Sent as a parameter on both insert and update, so it must be set before OK is pressed.
        /// </summary>
        public int routeID = -1;
        public int planID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgSelectRPCorrection()
        {
            InitializeComponent();
        }

        private void dlgSelectRPCorrection_Load(object sender, System.EventArgs e)
        {
            SetTitle(recID, copyID);
            cbResponsibleArea.Focus();
          
        }

        /// <summary>
        /// Returns 0 on success and -1 when the query reports failure or anything throws.
        /// </summary>
        public int Setup(int id)
        {
            try
            {
                recID = id;

                Functions.FillCombo(cbResponsibleArea, A._Todos, A.Area, A.INNERJOIN_RESPONSIBLEAREAS + GV.gv.IMA_MainDBName + A.ORDERBYAREA, false, true);

                // For a new record nothing is loaded and the combo keeps its initial selection.
                if (recID != -1)
                {
                    TDataSetStruct pos = DatabaseUtils.DBUtils.GetDataSet(A.SQL_RESPONSIBLE_AREAS_CORRECTION + recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);

                    if (pos.BasePackage.Result != 0)
                        return -1;

                    // An empty result throws here, and the catch below turns that into -1.
                    DataRow ds = pos.dataSet.Tables[0].Rows[0];


                    GetFieldValues(ds);

                }
                return 0;
            }
            catch (Exception e)
            {
                // Rolls back whatever transaction DBUtils has open, then logs the error.
                TBaseStruct rs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(A.ERROR + e.Message);
                return -1;
            }
        }

        private void GetFieldValues(DataRow ds)
        {

            Functions.SetComboValue(cbResponsibleArea, ds[A.ZONE_ID]);
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            // No area counts as chosen when the selected value is below 1; the warning keeps the
            // dialog open with the combo focused.
            if (Functions.ComboSelValue(cbResponsibleArea) < 1)
            {
                DialogResult res = gf.pMessage(A.LAWCORRECTCOLLAORATOR, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

                cbResponsibleArea.Focus();

                return;
            }
            else
            {
                DbCommand command = null;

                // The record key is appended to the update text rather than passed as a parameter;
                // only the insert adds the user id.
                if (recID != -1)
                {
                    command = DBUtils.CommandUpdate();
                    command.CommandText = A.SQL_UPDATE_RESPCORRECTION + recID.ToString();
                }
                else
                {
                    command = DBUtils.CommandInsert();
                    command.CommandText = A.SQL_INSERT_RESPONSIBLE_AREAS_CORRECTION;
                    command.Parameters.Add(DBUtils.GetDBParamInt32(A.USER_ID, GV.gv.UserData.ID));
                }

                // Added after the branch so both the update and the insert receive route, plan and
                // area.
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.LAWCORRECTROUTE, routeID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.LAWCORRECTPLAN, planID));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.LAWCORRECTAREA, Functions.ComboSelValue(cbResponsibleArea)));

                try
                {
                    TTransactionStruct ts = DBUtils.BeginTransaction();

                    // Commands bind to the transaction DBUtils holds, which is the one its Commit
                    // and Rollback act on.
                    command.Transaction = DBUtils.dbTransaction;

                    command.ExecuteNonQuery();

                    // Si id = -1 es que hemos hecho una inserción y por
                    // tanto tenemos que recuperar el PK de lo que acabamos
                    // de insertar
                    if (recID == -1)
                        recID = DBUtils.ReturnPK(A.ANYMESSYIDENTIFIER, A.REPEATABLEIDENTIFICATION);

                    // Commit follows ReturnPK, so the new key is read inside the same transaction
                    // as the insert.
                    DBUtils.Commit();

                    // Reached only after a successful commit; on any error this flag is left
                    // unchanged.
                    DelRecOnExit = false;

                }
                catch (Exception ex)
                {
                    // Runs before the error is classified, so no partial write survives either
                    // branch.
                    TBaseStruct rs = DBUtils.Rollback();

                    // On a duplicate the dialog stays open for another choice; any other error is
                    // logged and the dialog stays open without returning OK.
                    if (Functions.IsDuplicate(ex.Message))
                    {
                        bool succeded = cbResponsibleArea.Focus();
                        return;
                    }
                    FileUtils.WriteInLogIMA(A.ERROR + ex.Message);
                    return;
                }

                // Reached only when execution and commit both succeeded.
                DialogResult = DialogResult.OK;
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSelectRPCorrection));
            this.pLabel1 = new pComponents.pLabel();
            this.cbResponsibleArea = new pComponents.pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 67);
            this.pPanel1.Size = new System.Drawing.Size(349, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(139, 1);
            // 
            // grs
            // 
            this.grs.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // grsWhite
            // 
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "commit.ico");
            this.imlGridMenu.Images.SetKeyName(1, "rows.ICO");
            this.imlGridMenu.Images.SetKeyName(2, "pdf.ico");
            this.imlGridMenu.Images.SetKeyName(3, "rtf.ico");
            this.imlGridMenu.Images.SetKeyName(4, "rowtick.ico");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(200, 16);
            this.pLabel1.TabIndex = 25;
            this.pLabel1.Text = "Nueva área de reponsabilidad";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbResponsibleArea
            // 
            this.cbResponsibleArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbResponsibleArea.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbResponsibleArea.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbResponsibleArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResponsibleArea.FormattingEnabled = true;
            this.cbResponsibleArea.Location = new System.Drawing.Point(12, 28);
            this.cbResponsibleArea.Name = "cbResponsibleArea";
            this.cbResponsibleArea.Size = new System.Drawing.Size(325, 22);
            this.cbResponsibleArea.TabIndex = 26;
            this.cbResponsibleArea.TranslateIt = false;
            // 
            // dlgSelectRPCorrection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 103);
            this.ControlBox = true;
            this.Controls.Add(this.cbResponsibleArea);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgSelectRPCorrection";
            this.Text = "Selección área de responsabilidad";
            this.Load += new System.EventHandler(this.dlgSelectRPCorrection_Load);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cbResponsibleArea, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
