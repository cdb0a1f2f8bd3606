namespace ima
{
    using System.Windows.Forms;

    public class dlgSearchFACode : Repository.dlgBase
    {
        pComponents.pDBGridViewSpecial_Ima2 dgv1;
        private global::System.ComponentModel.IContainer components = null;

        public dlgSearchFACode()
        {
            this.InitializeComponent();
            this.dgv1.Language = Utils.pLanguageClass.lngMain;
        }

        public void Setup(string FACode)
        {
            const string cQuery = "CALL spSelect_Articles_By_FA ('";
            const string cQuery2 = "', @errortext);" +
                                   "SELECT IF (@errortext <> 'No_error', @errortext, '') AS Error;";

            string slQuery = cQuery + MySql.Data.MySqlClient.MySqlHelper.EscapeString(FACode ?? string.Empty) + cQuery2;

            var ds = DatabaseUtils.DBUtils.GetDataSet(slQuery);

            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(this.dgv1, Name);
                this.dgv1.Setup(ds.dataSet, "OibAnalytics", GV.gv.UserData.HeadersMultiline);
            }
            else
            {
                FileUtils.WriteInLogIMA("Query through." + ds.BasePackage.LogMessage);
            }

            this.dgv1.Focus();
        }

        private void dgv1_OnEditGridEvent(object sender, System.EventArgs e)
        {
            GridFunctions.EditGridProperties(this.dgv1, this.Name);
        }

        private void dlgSearchFACode_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridFunctions.SaveGridProperties(this.dgv1, Name);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSearchFACode));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 449);
            this.pPanel1.Size = new System.Drawing.Size(719, 36);
            // 
            // btnOK
            // 
            this.btnOK.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.delete2;
            this.btnCancel.Text = "Ã_ÀËÃ(&C)";
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(519, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "PauseExecution.ico");
            this.imlGridMenu.Images.SetKeyName(1, "ApplyColumnWidths.ico");
            this.imlGridMenu.Images.SetKeyName(2, "SaveGrid.ico");
            this.imlGridMenu.Images.SetKeyName(3, "StopStartCont.gif");
            this.imlGridMenu.Images.SetKeyName(4, "StopStartStep.gif");
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            this.dgv1.AllowUserToDeleteRows = false;
            this.dgv1.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Unicode MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Unicode MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv1.DisplayBlobRectangle = true;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.GridSettings = this.grs;
            this.dgv1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgv1.HiddenFields")));
            this.dgv1.HideFieldsSetAsHidden = true;
            this.dgv1.Language = null;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.MenuImageList = null;
            this.dgv1.MultiSelect = false;
            this.dgv1.Name = "dgv1";
            this.dgv1.NoOrderFields = null;
            this.dgv1.OrderingColumnDiffColor = true;
            this.dgv1.ReadOnly = true;
            this.dgv1.RowTemplate.Height = 17;
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.ShowChecks = false;
            this.dgv1.ShowColProp = true;
            this.dgv1.ShowExport = true;
            this.dgv1.ShowZeros = true;
            this.dgv1.Size = new System.Drawing.Size(719, 449);
            this.dgv1.TabIndex = 7;
            this.dgv1.WrapTitle = false;
            this.dgv1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.dgv1_OnEditGridEvent);
            // 
            // dlgSearchFACode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 485);
            this.ControlBox = true;
            this.Controls.Add(this.dgv1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgSearchFACode";
            this.SaveSettings = true;
            this.Text = "Ã_ÀËÃ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgSearchFACode_FormClosing);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dgv1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

     }
}
