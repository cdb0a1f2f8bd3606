/*
 * A small modal dialog that asks the user to pick one of two view types. Each of its two buttons
 * stores a fixed code in selectedType and sets DialogResult to OK, which closes the dialog. Code
 * that opens it reads selectedType once it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Ports;

namespace ima
{
    public class dlgSelectQuotHistoryViewType : Repository.dlgBase
    {

        private pComponents.pLabel pLabel1;
        private pComponents.pButton btnPDF_h1;
        private pComponents.pButton btnPDF_h2;

        /// <summary>
        /// Stays empty unless a button was clicked, so an empty value means no type was chosen.
        /// </summary>
        public string selectedType="";

        IContainer components = null;

        public dlgSelectQuotHistoryViewType()
        {
            InitializeComponent();
        }

        void btnPDF_h1_Click(object sender, EventArgs e)
        {
            selectedType = "H1";
            // Setting DialogResult closes a form shown with ShowDialog, so selectedType must be
            // assigned before this line.
            DialogResult = DialogResult.OK;
        }

        void btnPDF_h2_Click(object sender, EventArgs e)
        {
            selectedType = "H2";
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check skips the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgSelectQuotHistoryViewType));
            this.pLabel1 = new pComponents.pLabel();
            this.btnPDF_h1 = new pComponents.pButton();
            this.btnPDF_h2 = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 38);
            this.pPanel1.Size = new System.Drawing.Size(363, 37);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(273, 41);
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(254, 5);
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.btnPDF_h1);
            this.pPanel3.Controls.Add(this.btnPDF_h2);
            this.pPanel3.Location = new System.Drawing.Point(0, 1);
            this.pPanel3.Size = new System.Drawing.Size(363, 36);
            this.pPanel3.Controls.SetChildIndex(this.btnOK, 0);
            this.pPanel3.Controls.SetChildIndex(this.btnPDF_h2, 0);
            this.pPanel3.Controls.SetChildIndex(this.btnPDF_h1, 0);
            this.pPanel3.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "add.png");
            this.imlGridMenu.Images.SetKeyName(1, "add_document.png");
            this.imlGridMenu.Images.SetKeyName(2, "delete_calvetor.png");
            this.imlGridMenu.Images.SetKeyName(3, "delete_document.png");
            this.imlGridMenu.Images.SetKeyName(4, "document_word.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 3);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(349, 29);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Text = "提示：打印‘委托报告’，可以设置公司图章。\r\n（注意：打印之前所设置的图章，将不随打印而" +
                "保持！）";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // btnPDF_h1
            // 
            this.btnPDF_h1.Image = global::ima.Properties.Resources.PDF;
            this.btnPDF_h1.Location = new System.Drawing.Point(130, 5);
            this.btnPDF_h1.Margin = new System.Windows.Forms.Padding(3, 5, 2, 3);
            this.btnPDF_h1.Name = "btnPDF_h1";
            this.btnPDF_h1.Size = new System.Drawing.Size(119, 28);
            this.btnPDF_h1.TabIndex = 1;
            this.btnPDF_h1.Text = "高版本①";
            this.btnPDF_h1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPDF_h1.UseVisualStyleBackColor = true;
            this.btnPDF_h1.Click += new System.EventHandler(this.btnPDF_h1_Click);
            // 
            // btnPDF_h2
            // 
            this.btnPDF_h2.Image = global::ima.Properties.Resources.RTF;
            this.btnPDF_h2.Location = new System.Drawing.Point(6, 5);
            this.btnPDF_h2.Margin = new System.Windows.Forms.Padding(3, 5, 2, 3);
            this.btnPDF_h2.Name = "btnPDF_h2";
            this.btnPDF_h2.Size = new System.Drawing.Size(119, 28);
            this.btnPDF_h2.TabIndex = 1;
            this.btnPDF_h2.Text = "高版本②";
            this.btnPDF_h2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPDF_h2.UseVisualStyleBackColor = true;
            this.btnPDF_h2.Click += new System.EventHandler(this.btnPDF_h2_Click);
            // 
            // dlgSelectQuotHistoryViewType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(363, 75);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "dlgSelectQuotHistoryViewType";
            this.Text = "";
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
