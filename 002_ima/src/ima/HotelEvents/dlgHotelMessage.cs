/*
 * Provides a modal dialog that creates or edits one row of the HotelMessages table, showing a
 * read-only date and an editable multiline message. A caller runs Setup first, passing a record id
 * (-1 for a new record) and an integer date. For an existing record, Setup loads its text, and in
 * both cases it fills the date picker. Clicking OK builds an insert or an update depending on
 * recID, runs it inside a DBUtils transaction and commits, then sets DialogResult to OK. Any
 * exception rolls back, logs the message and shows a warning, and the dialog stays open.
 */
using System;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using System.Data.Common;

using DatabaseUtils;

namespace ima.HotelEvents
{
    /// <summary>
    /// Uses btnOK, pPanel1, pPanel3 and imlGridMenu from dlgBase, since they are not declared here;
    /// this class adds only the date and message controls and the OK and Load handlers.
    /// </summary>
    public class dlgHotelMessage : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pSpecialDateTimePicker dateof;
        private pComponents.pLabel pLabel2;
        /// <summary>
        /// Public so a caller can read the entered message after the dialog returns OK.
        /// </summary>
        public pComponents.pTextBox tb;
        /// <summary>
        /// Holds -1 for a new record, otherwise the HotelMessages ID being edited; Setup sets it
        /// and btnOK_Click chooses insert or update from it.
        /// </summary>
        public int recID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgHotelMessage ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Returns false only when the load query reports a non-zero result, so the caller should
        /// not show the dialog then; with RecID -1 no query runs and the text box stays empty.
        /// </summary>
        public bool Setup (int RecID, int dateof)
        {
            recID = RecID;
            if (recID != -1)
            {
                Utils.Definitions.TDataSetStruct ds = DBUtils.GetDataSet ("SELECT * FROM HotelMessages WHERE ID = " + recID);
                if (ds.BasePackage.Result != 0)
                    return false;

                // Takes the first row only, since the lookup is by ID.
                tb.Text = ds.dataSet.Tables[0].Rows[0]["Text"].ToString ();
            }
            // The parameter dateof hides the field of the same name, so this. is needed to reach
            // the picker; the date is handled as an int throughout.
            this.dateof.Value = dateof;

            return true;
        }

        void btnOK_Click (object sender, EventArgs e)
        {
            try
            {
                MySqlCommand cmd;
                if (recID == -1)
                {
                    cmd = DBUtils.CommandInsert ();
                    cmd.CommandText = @"INSERT INTO HotelMessages (
                                            
                                            DateOf,
                                            Text
                                        ) 
                                        OUTPUT INSERTED.Id
                                        VALUES 
                                        (
                                            <dateof:Int>, 
                                            <text>
                                        ) ";

                    // The date is bound only on insert; the update branch leaves DateOf unchanged,
                    // which matches the picker being disabled.
                    DbParameter dbp = cmd.Parameters.Add (DBUtils.GetDBParamInt32 ("dateof", this.dateof.Value));
                }
                else
                {
                    cmd = DBUtils.CommandUpdate ();
                    cmd.CommandText = @"UPDATE HotelMessages SET 
                                            Text = ?text
                                        WHERE ID = " + recID;
                }

                // Added after the branch so both the insert and the update get the same text
                // parameter.
                DbParameter dbt = cmd.Parameters.Add (DBUtils.GetDBParamString ("text",tb.Text));

                // BeginTransaction must run before DBUtils.dbTransaction is read on the next line,
                // so that the command joins the shared transaction that Commit and Rollback later
                // act on.
                Utils.Definitions.TTransactionStruct TS = DBUtils.BeginTransaction ();
                cmd.Transaction = DBUtils.dbTransaction;
                int ret = cmd.ExecuteNonQuery ();
                if (recID == -1)
                {
                    // Runs only on insert, inside the still-open transaction and before Commit.
                    int newID = DBUtils.ReturnPK ("GEN_HOTELMESSAGES", "HotelMessages");
                }

                Utils.Definitions.TBaseStruct bs = DBUtils.Commit ();

                // Setting DialogResult closes the modal form; this is reached only after Commit
                // returns without throwing.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e2)
            {
                // Rollback is called whichever step threw, including a failure before or during
                // BeginTransaction. DialogResult is left unset, so the user can correct the text
                // and press OK again.
                Utils.Definitions.TBaseStruct BS = DBUtils.Rollback ();
                FileUtils.WriteInLogIMA ("HotelMessage dialog error: " + e2.Message);
                DialogResult dr = Utils.gf.pMessage (GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, e2.Message);
            }
        }

        void dlgHotelMessage_Load (object sender, EventArgs e)
        {
            // Puts the caret in the message box when the dialog opens, because the date field
            // cannot be edited.
            this.tb.Focus ();
        }

        /// <summary>
        /// Disposes the designer container, then lets dlgBase release its own resources.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (dlgHotelMessage));
            this.pLabel1 = new pComponents.pLabel ();
            this.dateof = new pComponents.pSpecialDateTimePicker ();
            this.pLabel2 = new pComponents.pLabel ();
            this.tb = new pComponents.pTextBox ();
            this.pPanel1.SuspendLayout ();
            this.pPanel3.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler (this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject ("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName (0, "Image0");
            this.imlGridMenu.Images.SetKeyName (1, "Image1");
            this.imlGridMenu.Images.SetKeyName (2, "Image2");
            this.imlGridMenu.Images.SetKeyName (3, "Image3");
            this.imlGridMenu.Images.SetKeyName (4, "Image4");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point (12, 21);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size (139, 17);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Date";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dateof
            // 
            this.dateof.EditorBackColor = System.Drawing.SystemColors.Window;
            // Disabled so the date can only come from Setup, not from the user.
            this.dateof.Enabled = false;
            this.dateof.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dateof.Location = new System.Drawing.Point (12, 41);
            this.dateof.Name = "dateof";
            this.dateof.Size = new System.Drawing.Size (129, 22);
            this.dateof.TabIndex = 2;
            this.dateof.UseShortTimeFormat = false;
            // Starts at -1 until Setup assigns the real date.
            this.dateof.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point (12, 92);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size (139, 17);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Message";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // The anchor set just above ties the text box to all four edges, so it grows with the
            // sizable form while the date controls stay at the top left.
            this.tb.BackColor = System.Drawing.Color.White;
            this.tb.DefaultValue = double.NaN;
            this.tb.Font = new System.Drawing.Font ("Tahoma", 9F);
            this.tb.Location = new System.Drawing.Point (12, 112);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.pColor = System.Drawing.Color.White;
            this.tb.pFont = new System.Drawing.Font ("Tahoma", 9F);
            this.tb.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tb.pNegativeFont = new System.Drawing.Font ("Tahoma", 9F);
            this.tb.pReadOnlyColor = System.Drawing.Color.FromArgb (236, 233, 216);
            this.tb.pReadOnlyFont = new System.Drawing.Font ("Tahoma", 9F);
            this.tb.pText1 = "";
            this.tb.pText2 = "";
            this.tb.pText3 = "";
            this.tb.pType = TEditType.etText;
            this.tb.Size = new System.Drawing.Size (644, 330);
            this.tb.TabIndex = 4;
            this.tb.Value = "";
            // 
            // dlgHotelMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (668, 483);
            this.ControlBox = true;
            this.Controls.Add (this.tb);
            this.Controls.Add (this.pLabel2);
            this.Controls.Add (this.dateof);
            this.Controls.Add (this.pLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgHotelMessage";
            this.SaveSettings = true;
            this.Text = "Hotel message";
            this.Load += new System.EventHandler (this.dlgHotelMessage_Load);
            // Each SetChildIndex(…, 0) call moves that control to the front in turn, so after the
            // sequence tb is frontmost, followed by pLabel2, dateof, pLabel1 and then pPanel1.
            this.Controls.SetChildIndex (this.pPanel1, 0);
            this.Controls.SetChildIndex (this.pLabel1, 0);
            this.Controls.SetChildIndex (this.dateof, 0);
            this.Controls.SetChildIndex (this.pLabel2, 0);
            this.Controls.SetChildIndex (this.tb, 0);
            // Layout resumes in the reverse order of the suspends above, and PerformLayout then
            // applies the anchors and sizes in one pass.
            this.pPanel1.ResumeLayout (false);
            this.pPanel3.ResumeLayout (false);
            this.ResumeLayout (false);
            this.PerformLayout ();
        }
    }
}
