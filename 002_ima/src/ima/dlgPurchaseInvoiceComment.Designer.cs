using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ima
{
    public partial class dlgPurchaseInvoiceComment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPurchaseInvoiceComment));
            this.lblComment = new pComponents.pLabel();
            this.tb = new System.Windows.Forms.TextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 227);
            this.pPanel1.Size = new System.Drawing.Size(613, 36);
            this.btnOK.Click += new System.EventHandler(this.BtnOKClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(403, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "ack.png");
            this.imlGridMenu.Images.SetKeyName(1, "arrow_rotate_clockwise.png");
            this.imlGridMenu.Images.SetKeyName(2, "bullet_arrow_top.png");
            this.imlGridMenu.Images.SetKeyName(3, "resultset_next.png");
            this.imlGridMenu.Images.SetKeyName(4, "vcard.png");
            // 
            // lblComment
            // 
            this.lblComment.Int1 = 0;
            this.lblComment.Location = new System.Drawing.Point(12, 16);
            this.lblComment.Name = "lblComment";
            this.lblComment.pText1 = "";
            this.lblComment.pText2 = "";
            this.lblComment.pText3 = "";
            this.lblComment.Size = new System.Drawing.Size(369, 23);
            this.lblComment.TabIndex = 2;
            this.lblComment.Text = "Comment";
            this.lblComment.UseCompatibleTextRendering = true;
            // 
            // tb
            // 
            this.tb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb.Location = new System.Drawing.Point(12, 42);
            this.tb.Multiline = true;
            this.tb.Name = "tb";
            this.tb.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb.Size = new System.Drawing.Size(588, 169);
            this.tb.TabIndex = 3;
            // 
            // dlgPurchaseInvoiceComment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 263);
            this.ControlBox = true;
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.tb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPurchaseInvoiceComment";
            this.SaveSettings = true;
            this.Text = "Comment";
            this.Load += new System.EventHandler(this.DlgPurchaseInvoiceCommentLoad);
            this.Controls.SetChildIndex(this.tb, 0);
            this.Controls.SetChildIndex(this.lblComment, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
