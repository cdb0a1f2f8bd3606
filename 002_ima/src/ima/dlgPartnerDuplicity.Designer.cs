using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using pCommon;
using pComponents;

namespace ima
{
    public class dlgPartnerDuplicity : Repository.dlgBase
    {
        
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pPictureBox pPictureBox1;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pButton btnChooseForSave;

        /// <summary>
        /// ID vybraného partnera
        /// </summary>
        public int SelectedPartnerID = -1;

        #region Component Designer generated code
        
        private System.ComponentModel.IContainer components = null;

        public dlgPartnerDuplicity()
        {
            InitializeComponent();
            grd.Language = Utils.pLanguageClass.lngMain;            
        }

        private void bntOK_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnChooseForSave_Click(object sender, EventArgs e)
        {
            SelectedPartnerID = grd.CurrentID;           
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Dispose for this dialog
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPartnerDuplicity));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPictureBox1 = new pComponents.pPictureBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.btnChooseForSave = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.btnChooseForSave);
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Size = new System.Drawing.Size(833, 36);
            this.pPanel1.Controls.SetChildIndex(this.btnChooseForSave, 0);
            this.pPanel1.Controls.SetChildIndex(this.btnHelp, 0);
            this.pPanel1.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel1.Controls.SetChildIndex(this.pPanel3, 0);
            // 
            // btnOK
            // 
            this.btnOK.Size = new System.Drawing.Size(165, 26);
            this.btnOK.Text = "Vytvoriť nového partnera";
            this.btnOK.Click += new System.EventHandler(this.bntOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(174, 4);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(550, 1);
            this.pPanel3.Size = new System.Drawing.Size(283, 35);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "clearsort2.gif");
            this.imlGridMenu.Images.SetKeyName(1, "ascmode_new.ico");
            this.imlGridMenu.Images.SetKeyName(2, "desmode_new.ico");
            this.imlGridMenu.Images.SetKeyName(3, "copy.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Blank.gif");
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd.BackgroundColor = System.Drawing.Color.Silver;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.GridSettings = grs;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(4, 62);
            this.grd.MenuImageList = null;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "GroupingColumn,zac_kod|zac_nazov|typ_poriadku_ter";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(820, 380);
            this.grd.StandardTab = true;
            this.grd.TabIndex = 1;
            this.grd.WrapTitle = false;
            // 
            // pPictureBox1
            // 
            this.pPictureBox1.Image = global::ima.Properties.Resources.Symbol_Exclamation;
            this.pPictureBox1.Location = new System.Drawing.Point(4, 6);
            this.pPictureBox1.Name = "pPictureBox1";
            this.pPictureBox1.Size = new System.Drawing.Size(56, 50);
            this.pPictureBox1.TabIndex = 2;
            this.pPictureBox1.TabStop = false;
            // 
            // pLabel1
            // 
            this.pLabel1.ForeColor = System.Drawing.Color.IndianRed;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(66, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(590, 22);
            this.pLabel1.TabIndex = 3;
            this.pLabel1.Text = "Pri ukladaní záznamu sa nenašiel na základe zadaných kritérií partner v evidencii" +
                " partnerov";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2.ForeColor = System.Drawing.Color.IndianRed;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(66, 34);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(590, 22);
            this.pLabel2.TabIndex = 4;
            this.pLabel2.Text = "Zvoľte, či chcete partnera nájsť manuálne alebo vytvoriť záznam nového partnera";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // btnChooseForSave
            // 
            this.btnChooseForSave.Image = global::ima.Properties.Resources.Edit_new;
            this.btnChooseForSave.Location = new System.Drawing.Point(443, 4);
            this.btnChooseForSave.Name = "btnChooseForSave";
            this.btnChooseForSave.Size = new System.Drawing.Size(101, 28);
            this.btnChooseForSave.TabIndex = 7;
            this.btnChooseForSave.Text = "Vybrať";
            this.btnChooseForSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChooseForSave.UseVisualStyleBackColor = true;
            this.btnChooseForSave.Click += new System.EventHandler(this.btnChooseForSave_Click);
            // 
            // dlgPartnerDuplicity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 483);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pPictureBox1);
            this.Controls.Add(this.grd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgPartnerDuplicity";
            this.SaveSettings = true;
            this.Text = "Duplicita partnera";
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grd, 0);
            this.Controls.SetChildIndex(this.pPictureBox1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
