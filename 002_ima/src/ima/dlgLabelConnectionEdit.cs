/*
 * Loads one label-connection record by id into a small dialog and writes its two extension values
 * back on OK. Setup sets recID, which OnLoad uses for the title and OnOK uses to build the update.
 * Each value has a numeric box that is enabled by its own radio button. While SetDatasetToControls
 * fills the controls, the manualchange flag keeps SetChecks from reacting, so the loaded text is
 * not cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;



using A;
using DatabaseUtils;
using Repository;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgLabelConnectionEdit : dlgBase
	{
        private pTextBox tbLengthExt;
        private pLabel pLabel1;
        private pLabel lblIndexCapsTape;
        private pTextBox tbIndexCapsTape;
        private pLabel pHeader;
        private pRadioButton rbLenExt;
        private pRadioButton rbIndexCapsTape;
        /// <summary>
        /// The value -1 means no record: Setup then returns early and leaves both boxes empty and
        /// disabled.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Stays true only while SetDatasetToControls runs, so radio CheckedChanged events fired by
        /// loading do not clear the boxes.
        /// </summary>
        Boolean manualchange = false;
        private System.ComponentModel.IContainer components = null;

		public dlgLabelConnectionEdit()
		{
			InitializeComponent();
		}

        void OnLoad(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
        }        

        /// <summary>
        /// Returns 0 on success or when id is -1. It returns -1 when the query result is nonzero or
        /// when an exception is logged.
        /// </summary>
        public int Setup(int id)
        {
            // Both boxes start disabled; only a non-null column enables its box below.
            tbLengthExt.Enabled = false;
            tbIndexCapsTape.Enabled = false;    

            TDataSetStruct dataSetStruct;
            DataRow dataRow;
            try
            {
                recID = id;
                if (recID == -1)
                    return 0;

                dataSetStruct = new TDataSetStruct();
                dataSetStruct = DBUtils.GetDataSet(pCode.SELECT_FROM_LABELCONNECTION + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                if (dataSetStruct.BasePackage.Result != 0)
                    return -1;

                // An empty result makes Rows[0] throw, which lands in the catch and returns -1.
                dataRow = dataSetStruct.dataSet.Tables[0].Rows[0];
                SetDatasetToControls(dataRow);
                return 0;
            }
            catch (Exception exp)
            {
                FileUtils.WriteInLogIMA(fConst.DATASET_ERROR_MESSAGE + exp.Message);
                return -1;
            }
            finally
            {
            }
        }

        void SetDatasetToControls(DataRow pdr)
        {
            manualchange = true;  
            // A null column leaves its box empty and its radio unchecked.
            if (pdr[F.LENGTH_EXTENSION] != DBNull.Value)
            {
                tbLengthExt.Text = Functions.MakeDouble(pdr[F.LENGTH_EXTENSION], 0);
                rbLenExt.Checked = true; 
                tbLengthExt.Enabled = true; 
            }

            if (pdr[F.OTHER_EXTENSION] != DBNull.Value)
            {
                tbIndexCapsTape.Text = Functions.MakeDouble(pdr[F.OTHER_EXTENSION], 0);
                rbIndexCapsTape.Checked = true;
                tbIndexCapsTape.Enabled = true;
            }
            // The top label shows the record's DESCRIPTION column.
            lblIndexCapsTape.Text = pdr[F.DESCRIPTION].ToString();
            manualchange = false;
        }   

        private void OnOK(object sender, EventArgs e)
        {
            DbCommand command;
            command = DBUtils.CommandUpdate();
            command.CommandText = pCode.UPDATE_LABELCONNECTION + recID;
            
            // Text for which GetObjValDecimal returns the -1 fallback, such as a box cleared by
            // SetChecks, is stored as NULL rather than a number.
            if (FinFunc.GetObjValDecimal(tbLengthExt.Text, -1) == -1)
                command.Parameters.Add(DBUtils.GetDBParamDecimal(F.LENGTH_EXTENSION, DBNull.Value));
            else
                command.Parameters.Add(DBUtils.GetDBParamDecimal(F.LENGTH_EXTENSION, tbLengthExt.Text));

            if (FinFunc.GetObjValDecimal(tbIndexCapsTape.Text, -1) == -1)
                command.Parameters.Add(DBUtils.GetDBParamDecimal(F.OTHER_EXTENSION, DBNull.Value));
            else
                command.Parameters.Add(DBUtils.GetDBParamDecimal(F.OTHER_EXTENSION, tbIndexCapsTape.Text));

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();
                // The command has to join the shared transaction that BeginTransaction opened
                // before it executes.
                command.Transaction = DBUtils.dbTransaction;
                command.ExecuteNonQuery();

                TBaseStruct Result = DBUtils.Commit();
                if (Result.Result != 0)
                    throw new Exception("Commit failed");

                // Runs only after Commit succeeds; on an exception or a failed commit the dialog
                // stays open with no DialogResult.
                DelRecOnExit = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception exc)
            {
                // Runs for any exception, including a failed commit. The error is logged and the
                // dialog stays open.
                TBaseStruct Result = DBUtils.Rollback();
                FileUtils.WriteInLogIMA(pCode.SQL_ERROR_MESSAGE + exc.Message);
            }            
        }

        /// <summary>
        /// Handles CheckedChanged for both radios. Only the checked radio's box is enabled, and the
        /// other box is cleared. OnOK then saves a value for the enabled box and NULL for the
        /// cleared one.
        /// </summary>
        private void SetChecks(object sender, EventArgs e)
        {
            if (manualchange)
                return;
            tbIndexCapsTape.Enabled = rbIndexCapsTape.Checked;
            tbLengthExt.Enabled = rbLenExt.Checked;
            if (!rbLenExt.Checked)
                tbLengthExt.Clear();
            if (!rbIndexCapsTape.Checked)
                tbIndexCapsTape.Clear();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region "Generated code"

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgLabelConnectionEdit));
            tbLengthExt = new pComponents.pTextBox();
            pLabel1 = new pComponents.pLabel();
            lblIndexCapsTape = new pComponents.pLabel();
            tbIndexCapsTape = new pComponents.pTextBox();
            pHeader = new pComponents.pLabel();
            rbLenExt = new pComponents.pRadioButton();
            rbIndexCapsTape = new pComponents.pRadioButton();
            pPanel1.SuspendLayout();
            pPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // pPanel1
            // 
            pPanel1.Location = new System.Drawing.Point(0, 89);
            pPanel1.Size = new System.Drawing.Size(416, 36);
            // 
            // btnOK
            // 
            btnOK.Click += new EventHandler(OnOK);
            // 
            // pPanel3
            // 
            pPanel3.Location = new System.Drawing.Point(216, 1);
            // 
            // imlGridMenu
            // 
            imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
            imlGridMenu.Images.SetKeyName(0, "");
            imlGridMenu.Images.SetKeyName(1, "");
            imlGridMenu.Images.SetKeyName(2, "");
            imlGridMenu.Images.SetKeyName(3, "");
            imlGridMenu.Images.SetKeyName(4, "");
            // 
            // tbLengthExt
            // 
            tbLengthExt.BackColor = System.Drawing.Color.White;
            tbLengthExt.DefaultValue = double.NaN;
            tbLengthExt.Font = new System.Drawing.Font("Tahoma", 9F);
            tbLengthExt.Location = new System.Drawing.Point(52, 57);
            tbLengthExt.Name = "tbLengthExt";
            tbLengthExt.pAllowNegative = false;
            tbLengthExt.pColor = System.Drawing.Color.White;
            tbLengthExt.pFont = new System.Drawing.Font("Tahoma", 9F);
            tbLengthExt.pNegativeColor = System.Drawing.Color.MistyRose;
            tbLengthExt.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            tbLengthExt.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbLengthExt.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            tbLengthExt.pText1 = "";
            tbLengthExt.pText2 = "";
            tbLengthExt.pText3 = "";
            tbLengthExt.pType = TEditType.etFloat;
            tbLengthExt.Size = new System.Drawing.Size(100, 22);
            tbLengthExt.TabIndex = 4;
            tbLengthExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbLengthExt.Value = null;
            // 
            // pLabel1
            // 
            pLabel1.Int1 = 0;
            pLabel1.Location = new System.Drawing.Point(52, 38);
            pLabel1.Name = "pLabel1";
            pLabel1.pText1 = "";
            pLabel1.pText2 = "";
            pLabel1.pText3 = "";
            pLabel1.Size = new System.Drawing.Size(100, 16);
            pLabel1.TabIndex = 5;
            pLabel1.Text = "Length";
            pLabel1.UseCompatibleTextRendering = true;
            // 
            // lblIndexCapsTape
            // 
            lblIndexCapsTape.ForeColor = System.Drawing.Color.OrangeRed;
            lblIndexCapsTape.Int1 = 0;
            lblIndexCapsTape.Location = new System.Drawing.Point(12, 9);
            lblIndexCapsTape.Name = "lblIndexCapsTape";
            lblIndexCapsTape.pText1 = "";
            lblIndexCapsTape.pText2 = "";
            lblIndexCapsTape.pText3 = "";
            lblIndexCapsTape.Size = new System.Drawing.Size(375, 16);
            lblIndexCapsTape.TabIndex = 6;
            lblIndexCapsTape.Text = "Length";
            lblIndexCapsTape.UseCompatibleTextRendering = true;
            // 
            // tbIndexCapsTape
            // 
            tbIndexCapsTape.BackColor = System.Drawing.Color.White;
            tbIndexCapsTape.DefaultValue = double.NaN;
            tbIndexCapsTape.Font = new System.Drawing.Font("Tahoma", 9F);
            tbIndexCapsTape.Location = new System.Drawing.Point(206, 57);
            tbIndexCapsTape.Name = "tbIndexCapsTape";
            tbIndexCapsTape.pAllowNegative = false;
            tbIndexCapsTape.pColor = System.Drawing.Color.White;
            tbIndexCapsTape.pFont = new System.Drawing.Font("Tahoma", 9F);
            tbIndexCapsTape.pNegativeColor = System.Drawing.Color.MistyRose;
            tbIndexCapsTape.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            tbIndexCapsTape.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tbIndexCapsTape.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            tbIndexCapsTape.pText1 = "";
            tbIndexCapsTape.pText2 = "";
            tbIndexCapsTape.pText3 = "";
            tbIndexCapsTape.pType = TEditType.etFloat;
            tbIndexCapsTape.Size = new System.Drawing.Size(100, 22);
            tbIndexCapsTape.TabIndex = 7;
            tbIndexCapsTape.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbIndexCapsTape.Value = null;
            // 
            // pHeader
            // 
            pHeader.Int1 = 0;
            pHeader.Location = new System.Drawing.Point(206, 38);
            pHeader.Name = "pLabel3";
            pHeader.pText1 = "";
            pHeader.pText2 = "";
            pHeader.pText3 = "";
            pHeader.Size = new System.Drawing.Size(100, 16);
            pHeader.TabIndex = 8;
            pHeader.Text = "Header";
            pHeader.UseCompatibleTextRendering = true;
            // 
            // rbLenExt
            // 
            rbLenExt.AutoSize = true;
            rbLenExt.Location = new System.Drawing.Point(32, 62);
            rbLenExt.Name = "rbLenExt";
            rbLenExt.Size = new System.Drawing.Size(14, 13);
            rbLenExt.TabIndex = 9;
            rbLenExt.TabStop = true;
            rbLenExt.UseVisualStyleBackColor = true;
            rbLenExt.CheckedChanged += new EventHandler(SetChecks);
            // 
            // rbIndexCapsTape
            // 
            rbIndexCapsTape.AutoSize = true;
            rbIndexCapsTape.Location = new System.Drawing.Point(186, 62);
            rbIndexCapsTape.Name = "rbIndexCapsTape";
            rbIndexCapsTape.Size = new System.Drawing.Size(14, 13);
            rbIndexCapsTape.TabIndex = 10;
            rbIndexCapsTape.TabStop = true;
            rbIndexCapsTape.UseVisualStyleBackColor = true;
            rbIndexCapsTape.CheckedChanged += new EventHandler(SetChecks);
            // 
            // dlgLabelConnectionEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(416, 125);
            ControlBox = true;
            Controls.Add(rbIndexCapsTape);
            Controls.Add(rbLenExt);
            Controls.Add(tbIndexCapsTape);
            Controls.Add(pHeader);
            Controls.Add(lblIndexCapsTape);
            Controls.Add(tbLengthExt);
            Controls.Add(pLabel1);
            Name = "dlgLabelConnectionEdit";
            Text = "Edit Own Tape and Caps";
            Load += new EventHandler(OnLoad);
            Controls.SetChildIndex(pPanel1, 0);
            Controls.SetChildIndex(pLabel1, 0);
            Controls.SetChildIndex(tbLengthExt, 0);
            Controls.SetChildIndex(lblIndexCapsTape, 0);
            Controls.SetChildIndex(pHeader, 0);
            Controls.SetChildIndex(tbIndexCapsTape, 0);
            Controls.SetChildIndex(rbLenExt, 0);
            Controls.SetChildIndex(rbIndexCapsTape, 0);
            pPanel1.ResumeLayout(false);
            pPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion // Generated code
    }

}
