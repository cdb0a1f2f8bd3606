/*
 * Shows a small dialog with one numeric text box and, on OK, turns its entry into an SQL statement
 * that is run against the main database. The statement is built from encoded fragments, the
 * database name from GV.gv and the recID field. btnOK_Click picks one of two statements depending
 * on whether a number can be read from the text, runs it through DBUtils.RunOneSQL, then sets the
 * dialog result to OK.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Forms;
using pComponents;
using Repository;
using DatabaseUtils;

namespace ima
{
    public class dlgEditHWPrice : Repository.dlgBase
    {
        private pLabel pLabel1;
        public pTextBox tbName;

        /// <summary>
        /// Record key appended to the end of both SQL texts; it starts at -1, so it has to be set
        /// before OK is pressed.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgEditHWPrice()
        {
            InitializeComponent();
        }

        private void fw_Load(object sender, EventArgs e)
        {
            // Focusing the box on load lets the user type a value straight away.
            tbName.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            String s = "";
            // An empty or whitespace-only entry, or one with no readable number, takes the first branch,
            // which targets record recID without using any typed text; any other entry is reduced by
            // KeepNumericChars, parsed as a number and written into the SQL text in invariant form.
            decimal price;
            if (tbName.Text.Trim() == "" || !decimal.TryParse(KeepNumericChars(tbName.Text.Replace(H.xac9fe3b0f2865f22dec96bde0dd00b9d("" + H.x9ef44d1ba1acec0960cd7a69eaee662c(";9q5z")), "")).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out price))
                s = H.xac9fe3b0f2865f22dec96bde0dd00b9d("" + H.x9ef44d1ba1acec0960cd7a69eaee662c("t#v\u001ew\".\u007f25l k}u\u0004")) + GV.gv.IMA_MainDBName + H.xac9fe3b0f2865f22dec96bde0dd00b9d("" + H.x9ef44d1ba1acec0960cd7a69eaee662c("\u0005ju'p51&9\u0001rhz`!qbiq6")) + recID.ToString();
            else
                s = H.xac9fe3b0f2865f22dec96bde0dd00b9d("" + H.x9ef44d1ba1acec0960cd7a69eaee662c("t#v\u001ew\".\u007f25l k}u\u0004")) + GV.gv.IMA_MainDBName + H.xac9fe3b0f2865f22dec96bde0dd00b9d("" + H.x9ef44d1ba1acec0960cd7a69eaee662c("\u0005ju'p51&9\u0015 lz`\"'ju")) + price.ToString(CultureInfo.InvariantCulture) + H.xac9fe3b0f2865f22dec96bde0dd00b9d("" + H.x9ef44d1ba1acec0960cd7a69eaee662c("/q)y&;3&3/l")) + recID.ToString();
            DBUtils.RunOneSQL(s, true, true);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps digits, '.', ',' and '-' in their original order, and null gives an empty string.
        /// For example, "1 250,50" becomes "1250,50", which the caller turns into "1250.50" and
        /// parses as 1250.50. "1.250,50" becomes "1.250.50", which fails to parse and so takes the
        /// first branch.
        /// </summary>
        private static string KeepNumericChars(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? "")
                if (char.IsDigit(c) || c == '.' || c == ',' || c == '-')
                    sb.Append(c);
            return sb.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the label and the text box as a right-aligned float entry with a maximum length
        /// of 150, and wires up the OK and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEditHWPrice));
            this.pLabel1 = new pComponents.pLabel();
            this.tbName = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 62);
            this.pPanel1.Size = new System.Drawing.Size(248, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(38, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "op_deleteall.gif");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(330, 15);
            this.pLabel1.TabIndex = 9;
            this.pLabel1.Text = "Celková odměna za práci [autoprodleva $]";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.DefaultValue = double.NaN;
            this.tbName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.Location = new System.Drawing.Point(12, 27);
            this.tbName.MaxLength = 150;
            this.tbName.Name = "tbName";
            this.tbName.pColor = System.Drawing.Color.White;
            this.tbName.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbName.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbName.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbName.pText1 = "";
            this.tbName.pText2 = "";
            this.tbName.pText3 = "";
            this.tbName.pType = TEditType.etFloat;
            this.tbName.Size = new System.Drawing.Size(220, 22);
            this.tbName.TabIndex = 8;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbName.Value = null;
            // 
            // dlgEditHWPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 98);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.tbName);
            this.Name = "dlgEditHWPrice";
            this.Text = "Typ HW";
            this.Load += new System.EventHandler(this.fw_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.tbName, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
