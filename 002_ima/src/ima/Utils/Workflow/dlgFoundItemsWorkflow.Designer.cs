namespace ima {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using pCommon;
	using pComponents;
	using Utils;
    partial class dlgFoundItemsWorkflow {
        public pDBGridViewSpecial_Ima2 grdItems;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFoundItemsWorkflow));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.grdItems = new pComponents.pDBGridViewSpecial_Ima2();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
			this.SuspendLayout();
			// btnOK
			//             
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "add.png");
			this.imlGridMenu.Images.SetKeyName(2, "delete.png");
			this.imlGridMenu.Images.SetKeyName(3, "edit.png");
			this.imlGridMenu.Images.SetKeyName(4, "open.png");
			// 
			// grdItems
			// 
			this.grdItems.AllowUserToAddRows = false;
			this.grdItems.AllowUserToDeleteRows = false;
			this.grdItems.BackgroundColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdItems.DisplayBlobRectangle = true;
			this.grdItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdItems.GridSettings = this.grsWhite;
			this.grdItems.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("grdItems.HiddenFields")));
			this.grdItems.HideFieldsSetAsHidden = true;
			this.grdItems.Language = null;
			this.grdItems.Location = new System.Drawing.Point(0, 0);
			this.grdItems.MenuImageList = null;
			this.grdItems.MultiSelect = false;
			this.grdItems.Name = "grdItems";
			this.grdItems.NoOrderFields = "num_ord,row_ord,ins,xfiles";
			this.grdItems.OrderingColumnDiffColor = false;
			this.grdItems.ReadOnly = true;
			this.grdItems.RowHeadersWidth = 25;
			this.grdItems.RowTemplate.Height = 17;
			this.grdItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdItems.ShowChecks = false;
			this.grdItems.ShowColProp = true;
			this.grdItems.ShowExport = true;
			this.grdItems.ShowZeros = true;
			this.grdItems.Size = new System.Drawing.Size(668, 447);
			this.grdItems.StandardTab = true;
			this.grdItems.TabIndex = 3;
			this.grdItems.WrapTitle = false;
			this.grdItems.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.grdItems_pBeforePaintCell);
			// 
			// dlgFoundItemsWorkflow
			//             
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(668, 483);
			this.ControlBox = true;
			this.Controls.Add(this.grdItems);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgFoundItemsWorkflow";
			this.SaveSettings = true;
			this.Text = "Izvēlēties iekārtas";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.grdItems, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
