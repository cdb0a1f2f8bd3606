/*
 * Lets the user view and edit the subscriber notification mail template stored in
 * person.zfSettings. Setup fills the text box from the first settings row and must run before the
 * dialog is shown. The OK handler writes the edited text back and closes the dialog only when the
 * update succeeds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Repository;
using Utils;
using DatabaseUtils;
using pComponents;

namespace ima
{
    /// <summary>
    /// Template for email sent as notification to subscriber in payment demand
    /// </summary>
    public class dlgPaymentdemandEmailTemplate : dlgBase
    {
        private pComponents.pTextBox tbTemplate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes new instance of class
        /// </summary>
        public dlgPaymentdemandEmailTemplate()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            Utils.Definitions.TDataSetStruct dsSettings = DBUtils.GetDataSet("SELECT * FROM person.zfSettings");
            // Reads row 0 only. An empty settings table makes this indexer throw, and a database
            // NULL becomes an empty string.
            tbTemplate.Text = dsSettings.dataSet.Tables[0].Rows[0]["MailNotificationForSubscriber"].ToString();
        }

        /// <summary>
        /// btn OK Click Event
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                MySql.Data.MySqlClient.MySqlCommand cmd = DBUtils.CommandUpdate();
                // There is no WHERE clause, so every row of zfSettings receives the same template.
                cmd.CommandText = "UPDATE person.zfSettings SET MailNotificationForSubscriber = @MailNotificationForSubscriber;";

                cmd.Parameters.Add(DBUtils.GetDBParamString("@MailNotificationForSubscriber", tbTemplate.Text));

                int rows = cmd.ExecuteNonQuery();

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is left unset here, so the dialog stays open with the edited text
                // for another try.
                DialogResult dr = gf.pMessage("Problem pri snimanju", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ex.Message);
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPaymentdemandEmailTemplate));
            this.tbTemplate = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // tbTemplate
            // 
            this.tbTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTemplate.BackColor = System.Drawing.Color.White;
            this.tbTemplate.DefaultValue = double.NaN;
            this.tbTemplate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbTemplate.Location = new System.Drawing.Point(12, 8);
            this.tbTemplate.Multiline = true;
            this.tbTemplate.Name = "tbTemplate";
            this.tbTemplate.pColor = System.Drawing.Color.White;
            this.tbTemplate.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTemplate.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbTemplate.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTemplate.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbTemplate.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbTemplate.pText1 = "";
            this.tbTemplate.pText2 = "";
            this.tbTemplate.pText3 = "";
            this.tbTemplate.pType = TEditType.etText;
            this.tbTemplate.Size = new System.Drawing.Size(644, 430);
            this.tbTemplate.TabIndex = 0;
            this.tbTemplate.Value = "";
            // 
            // dlgPaymentdemandEmailTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.tbTemplate);
            this.Name = "dlgPaymentdemandEmailTemplate";
            this.Text = "Payment demand e-mail template";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbTemplate, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
