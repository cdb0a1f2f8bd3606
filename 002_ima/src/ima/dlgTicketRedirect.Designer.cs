namespace ima
{
    partial class dlgTicketRedirect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTicketRedirect));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.txtTicket = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.grdTickets = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTickets)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "cardadd_24.png");
            this.imlGridMenu.Images.SetKeyName(1, "cardedit_24.png");
            this.imlGridMenu.Images.SetKeyName(2, "carddelete_24.png");
            this.imlGridMenu.Images.SetKeyName(3, "clipboardcardadd_24.png");
            this.imlGridMenu.Images.SetKeyName(4, "summerize_24.png");
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(644, 67);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "pLabel5";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 76);
            this.pLabel2.Name = "pLabel5";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(644, 17);
            this.pLabel2.TabIndex = 2;
            this.pLabel2.Text = "Vyberte cílový lístek pro evidenční akci:";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // txtTicket
            // 
            this.txtTicket.BackColor = System.Drawing.Color.White;
            this.txtTicket.DefaultValue = double.NaN;
            this.txtTicket.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtTicket.Location = new System.Drawing.Point(12, 96);
            this.txtTicket.Name = "txtTicket";
            this.txtTicket.pColor = System.Drawing.Color.White;
            this.txtTicket.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTicket.pNegativeColor = System.Drawing.Color.MistyRose;
            this.txtTicket.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTicket.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.txtTicket.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.txtTicket.pText1 = "";
            this.txtTicket.pText2 = "";
            this.txtTicket.pText3 = "";
            this.txtTicket.pType = TEditType.etText;
            this.txtTicket.ReadOnly = true;
            this.txtTicket.Size = new System.Drawing.Size(260, 22);
            this.txtTicket.TabIndex = 3;
            this.txtTicket.Value = "";
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(12, 135);
            this.pLabel3.Name = "pLabel1";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(644, 17);
            this.pLabel3.TabIndex = 4;
            this.pLabel3.Text = "Pracovní lístky pro místo:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // grdTickets
            // 
            this.grdTickets.AllowUserToAddRows = false;
            this.grdTickets.AllowUserToDeleteRows = false;
            this.grdTickets.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdTickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdTickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdTickets.DisplayBlobRectangle = true;
            this.grdTickets.GridSettings = this.grs;
            this.grdTickets.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdTickets.HiddenFields")));
            this.grdTickets.HideFieldsSetAsHidden = true;
            this.grdTickets.Language = null;
            this.grdTickets.Location = new System.Drawing.Point(12, 155);
            this.grdTickets.MenuImageList = null;
            this.grdTickets.MultiSelect = false;
            this.grdTickets.Name = "grdTickets";
            this.grdTickets.NoOrderFields = null;
            this.grdTickets.OrderingColumnDiffColor = false;
            this.grdTickets.ReadOnly = true;
            this.grdTickets.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdTickets.RowTemplate.Height = 17;
            this.grdTickets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTickets.ShowChecks = false;
            this.grdTickets.ShowColProp = true;
            this.grdTickets.ShowExport = true;
            this.grdTickets.ShowZeros = true;
            this.grdTickets.Size = new System.Drawing.Size(644, 287);
            this.grdTickets.TabIndex = 5;
            this.grdTickets.WrapTitle = false;
            // 
            // dlgTicketRedirect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grdTickets);
            this.Controls.Add(this.pLabel3);
            this.Controls.Add(this.txtTicket);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgTicketRedirect";
            this.Text = "Záznamové akce do lístků";
            this.Load += new System.EventHandler(this.dlgTicketRedirect_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.txtTicket, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.grdTickets, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTickets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox txtTicket;
        private pComponents.pLabel pLabel3;
        public pComponents.pDBGridViewSpecial_Ima2 grdTickets;
    }
}
