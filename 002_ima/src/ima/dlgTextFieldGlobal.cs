/*
 * Loads one rich-text field of one table row into the editor and writes the edited RTF back to the
 * same row when OK is pressed. Setup must run before the dialog is shown, because it stores the
 * table, field, id column and row id that btnOK_Click reuses for the UPDATE. With SkipSave set,
 * nothing is read or written, and OK only closes the dialog, leaving the caller to read reText.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Drawing;
using pCommon;
using System.ComponentModel;
using DatabaseUtils;
using Utils.Definitions;
using Repository;
namespace ima
{
    public class dlgTextFieldGlobal : dlgBase
    {
        public ucRichEdit reText;
        string
            mTableName = "",
            mFieldName = "";
        int mRecID = -1;
        string mIDFieldName = "";
        public Boolean SkipSave = false;

        #region IMA GENERATED CODE
        private IContainer components = null;
        public dlgTextFieldGlobal()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTextFieldGlobal));
            this.reText = new ima.ucRichEdit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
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
            // reText
            // 
            this.reText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.reText.Location = new System.Drawing.Point(0, 0);
            this.reText.Name = "reText";
            this.reText.Padding = new System.Windows.Forms.Padding(1);
            this.reText.Rtf = "{\\rtf1\\ansi\\ansicpg1257\\deff0{\\fonttbl{\\f0\\fnil\\fcharset186{\\*\\fname Microsoft Sa" +
                "ns Serif;}Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\lang1063\\f0\\fs17 {\\par" +
                "}\r\n";
            this.reText.SelectedText = "";
            this.reText.Size = new System.Drawing.Size(668, 446);
            this.reText.TabIndex = 117;
            // 
            // dlgTextFieldGlobal
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.reText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgTextFieldGlobal";
            this.SaveSettings = true;
            this.Text = "dlgTextFieldGlobal";
            this.Load += new System.EventHandler(this.dlgTextFieldGlobal_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.reText, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region IMA CODE

        /// <summary>
        /// Returns 0 on success, including skip mode. Returns -1 after logging any failure, for
        /// example when RecID matches no row and Rows[0] throws.
        /// </summary>
        public int Setup(string TableName, string FieldName, string IDFieldName, int RecID, string DialogHeader, Boolean skipSave = false)
        {
            try
            {
                mTableName = TableName;
                mFieldName = FieldName;
                mRecID = RecID;
                mIDFieldName = IDFieldName;
                this.Text = DialogHeader;
                SkipSave = skipSave;
                // In skip mode the editor keeps whatever it already holds.
                if (skipSave)
                {
                    return 0;
                }

                String sqlSelectFOAchieved = "select {0} from {1} where {2} = {3}";
                sqlSelectFOAchieved = String.Format(sqlSelectFOAchieved, FieldName, mTableName, IDFieldName, mRecID );
                TDataSetStruct data = DBUtils.GetDataSet(sqlSelectFOAchieved);

                // Only the first returned row is used, and the value is read by the same field
                // name that was selected.
                Functions.SetRtfValue(reText.rtbDoc, data.dataSet.Tables[0].Rows[0][FieldName]);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA(String.Format("Klaida Setup WriteTextToDatabase ({0}) ({1}) ({2}) {3}", TableName, FieldName, RecID, ex.Message));
                return -1;
            }

        }

        void btnOK_Click(object sender, EventArgs e)
        {
            if (SkipSave)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
            DbCommand dmlCommand = null;
            dmlCommand = DBUtils.CommandUpdate();
            // The statement has one positional "?" marker, so the single parameter added next
            // supplies the editor's full RTF markup as the new value.
            dmlCommand.CommandText = string.Format("UPDATE {0}  SET {1} = ? WHERE {2} = {3}",
                mTableName, mFieldName, mIDFieldName, mRecID);
            dmlCommand.Parameters.Add(DBUtils.GetDBParamString(string.Format("@{0}", mFieldName), reText.Rtf));

            try
            {
                // The update runs inside the shared DBUtils transaction and is committed there. On
                // failure it is rolled back and logged, and the method returns without setting
                // DialogResult, so the dialog stays open.
                dmlCommand.Transaction = (DbTransaction)DBUtils.dbTransaction;
                int count = dmlCommand.ExecuteNonQuery();
                DBUtils.Commit();
            }
            catch (Exception ex)
            {
                TBaseStruct trollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Klaida WriteLongTextIntArrayKTL " + ex.Message);
                return;
            }

            this.DialogResult = DialogResult.OK;
            }
        }
        void dlgTextFieldGlobal_Load(object sender, EventArgs e)
        {
            // Focus goes to the inner editor control so typing can start at once.
            reText.re.Focus();
        }
        #endregion
    }
}
