/*
 * Shows a small form for entering one weight in kilograms for a vehicle, either adding a row to
 * TCVehiclesAxisWeight or editing an existing one. The caller runs Setup first. Setup checks
 * insert rights and, when the id is not -1, loads the stored weight. The Load handler then sets
 * the title from recID and copyID. recID is the shared state: -1 means add, any other value means
 * edit, and after a successful insert it holds the new key. btnOK_Click writes the value inside a
 * transaction and sets DialogResult.OK only after the commit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using ima.Properties;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pComponents;

namespace ima
{
    public class dlgVehAxisWeight : Repository.dlgBase
    {
        private pLabel pLabel4;
        private pTextBox txtWeight;
        private pLabel pLabel1;

        public int recID = -1;
        public int copyID = -1;
        public int vehID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgVehAxisWeight()
        {
            InitializeComponent();
        }

        private void dlgVehAxisWeight_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            this.txtWeight.Focus();
        }

        /// <summary>
        /// Returns 0 when the dialog is ready, -3 when the user lacks insert rights on cTCVehicle,
        /// and -1 when loading fails or throws. The rights check runs for edits too.
        /// </summary>
        public int Setup(int id, int VehID)
        {			
			try 
			{
				recID = id;
                vehID = VehID;

				// Verifica os direitos de inclusão
				if (!Functions.GetRightValue("cTCVehicle", Functions.RightValues.CanInsert)) 
				{
					gf.pMessage(GV.gv.DialogNoPermission, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
					return -3;
				}
				// se a ação corresponde a alteração, carregar os dados do registo a alterar
				if (recID != -1)
				{
                    TDataSetStruct result = DBUtils.GetDataSet("EXEC spTCVehAxisWeight " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (result.BasePackage.Result != 0) return -1;

                    // Only the first row of the first table is read, and SetDataSet takes its
                    // Weight column.
                    DataRow dr = result.dataSet.Tables[0].Rows[0];
                    SetDataSet(dr);
                }
				return 0;                 
			} 
			catch(Exception ex)
			{
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgVehAxisWeight.Setup. " + ex.Message);
				return -1;
			}
        }

        private void SetDataSet(System.Data.DataRow dr)
        {
            // A DBNull weight leaves the box unchanged from its designer state.
            if (dr["Weight"] != DBNull.Value) this.txtWeight.Value = Convert.ToDouble(dr["Weight"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only blank input is rejected here; the box itself is configured for floats with
            // negatives disallowed.
            if (txtWeight.Text.Trim() == "")
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                txtWeight.Focus();
                return;
            }

            System.Data.Common.DbCommand cmd = null;

            // editar
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE TCVehiclesAxisWeight SET Weight = @PWeight WHERE RecID = " + recID.ToString();
            }
            // adicionar
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"INSERT INTO TCVehiclesAxisWeight (VehID, Weight) 
												VALUES (@PVehID, @PWeight)";
            }

            // Both parameters are added for either command. The UPDATE text uses only @PWeight and
            // keys the row by recID placed directly in the string.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@PVehID", vehID));
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("@PWeight", txtWeight.Text));
            

            // executar o comando SQL
            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int result = cmd.ExecuteNonQuery();

                // The new key is read before Commit, while the insert's transaction is still open.
                if (recID == -1)
                    recID = DBUtils.ReturnPK("SELECT MAX(RecID) FROM TCVehiclesAxisWeight", "SELECT @@IDENTITY");

                TBaseStruct res = DBUtils.Commit();

                // This is cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // Rollback runs first for every failure, so both branches below leave the dialog
                // open with nothing from this attempt kept.
                TBaseStruct ident_result = DBUtils.Rollback();
                // Erro entrada duplicada
                if (Functions.IsDuplicate(ex.Message))
                {
                    txtWeight.Focus();
                    return;
                }

                // Any other failure is logged after rollback and the dialog stays open.
                FileUtils.WriteInLogIMA("dlgAxles.btnOK_Click. " + ex.Message);
                return;

            }
            // fechar o dialogo com sucesso
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a float weight box, a "Kg" label beside it, and the wiring of the OK
        /// click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehAxisWeight));
            this.pLabel4 = new pComponents.pLabel();
            this.txtWeight = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 55);
            this.pPanel1.Size = new System.Drawing.Size(222, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(12, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "imprimir1.GIF");
            this.imlGridMenu.Images.SetKeyName(4, "sort1.gif");
            // 
            // pLabel4
            // 
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(12, 9);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(200, 15);
            this.pLabel4.TabIndex = 5;
            this.pLabel4.Text = "Peso";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // txtWeight
            // 
            this.txtWeight.BackColor = System.Drawing.Color.White;
            this.txtWeight.DefaultValue = double.NaN;
            this.txtWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtWeight.Location = new System.Drawing.Point(12, 27);
            this.txtWeight.MaxLength = 225;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.pAllowNegative = false;
            this.txtWeight.pColor = System.Drawing.Color.White;
            this.txtWeight.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtWeight.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtWeight.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtWeight.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtWeight.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtWeight.pText1 = "";
            this.txtWeight.pText2 = "";
            this.txtWeight.pText3 = "";
            this.txtWeight.pType = TEditType.etFloat;
            this.txtWeight.Size = new System.Drawing.Size(87, 22);
            this.txtWeight.TabIndex = 4;
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeight.Value = null;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(105, 30);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(19, 15);
            this.pLabel1.TabIndex = 5;
            this.pLabel1.Text = "Kg";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgVehAxisWeight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 91);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.txtWeight);
            this.Name = "dlgVehAxisWeight";
            this.Text = "Peso";
            this.Load += new System.EventHandler(this.dlgVehAxisWeight_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txtWeight, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
