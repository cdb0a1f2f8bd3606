/*
 * Edits the client and the rich-text product requirements of one t_dQuotation row in a dialog. A
 * caller constructs the dialog and then calls Setup with the row's qID. Setup fills the client
 * combo from the partner list and, for any id other than -1, loads that row into the controls.
 * Pressing OK writes both values back inside a transaction, also sets qState to 1, and sets
 * DialogResult.OK only when the commit succeeds. Failures on either path are rolled back and
 * logged with a DQ_NOE prefix.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using global::Utils;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Builds on dlgBase, which supplies btnOK, pPanel1, pPanel3, imlGridMenu, DelRecOnExit and
    /// SaveSettings used below.
    /// </summary>
    public class dlgQuotNeed : Repository.dlgBase
    {
        // controls 
        private pComponents.pLabel lNeed;
        private ucRichEdit txNeed;
        private pComponents.pComboBox cbClient;
        private pComponents.pLabel lClient;
               
        /// <summary>
        /// Holds the qID of the edited row. With -1 Setup loads nothing, and the UPDATE in
        /// BtnOKClick is formatted with qID = -1.
        /// </summary>
        public int recID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgQuotNeed()
        {
            InitializeMyComponent();
        }

        /// <summary>
        /// Returns 0 when the combo is filled and any requested row is loaded, and -1 when the
        /// query reports a nonzero result or anything throws.
        /// </summary>
        public int Setup(int id)
        {
            global::Utils.Definitions.TDataSetStruct OpenDataSetResult;
            System.Data.DataRow rw;

            try
            {
                recID = id;

                // This must run before FillFields, which selects the stored client among these
                // items.
                Functions.FillCombo(cbClient, "t_dQuotation", "qPOClientID", Functions.GetPartnerList(false, true).dataSet.Copy(), false, false);

                if (recID != -1)
                {
                    // nacteni ze serveru 
                    OpenDataSetResult = default(global::Utils.Definitions.TDataSetStruct);
                    OpenDataSetResult = DBUtils.GetDataSet(string.Format(@"SELECT * FROM t_dQuotation WHERE qID = {0}", recID), DBUtils.CustomCommandTimeOut_Lock);

                    // A nonzero result returns -1 before any control is touched.
                    if (OpenDataSetResult.BasePackage.Result != 0)
                        return -1;

                    // Only the first row is read. If no row matches, Rows[0] throws, and the catch
                    // returns -1.
                    rw = OpenDataSetResult.dataSet.Tables[0].Rows[0];
                    FillFields(rw);
                }
                return 0;
            }
            catch (Exception e)
            {
                // Rollback runs on this read path as well, before the message is logged.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("DQ_NOE - " + e.Message);
                return -1;
            }
        }

        private void FillFields(DataRow rw)
        {
            Functions.SetComboValue(cbClient, rw["qPOClientID"]);
            // ToString turns a DBNull column into an empty string, which is the same value the
            // designer assigns.
            txNeed.Rtf = rw["qNeedRTF"].ToString();
        }

        private void BtnOKClick(object sender, EventArgs e)
        {
            DbCommand cmd = null;

            cmd = DBUtils.CommandUpdate();
            // recID is formatted into the text while the two edited values go in as parameters.
            // Every save sets qState to 1, whatever its previous value.
            cmd.CommandText = string.Format(
            @"UPDATE
                    t_dQuotation 
                SET 
                    qPOClientID = @qPOClientID, 
                    qNeedRTF = @qNeedRTF, 
                    qState = 1 
                WHERE 
            	    qID = {0}
            ", recID);

            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@qPOClientID", Functions.ComboSelValue(cbClient)));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@qNeedRTF", txNeed.Rtf));

            try
            {
                global::Utils.Definitions.TTransactionStruct Trans = DBUtils.BeginTransaction();
                // The command joins the transaction that DBUtils exposes, so this assignment has
                // to follow BeginTransaction.
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;

                int res = cmd.ExecuteNonQuery();

                global::Utils.Definitions.TBaseStruct commit = DBUtils.Commit(Name + " - BtnOKClick - UPDATE t_dQuotation");
                // A failed commit is turned into an exception so that it takes the same
                // rollback-and-log path as a failed ExecuteNonQuery.
                if (commit.Result != 0) throw new Exception(commit.LogMessage);

                // This is cleared only once the commit has succeeded.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("DQ_NOE - BtnOKClick - " + ex.Message);
                // Returning here leaves DialogResult unset.
                return;
            }

            // Set only when the update succeeded; a failure is logged and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        private void FormLoad(object sender, EventArgs e)
        {
            // The client combo gets focus first, matching its TabIndex of 0.
            bool result = cbClient.Focus();
        }

        private void TxNeedEnter(object sender, EventArgs e)
        {
            // While the rich edit has focus, the form has no AcceptButton, so Enter inserts a line
            // break instead of clicking OK.
            AcceptButton = null;
        }

        private void TxNeedLeave(object sender, EventArgs e)
        {
            // Leaving the editor restores OK as the AcceptButton, so Enter in the combo saves
            // again.
            AcceptButton = btnOK;
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeMyComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(dlgQuotNeed));
            this.lNeed = new global::pComponents.pLabel();
            this.txNeed = new global::ima.ucRichEdit();
            this.cbClient = new global::pComponents.pComboBox();
            this.lClient = new global::pComponents.pLabel();
            // Layout of the inherited panels and of the form is suspended while the controls are
            // configured, and it resumes at the end of this method.
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            //
            this.pPanel1.TabIndex = 2;
            // 
            // BtnOK
            //
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.TabIndex=0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            // These key names go onto the inherited image list, whose images are loaded from the
            // resource stream just above.
            this.imlGridMenu.Images.SetKeyName(0, "refresh");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // lNeed
            // 
            this.lNeed.Int1 = 0;
            this.lNeed.Location = new global::System.Drawing.Point(5, 63);
            this.lNeed.Name = "lPriceList3";
            this.lNeed.pText1 = "";
            this.lNeed.pText2 = "";
            this.lNeed.pText3 = "";
            this.lNeed.Size = new global::System.Drawing.Size(160, 16);
            this.lNeed.TabIndex = 116;
            this.lNeed.Text = "Požadavky na produkt";
            this.lNeed.UseCompatibleTextRendering = true;
            // 
            // txNeed
            // 
            this.txNeed.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            // The editor is anchored on all four sides, so it grows and shrinks with the sizable
            // form while the label and combo keep their positions above it.
            this.txNeed.BackColor=global::System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.txNeed.Location = new global::System.Drawing.Point(5, 82);
            this.txNeed.Name = "txNeed";
            this.txNeed.Padding = new global::System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txNeed.Rtf = "";
            this.txNeed.SelectedText = "";
            this.txNeed.Size = new global::System.Drawing.Size(658, 360);
            // The tab order runs cbClient (0), txNeed (1), then pPanel1 (2). The labels' higher
            // indexes keep them out of the way.
            this.txNeed.TabIndex = 1;
            this.txNeed.Enter += new global::System.EventHandler(this.TxNeedEnter);
            this.txNeed.Leave += new global::System.EventHandler(this.TxNeedLeave);
            // 
            // cbClient
            // 
            this.cbClient.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Append;
            this.cbClient.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList allows only listed partners. The Append autocomplete completes typed
            // text from those same list items.
            this.cbClient.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Location = new global::System.Drawing.Point(5, 26);
            this.cbClient.Name = "cbClient";
            this.cbClient.SearchValueResetInterval = 2000D;
            this.cbClient.Size = new global::System.Drawing.Size(464, 22);
            this.cbClient.TabIndex = 0;
            this.cbClient.Tag = "propertyClients";
            this.cbClient.TranslateIt = false;
            //
            // lClient
            //
            this.lClient.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lClient.Int1 = 0;
            this.lClient.Location = new global::System.Drawing.Point(5, 5);
            this.lClient.Name = "lPriceList2";
            this.lClient.pText1 = "";
            this.lClient.pText2 = "";
            this.lClient.pText3 = "";
            this.lClient.Size = new global::System.Drawing.Size(178, 18);
            this.lClient.TabIndex = 119;
            this.lClient.Text = "Zákazník";
            this.lClient.UseCompatibleTextRendering = true;
            // 
            // dlgQuotNeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.cbClient);
            this.Controls.Add(this.lClient);
            this.Controls.Add(this.lNeed);
            this.Controls.Add(this.txNeed);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgQuotNeed";
            this.SaveSettings = true;
            this.Text = "Požadavky na produkt";
            this.Load += new global::System.EventHandler(this.FormLoad);
            // Each SetChildIndex(…, 0) brings its control to the front. The call for cbClient
            // comes last, so the combo ends up frontmost.
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.txNeed, 0);
            this.Controls.SetChildIndex(this.lNeed, 0);
            this.Controls.SetChildIndex(this.lClient, 0);
            this.Controls.SetChildIndex(this.cbClient, 0);
            // Resuming with false skips an immediate layout pass. The form lays itself out when it
            // is shown.
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
