/*
 * Dialog that creates or edits one Ponuka_LINE row, a name plus an RTF description, belonging to a
 * quotation. The caller runs Setup with the row id (-1 for a new row) and the quotation id before
 * showing the dialog. Setup checks the insert right and, for an existing id, loads the row into
 * the controls. On OK the handler checks the description is non-empty and the name is unique
 * within the quotation. It then runs an update or insert in one transaction, and DialogResult
 * becomes OK only after the commit succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;
using Repository;
using pComponents;
using DatabaseUtils;

namespace ima
{
    public class dlgQuotationLine : dlgBase
    {
        private pLabel lblName;
        private pTextBox txtName;
        private pLabel lblDescription;
        private ucRichEdit reDescription;

        /// <summary>
        /// -1 marks a new row; after a successful insert it holds the generated key, which the
        /// caller can read.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        public int quotationID = -1;


        #region Konstruktor
        public dlgQuotationLine()
        {
            InitializeComponent();
        }
        #endregion

        private void dlgQuotationLine_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);

            this.txtName.Focus();
        }

        /// <summary>
        /// Returns 0 on success or for a new row, -3 after warning about a missing insert right,
        /// and -1 when loading fails or throws. The rights check runs before the id test, so
        /// editing also needs the insert right.
        /// </summary>
        public int Setup(int id, int QuotationID)
        {
            try
            {
                this.recID = id;
                quotationID = QuotationID;

                // prava
                if (!Functions.GetRightValue("Ponuka_LINE", Functions.RightValues.CanInsert))
                {
                    DialogResult r = gf.pMessage("Nemate prava pre pridanie nového riadku ponuky.",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (recID == -1)
                    return 0;

                // priradi udaje ak mame co
                TDataSetStruct dsFlex = DBUtils.GetDataSet("select * from Ponuka_LINE where Ponuka_LINE_ID = " + recID, DBUtils.CustomCommandTimeOut_Lock);
                // A nonzero Result means the query failed, so no controls are filled.
                if (dsFlex.BasePackage.Result != 0)
                    return -1;
                // If no row matches, indexing an empty Rows collection throws, and the catch
                // returns -1.
                DataRow flexRow = dsFlex.dataSet.Tables[0].Rows[0];

                this.SetData(flexRow);

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("dlgQuotationLine setup: " + e.Message);
                return -1;
            }
        }

        private void SetData(DataRow dr)
        {
            txtName.Text = dr["Name"].ToString();
            Functions.SetRtfValue(reDescription.rtbDoc, dr["Description"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Selecting all the text makes SelectedText cover the whole description, so a
            // description of only whitespace counts as empty.
            reDescription.re.SelectAll();
            if (reDescription.SelectedText.Trim() == "")
            {
                DialogResult r = gf.pMessage("Príloha ponuky nemôže byť prázdna.",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning, "");

                this.reDescription.Focus();
                return;
            }

            // recID excludes the edited row itself, and the extra condition limits the check to
            // the same quotation. When it finds a duplicate, nothing is saved.
            if (Functions.CheckDuplicateRecords("Ponuka_LINE", "Ponuka_LINE_ID", "Name", txtName.Text, false, recID, " and Quotation_ID = " + quotationID))
            {
                this.txtName.Focus();
                return;
            }

            DbCommand com = null;
            if (this.recID != -1)
            {
                #region update
                com = DBUtils.CommandUpdate();
                com.CommandText = "update Ponuka_LINE set " +
                                    "Name = @Name, " +
                                    "Description = @Description " +
                                    "where Ponuka_LINE_ID = " + recID.ToString();
                #endregion
            }
            else
            {
                #region insert
                com = DBUtils.CommandInsert();
                com.CommandText = "insert into Ponuka_LINE(Quotation_ID, Name, Description) " +
                                    "values (@Quotation_ID, @Name, @Description)";
                #endregion
            }
            // Added for both commands, though only the insert text uses @Quotation_ID.
            com.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Quotation_ID", quotationID));
            com.Parameters.Add(DBUtils.GetDBParamString("@Name", txtName.Text));
            // The description is saved as RTF markup, not plain text.
            com.Parameters.Add(DBUtils.GetDBParamString("@Description", reDescription.Rtf));

            try
            {
                DBUtils.BeginTransaction();
                com.Transaction = DBUtils.dbTransaction;

                Int32 rag = com.ExecuteNonQuery();

                if (this.recID == -1)
                    recID = DBUtils.ReturnPK("Ponuka_LINE", "Ponuka_LINE_ID");

                DBUtils.Commit();

                // Cleared only after a successful commit.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back and the error logged. The dialog stays
                // open without a result.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Quotation_LINE: " + ex.Message);
                return;
            }

            // DialogResult is set to OK only when the save succeeded; the catch block returns
            // before this line.
            this.DialogResult = DialogResult.OK;
        }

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

        #region Windows Form Designer generated code
        private IContainer components = null;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgQuotationLine));
            this.lblName = new pComponents.pLabel();
            this.txtName = new pComponents.pTextBox();
            this.lblDescription = new pComponents.pLabel();
            this.reDescription = new ima.ucRichEdit();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 264);
            this.pPanel1.Size = new System.Drawing.Size(498, 36);
            this.pPanel1.TabIndex = 2;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(288, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "docs.ico");
            this.imlGridMenu.Images.SetKeyName(1, "copy.ico");
            this.imlGridMenu.Images.SetKeyName(2, "add 2.ico");
            this.imlGridMenu.Images.SetKeyName(3, "pen.ico");
            this.imlGridMenu.Images.SetKeyName(4, "delete 2.ico");
            // 
            // lblName
            // 
            this.lblName.Int1 = 0;
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.pText1 = "";
            this.lblName.pText2 = "";
            this.lblName.pText3 = "";
            this.lblName.Size = new System.Drawing.Size(160, 16);
            this.lblName.TabIndex = 114;
            this.lblName.Text = "Názov:";
            this.lblName.UseCompatibleTextRendering = true;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.DefaultValue = double.NaN;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.Location = new System.Drawing.Point(12, 28);
            this.txtName.MaxLength = 255;
            this.txtName.Name = "txtName";
            this.txtName.pAllowNegative = false;
            this.txtName.pColor = System.Drawing.Color.White;
            this.txtName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtName.pText1 = "";
            this.txtName.pText2 = "";
            this.txtName.pText3 = "";
            this.txtName.pType = TEditType.etText;
            this.txtName.Size = new System.Drawing.Size(474, 22);
            this.txtName.TabIndex = 0;
            this.txtName.Value = "";
            // 
            // lblDescription
            // 
            this.lblDescription.Int1 = 0;
            this.lblDescription.Location = new System.Drawing.Point(12, 57);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.pText1 = "";
            this.lblDescription.pText2 = "";
            this.lblDescription.pText3 = "";
            this.lblDescription.Size = new System.Drawing.Size(160, 16);
            this.lblDescription.TabIndex = 114;
            this.lblDescription.Text = "Príloha:";
            this.lblDescription.UseCompatibleTextRendering = true;
            // 
            // reDescription
            // 
            this.reDescription.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.reDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.reDescription.Location = new System.Drawing.Point(12, 76);
            this.reDescription.Name = "reDescription";
            this.reDescription.Padding = new System.Windows.Forms.Padding(1);
            this.reDescription.Rtf = resources.GetString("cfed31c2d08b9282c59c32917542c0f17.Rtf");
            this.reDescription.SelectedText = "";
            this.reDescription.Size = new System.Drawing.Size(474, 177);
            this.reDescription.TabIndex = 115;
            // 
            // dlgQuotationLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 300);
            this.ControlBox = true;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.reDescription);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgQuotationLine";
            this.SaveSettings = true;
            this.Text = "Riadok ponuky";
            this.Load += new EventHandler(this.dlgQuotationLine_Load);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.reDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
