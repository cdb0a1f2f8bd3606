namespace ima.GlobalMasterData
{
    using System;
	partial class ucMasterDataList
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

        #region Component Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMasterDataList));
            this.pnlData = new pComponents.pPanel();
            this.grd = new pComponents.pDBGridViewSpecial_Ima2();
            this.grsWhite = new pComponents.pDBGridSettings(this.components);
            this.pnlToolbar = new pComponents.pPanel();
            this.pToolStrip3 = new pComponents.pToolStrip();
            this.cmdInsert = new System.Windows.Forms.ToolStripButton();
            this.cmdEdit = new System.Windows.Forms.ToolStripButton();
            this.cmdDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdLoadItem = new System.Windows.Forms.ToolStripButton();
            this.pnlDataCaption = new pComponents.pPanel();
            this.lblDataCaption = new pComponents.pLabel();
            this.grs = new pComponents.pDBGridSettings(this.components);
            this.pnlGroups = new pComponents.pPanel();
            this.tvwTree = new System.Windows.Forms.TreeView();
            this.pToolStrip1 = new pComponents.pToolStrip();
            this.cmdNewRootGroup = new System.Windows.Forms.ToolStripButton();
            this.cmdNewSubGroup = new System.Windows.Forms.ToolStripButton();
            this.cmdEditGroup = new System.Windows.Forms.ToolStripButton();
            this.pnlGroupsCaption = new pComponents.pPanel();
            this.lblGroupsCaption = new pComponents.pLabel();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.pnlToolbar.SuspendLayout();
            this.pToolStrip3.SuspendLayout();
            this.pnlDataCaption.SuspendLayout();
            this.pnlGroups.SuspendLayout();
            this.pToolStrip1.SuspendLayout();
            this.pnlGroupsCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlData.Controls.Add(this.grd);
            this.pnlData.Controls.Add(this.pnlToolbar);
            this.pnlData.Controls.Add(this.pnlDataCaption);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlData.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlData.Location = new System.Drawing.Point(264, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Padding = new System.Windows.Forms.Padding(1);
            this.pnlData.Size = new System.Drawing.Size(670, 615);
            this.pnlData.TabIndex = 0;
            // 
            // grd
            // 
            this.grd.AllowUserToAddRows = false;
            this.grd.AllowUserToDeleteRows = false;
            this.grd.BackgroundColor = System.Drawing.Color.White;
            this.grd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd.DisplayBlobRectangle = true;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.GridSettings = this.grsWhite;
            this.grd.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grd.HiddenFields")));
            this.grd.HideFieldsSetAsHidden = true;
            this.grd.Language = null;
            this.grd.Location = new System.Drawing.Point(1, 52);
            this.grd.MenuImageList = null;
            this.grd.MultiSelect = false;
            this.grd.Name = "grd";
            this.grd.NoOrderFields = "";
            this.grd.OrderingColumnDiffColor = true;
            this.grd.ReadOnly = true;
            this.grd.RowHeadersWidth = 25;
            this.grd.RowTemplate.Height = 17;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.ShowChecks = false;
            this.grd.ShowColProp = false;
            this.grd.ShowExport = true;
            this.grd.ShowZeros = true;
            this.grd.Size = new System.Drawing.Size(668, 562);
            this.grd.TabIndex = 111;
            this.grd.WrapTitle = false;
            this.grd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            this.grd.Paint += new System.Windows.Forms.PaintEventHandler(this.grd_Paint);
            // 
            // grsWhite
            // 
            this.grsWhite.BackColor = System.Drawing.Color.White;
            this.grsWhite.CellFont = new System.Drawing.Font("Arial", 8F);
            this.grsWhite.CellForeColor = System.Drawing.Color.Black;
            this.grsWhite.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grsWhite.DecimalPlaces = 2;
            this.grsWhite.GridColor = System.Drawing.Color.White;
            this.grsWhite.RowColorEven = System.Drawing.Color.White;
            this.grsWhite.RowColorEvenOrder = System.Drawing.Color.White;
            this.grsWhite.RowColorOdd = System.Drawing.Color.White;
            this.grsWhite.RowColorOddOrder = System.Drawing.Color.White;
            this.grsWhite.TitleFont = new System.Drawing.Font("Arial", 8F);
            this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
            this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
            this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlToolbar.Controls.Add(this.pToolStrip3);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlToolbar.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlToolbar.Location = new System.Drawing.Point(1, 22);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(668, 30);
            this.pnlToolbar.TabIndex = 110;
            // 
            // pToolStrip3
            // 
            this.pToolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToolStrip3.GradientBegin = System.Drawing.Color.LightGray;
            this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip3.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdInsert,
            this.cmdEdit,
            this.cmdDelete,
            this.toolStripSeparator1,
            this.cmdLoadItem});
            this.pToolStrip3.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip3.Name = "pToolStrip3";
            this.pToolStrip3.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip3.Size = new System.Drawing.Size(668, 30);
            this.pToolStrip3.TabIndex = 1;
            this.pToolStrip3.Text = "pToolStrip3";
            // 
            // cmdInsert
            // 
            this.cmdInsert.Image = global::ima.Properties.Resources.document_add;
            this.cmdInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdInsert.Size = new System.Drawing.Size(71, 27);
            this.cmdInsert.Text = "Pridať";
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.cmdEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdEdit.Size = new System.Drawing.Size(67, 27);
            this.cmdEdit.Text = "Editovať";
            this.cmdEdit.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = global::ima.Properties.Resources.document_delete;
            this.cmdDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdDelete.Size = new System.Drawing.Size(80, 27);
            this.cmdDelete.Text = "Vymazať";
            this.cmdDelete.Visible = false;
            this.cmdDelete.Click += new System.EventHandler(this.ucMasterDataList_Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 30);
            // 
            // cmdLoadItem
            // 
            this.cmdLoadItem.Image = global::ima.Properties.Resources.Table_Entry_Move_Up;
            this.cmdLoadItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLoadItem.Name = "cmdLoadItem";
            this.cmdLoadItem.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdLoadItem.Size = new System.Drawing.Size(132, 27);
            this.cmdLoadItem.Text = "Načítať položku";
            this.cmdLoadItem.Click += new System.EventHandler(this.cmdLoadItem_Click);
            // 
            // pnlDataCaption
            // 
            this.pnlDataCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDataCaption.Controls.Add(this.lblDataCaption);
            this.pnlDataCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataCaption.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlDataCaption.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlDataCaption.Location = new System.Drawing.Point(1, 1);
            this.pnlDataCaption.Name = "pnlDataCaption";
            this.pnlDataCaption.Size = new System.Drawing.Size(668, 21);
            this.pnlDataCaption.TabIndex = 112;
            // 
            // lblDataCaption
            // 
            this.lblDataCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblDataCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDataCaption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCaption.ForeColor = System.Drawing.Color.Gray;
            this.lblDataCaption.Int1 = 0;
            this.lblDataCaption.Location = new System.Drawing.Point(0, 0);
            this.lblDataCaption.Name = "lblDataCaption";
            this.lblDataCaption.pText1 = "";
            this.lblDataCaption.pText2 = "";
            this.lblDataCaption.pText3 = "";
            this.lblDataCaption.Size = new System.Drawing.Size(668, 21);
            this.lblDataCaption.TabIndex = 0;
            this.lblDataCaption.Text = "...";
            this.lblDataCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDataCaption.UseCompatibleTextRendering = true;
            // 
            // grs
            // 
            this.grs.BackColor = System.Drawing.Color.Silver;
            this.grs.CellFont = new System.Drawing.Font("Arial", 8F);
            this.grs.CellForeColor = System.Drawing.Color.Black;
            this.grs.CurrentRecordArrowColor = System.Drawing.Color.CornflowerBlue;
            this.grs.DecimalPlaces = 2;
            this.grs.GridColor = System.Drawing.Color.Silver;
            this.grs.RowColorEven = System.Drawing.Color.White;
            this.grs.RowColorEvenOrder = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.grs.RowColorOdd = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grs.RowColorOddOrder = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.grs.TitleFont = new System.Drawing.Font("Arial", 8F);
            this.grs.TitleForeColor = System.Drawing.Color.Black;
            this.grs.TitleGradientEndColor = System.Drawing.Color.LightGray;
            this.grs.TitleGradientStartColor = System.Drawing.Color.WhiteSmoke;
            // 
            // pnlGroups
            // 
            this.pnlGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
            this.pnlGroups.Controls.Add(this.tvwTree);
            this.pnlGroups.Controls.Add(this.pToolStrip1);
            this.pnlGroups.Controls.Add(this.pnlGroupsCaption);
            this.pnlGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGroups.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pnlGroups.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pnlGroups.Location = new System.Drawing.Point(0, 0);
            this.pnlGroups.Name = "pnlGroups";
            this.pnlGroups.Padding = new System.Windows.Forms.Padding(1, 1, 0, 1);
            this.pnlGroups.Size = new System.Drawing.Size(264, 615);
            this.pnlGroups.TabIndex = 1;
            // 
            // tvwTree
            // 
            this.tvwTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvwTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwTree.FullRowSelect = true;
            this.tvwTree.HideSelection = false;
            this.tvwTree.Location = new System.Drawing.Point(1, 22);
            this.tvwTree.Name = "tvwTree";
            this.tvwTree.ShowPlusMinus = false;
            this.tvwTree.Size = new System.Drawing.Size(263, 592);
            this.tvwTree.TabIndex = 112;
            this.tvwTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwTree_AfterSelect);
            this.tvwTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwTree_NodeMouseDoubleClick);
            // 
            // pToolStrip1
            // 
            this.pToolStrip1.AutoSize = false;
            this.pToolStrip1.GradientBegin = System.Drawing.Color.LightGray;
            this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip1.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNewRootGroup,
            this.cmdNewSubGroup,
            this.cmdEditGroup});
            this.pToolStrip1.Location = new System.Drawing.Point(1, 22);
            this.pToolStrip1.Name = "pToolStrip1";
            this.pToolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip1.Size = new System.Drawing.Size(263, 30);
            this.pToolStrip1.TabIndex = 113;
            this.pToolStrip1.Text = "pToolStrip1";
            this.pToolStrip1.Visible = false;
            // 
            // cmdNewRootGroup
            // 
            this.cmdNewRootGroup.Image = global::ima.Properties.Resources.document_new;
            this.cmdNewRootGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNewRootGroup.Name = "cmdNewRootGroup";
            this.cmdNewRootGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdNewRootGroup.Size = new System.Drawing.Size(101, 27);
            this.cmdNewRootGroup.Text = "Pridať skupinu";
            this.cmdNewRootGroup.Click += new System.EventHandler(this.NewEditGroup_Click);
            // 
            // cmdNewSubGroup
            // 
            this.cmdNewSubGroup.Image = global::ima.Properties.Resources.document_add;
            this.cmdNewSubGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNewSubGroup.Name = "cmdNewSubGroup";
            this.cmdNewSubGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdNewSubGroup.Size = new System.Drawing.Size(71, 27);
            this.cmdNewSubGroup.Text = "Pridať";
            this.cmdNewSubGroup.Click += new System.EventHandler(this.NewEditGroup_Click);
            // 
            // cmdEditGroup
            // 
            this.cmdEditGroup.Image = global::ima.Properties.Resources.Edit_new;
            this.cmdEditGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdEditGroup.Name = "cmdEditGroup";
            this.cmdEditGroup.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.cmdEditGroup.Size = new System.Drawing.Size(67, 27);
            this.cmdEditGroup.Text = "Editovať";
            this.cmdEditGroup.Click += new System.EventHandler(this.NewEditGroup_Click);
            // 
            // pnlGroupsCaption
            // 
            this.pnlGroupsCaption.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupsCaption.Controls.Add(this.lblGroupsCaption);
            this.pnlGroupsCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroupsCaption.GradientEndColor = System.Drawing.Color.WhiteSmoke;
            this.pnlGroupsCaption.GradientStartColor = System.Drawing.Color.LightGray;
            this.pnlGroupsCaption.Location = new System.Drawing.Point(1, 1);
            this.pnlGroupsCaption.Name = "pnlGroupsCaption";
            this.pnlGroupsCaption.Size = new System.Drawing.Size(263, 21);
            this.pnlGroupsCaption.TabIndex = 111;
            // 
            // lblGroupsCaption
            // 
            this.lblGroupsCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupsCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGroupsCaption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupsCaption.ForeColor = System.Drawing.Color.Gray;
            this.lblGroupsCaption.Int1 = 0;
            this.lblGroupsCaption.Location = new System.Drawing.Point(0, 0);
            this.lblGroupsCaption.Name = "lblGroupsCaption";
            this.lblGroupsCaption.pText1 = "";
            this.lblGroupsCaption.pText2 = "";
            this.lblGroupsCaption.pText3 = "";
            this.lblGroupsCaption.Size = new System.Drawing.Size(263, 21);
            this.lblGroupsCaption.TabIndex = 0;
            this.lblGroupsCaption.Text = " Ciselníky";
            this.lblGroupsCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGroupsCaption.UseCompatibleTextRendering = true;
            // 
            // ucMasterDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.pnlGroups);
            this.Name = "ucMasterDataList";
            this.Size = new System.Drawing.Size(934, 615);
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.pnlToolbar.ResumeLayout(false);
            this.pnlToolbar.PerformLayout();
            this.pToolStrip3.ResumeLayout(false);
            this.pToolStrip3.PerformLayout();
            this.pnlDataCaption.ResumeLayout(false);
            this.pnlGroups.ResumeLayout(false);
            this.pToolStrip1.ResumeLayout(false);
            this.pToolStrip1.PerformLayout();
            this.pnlGroupsCaption.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

        private string TypesRootName = "";
        private bool EditTypesRoot = true;
    }
}
