/*
 * A borderless dialog that shows a single stretched image above the strip holding the dialog
 * buttons, and closes with an OK result when the OK button is clicked. The constructor runs
 * InitializeComponent, which lays out the controls it inherits from Repository.dlgBase and adds
 * the picture box. The inherited pPanel1 is moved to the bottom, pButton1 is hidden and btnOK is
 * wired to btnOK_Click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Defs;
using pComponents;
using Utils;

namespace ima.SalesAndPurchase
{
    public class dlgMrBean : Repository.dlgBase
    {
        /// <summary>
        /// Covers the upper 262 pixels of the form; created and sized in InitializeComponent.
        /// </summary>
        private pPictureBox pPictureBox1;
        /// <summary>
        /// The designer code adds nothing to this container, so it can stay null; Dispose checks
        /// for that before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dlgMrBean ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it, and ShowDialog returns OK to the
        /// caller.
        /// </summary>
        private void btnOK_Click ( object sender, EventArgs e )
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMrBean));
            this.pPictureBox1 = new pComponents.pPictureBox();
            // Layout of the inherited panels is suspended here and resumed at the end, so the
            // moves and resizes below are applied in one layout pass.
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pPictureBox1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 262);
            // Starting at y=262 with height 36, the button strip ends at 262 + 36 = 298, the
            // client height set below, so it sits directly under the 262-high picture.
            this.pPanel1.Size = new System.Drawing.Size(398, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pButton1
            // 
            this.pButton1.Visible = false;
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(198, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ( ( System.Windows.Forms.ImageListStreamer ) ( resources.GetObject ( "imlGridMenu.ImageStream" ) ) );
            // The key names are matched by index to the images in the stream loaded above, so
            // their order must follow the stream's order.
            this.imlGridMenu.Images.SetKeyName(0, "Tick.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Remove.ico");
            this.imlGridMenu.Images.SetKeyName(2, "prt.ico");
            this.imlGridMenu.Images.SetKeyName(3, "Print.ico");
            this.imlGridMenu.Images.SetKeyName(4, "Find.ico");
            // 
            // pPictureBox1
            // 
            this.pPictureBox1.BackColor = System.Drawing.Color.White;
            this.pPictureBox1.Image = ( ( System.Drawing.Image ) ( Properties.Resources.sure ) );
            this.pPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pPictureBox1.Name = "pPictureBox1";
            this.pPictureBox1.Size = new System.Drawing.Size(400, 262);
            // StretchImage scales the resource image to the box's 400x262 size whatever its own
            // size is.
            this.pPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pPictureBox1.TabIndex = 4;
            this.pPictureBox1.TabStop = false;
            // 
            // dlgMrBean
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 298);
            this.ControlBox = true;
            this.Controls.Add(this.pPictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "dlgMrBean";
            this.Text = "dlgMrBean";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            // Each SetChildIndex(…, 0) brings a control to the front, so the picture box ends in
            // front of pPanel1.
            this.Controls.SetChildIndex(this.pPictureBox1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pPictureBox1 ) ).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
