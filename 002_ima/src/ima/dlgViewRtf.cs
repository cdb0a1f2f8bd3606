/*
 * Read-only preview dialog: a rich text box fills the area above the button panel, OK is hidden
 * and Cancel closes it.
 */
namespace ima
{
    using Repository;
    using pComponents;
    using System.Drawing;
    using System.Windows.Forms;

    #region using

    #endregion

    public class dlgViewRtf : Repository.dlgBase
    {
        /// <summary>
        /// Public so callers can load the text before showing the dialog.
        /// </summary>
        public pRichTextBox rtbText;

        private System.ComponentModel.IContainer components = null;

        #region construktor

        public dlgViewRtf()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgViewRtf));
            this.rtbText = new pRichTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 312);
            this.pPanel1.Size = new System.Drawing.Size(515, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.check2;
            this.btnCancel.Text = ".1103_Isteno vo_B";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(305, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "down");
            this.imlGridMenu.Images.SetKeyName(1, "up");
            this.imlGridMenu.Images.SetKeyName(2, "left");
            this.imlGridMenu.Images.SetKeyName(3, "right");
            this.imlGridMenu.Images.SetKeyName(4, "minus");
            // 
            // rtbText
            // 
            this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbText.DrawBorder = true;
            this.rtbText.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.rtbText.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.rtbText.Location = new System.Drawing.Point(0, 0);
            this.rtbText.Name = "rtbText";
            this.rtbText.Padding = new System.Windows.Forms.Padding(1);
            this.rtbText.ReadOnly = true;
            this.rtbText.reBackColor = System.Drawing.SystemColors.Window;
            this.rtbText.Size = new System.Drawing.Size(515, 312);
            this.rtbText.TabIndex = 1;
            this.rtbText.WordWrap = true;
            // 
            // dlgViewRtf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(((float)(7)), ((float)(14)));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 348);
            this.ControlBox = true;
            this.Controls.Add(this.rtbText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgViewRtf";
            this.SaveSettings = true;
            this.Text = "PREVIEW";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.rtbText, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion InitializeComponent
    }
}
