/*
 * A dialog that loads the parts of a person-name or address template and lets the user reorder
 * them. Setup must run first. It chooses the table and the order column by IsForNames, queries the
 * parts in the user's language, installs a comparer on that column and fills the list. The up and
 * down buttons swap the order values of adjacent rows held in item tags and then re-sort. OK
 * writes the positions 1 to n back to the database by ROWID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Utils;
using Utils.Definitions;

using pComponents;

namespace ima
	{
	public class dlgTemplateFieldOrder : Repository.dlgBase
	{
		/// <summary>
		/// Chooses between the name tables and the address tables in Setup and btnOK_Click, and
		/// decides whether Load retitles the dialog.
		/// </summary>
		public bool isForNames;

		private System.ComponentModel.IContainer components = null;

		public dlgTemplateFieldOrder()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Column holding each part's order value. The sorter, both swap handlers and the OK update
		/// all read it, and it stays empty until Setup runs.
		/// </summary>
		public string indexColumn = "";

		public void Setup(int TemplateID, bool IsForNames)
		{
			isForNames = IsForNames;

			string sqlCommand = "";
			// Single quotes are doubled so the language id can sit inside the quoted SQL literal.
			string languageID = string.Concat(GV.gv.UserData.LanguageID).Replace("'", "''");

			if(isForNames)
			{
				sqlCommand = string.Format(@"SELECT upper(P.NAME_PART) NAME_PART , T.PERSON_NAME_TEMPLATE_PART_ID , P.ORDER_BY_KEY_INDEX , T.ROWID FROM PERSON_NAME_TEMPLATE_PART T 
				LEFT JOIN PERSON_NAME_PART_TYPE_LANGUAGE P ON T.PERSON_NAME_PART_TYPE_ID=P.PERSON_NAME_PART_TYPE_ID AND P.CULTURE_INFO='{0}'
				WHERE T.PERSON_NAME_TEMPLATE_ID={1}",
					languageID, TemplateID);
				this.indexColumn = "PERSON_NAME_TEMPLATE_PART_ID";
			}
			else
			{
				sqlCommand = string.Format(@"SELECT upper(P.NAME_PART) NAME_PART, T.ADDRESS_TEMPLATE_PART_ID, P.ORDER_BY_KEY_INDEX, T.ROWID FROM ADDRESS_TEMPLATE_PART T 
				LEFT JOIN ADDRESS_PART_TYPE_LANGUAGE P ON T.ADDRESS_PART_TYPE_ID=P.ADDRESS_PART_TYPE_ID AND P.CULTURE_INFO='{0}'
				WHERE T.ADDRESS_TEMPLATE_ID={1}",
					languageID, TemplateID);		
				this.indexColumn = "ADDRESS_TEMPLATE_PART_ID";
			}
	
			TDataSetStruct SS = DatabaseUtils.DBUtils.GetDataSet(sqlCommand);
	
			// The sorter reads this column from each item's DataRow tag, so every item must carry
			// a row before a sort runs.
			lvFields.ListViewItemSorter = new FieldsListViewSorter(this.indexColumn);

			LoadListView(SS.dataSet);
		}

		private void LoadListView(DataSet dSet)
		{
			lvFields.Items.Clear();

			foreach(DataRow DR in dSet.Tables[0].Rows)
			{
				ListViewItem item = new ListViewItem(DR["NAME_PART"].ToString());
				if(DR["NAME_PART"].ToString().Trim() != "")
				{
					item.Text = DR["NAME_PART"].ToString();
				}
				// The DataRow stays attached to the item; sorting, swapping and the OK update all
				// reach it through Tag.
				item.Tag = DR;

				ListViewItem x = lvFields.Items.Add(item);
			}
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			// Swaps the sort values of the selected row and the row above, then re-sorts. For
			// example, with index 2 selected, the selected row takes the value of the row above
			// and the row above takes the value of the selected row.
			// Needs a selection and an index above 0, which ChangeUpDowns enforces by disabling
			// the button.
			int sIndex = lvFields.SelectedIndices[0];
			DataRow DR1 = (DataRow)lvFields.Items[sIndex].Tag;
			DataRow DR2 = (DataRow)lvFields.Items[sIndex-1].Tag;
			object tmp = DR1[this.indexColumn];
			DR1[this.indexColumn] = DR2[this.indexColumn];
			DR2[this.indexColumn] = tmp;

			// The swap moves the selected row's value below its neighbour's, so after sorting the
			// row sits at sIndex-1 and the selection follows it there.
			lvFields.Sort();
			lvFields.Items[sIndex-1].Selected = true;
			lvFields.Items[sIndex].Selected = false;
			lvFields.Focus();

			ChangeUpDowns();
		}

		/// <summary>
		/// Mirrors btnUp_Click with the row below. ChangeUpDowns disables this button on the last
		/// item, which keeps sIndex+1 in range.
		/// </summary>
		private void btnDown_Click(object sender, System.EventArgs e)
		{
			int sIndex = lvFields.SelectedIndices[0];
			DataRow DR1 = (DataRow)lvFields.Items[sIndex].Tag;
			DataRow DR2 = (DataRow)lvFields.Items[sIndex+1].Tag;
			object tmp = DR1[this.indexColumn];
			DR1[this.indexColumn] = DR2[this.indexColumn];
			DR2[this.indexColumn] = tmp;

			lvFields.Sort();
			lvFields.Items[sIndex+1].Selected = true;
			lvFields.Items[sIndex].Selected = false;
			lvFields.Focus();

			ChangeUpDowns();
		}

		/// <summary>
		/// Up is enabled unless the first item is selected, and Down unless the last one is. With 3
		/// items and index 2 selected, Down is off and Up is on; with no selection, both are off.
		/// </summary>
		private void ChangeUpDowns()
		{
			if(lvFields.SelectedIndices.Count > 0)
			{
				int sIndex = lvFields.SelectedIndices[0];
				btnDown.Enabled = sIndex < (lvFields.Items.Count-1);
				btnUp.Enabled = sIndex > 0;
			}
			else
				btnDown.Enabled = btnUp.Enabled = false;
		}
	
		/// <summary>
		/// Only the names case replaces the designer title; the address case keeps the text set in
		/// InitializeComponent.
		/// </summary>
		private void dlgTemplateFieldOrder_Load(object sender, System.EventArgs e)
		{
			if(isForNames)
			{
				Text = pLanguageClass.lngMain.TranslateOneValue("Pořadí názvů");
			}
		}

		private void lvFields_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			ChangeUpDowns();
		}

		/// <summary>
		/// Stores each item's list position, starting at 1, in its row's order column, matched by
		/// ROWID. For example, the third item gets 3, so earlier values are replaced by consecutive
		/// ones.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			for(int x=0; x < lvFields.Items.Count; x++)
			{
				DataRow DR = lvFields.Items[x].Tag as DataRow;
				DatabaseUtils.DBUtils.RunOneSQL(string.Format("UPDATE {0} SET {1}={2} WHERE ROWID='{3}'", isForNames ? "PERSON_NAME_TEMPLATE_PART" : "ADDRESS_TEMPLATE_PART", this.indexColumn, x+1, DR["ROWID"].ToString()), false, true);
			}

			this.DialogResult = DialogResult.OK;
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTemplateFieldOrder));
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("tohle se neukazuje", "arrow_up_blue.png");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("nazev 3", 2);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("nazev 4", 4);
			this.lvFields = new pComponents.pListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.imlIcons = new System.Windows.Forms.ImageList(this.components);
			this.btnDown = new pComponents.pToolButton();
			this.btnUp = new pComponents.pToolButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 428);
			this.pPanel1.Size = new System.Drawing.Size(414, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(204, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "bullet_arrow_top.png");
			this.imlGridMenu.Images.SetKeyName(1, "arrow_left_blue.png");
			this.imlGridMenu.Images.SetKeyName(2, "arrow_right_blue.png");
			this.imlGridMenu.Images.SetKeyName(3, "arrow_up_blue.png");
			this.imlGridMenu.Images.SetKeyName(4, "arrow_down_blue.png");
			// 
			// lvFields
			// 
			this.lvFields.Alignment = System.Windows.Forms.ListViewAlignment.Left;
			this.lvFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lvFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
			this.lvFields.Cursor = System.Windows.Forms.Cursors.Default;
			this.lvFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvFields.HideSelection = false;
			listViewItem1.StateImageIndex = 0;
			listViewItem2.StateImageIndex = 0;
			listViewItem3.StateImageIndex = 0;
			this.lvFields.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
			this.lvFields.Location = new System.Drawing.Point(6, 5);
			this.lvFields.MultiSelect = false;
			this.lvFields.Name = "lvFields";
			this.lvFields.ShowGroups = false;
			this.lvFields.Size = new System.Drawing.Size(368, 418);
			this.lvFields.SmallImageList = this.imlIcons;
			this.lvFields.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvFields.TabIndex = 0;
			this.lvFields.UseCompatibleStateImageBehavior = false;
			this.lvFields.View = System.Windows.Forms.View.Details;
			this.lvFields.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvFields_ItemSelectionChanged);
			// 
			// colName
			// 
			this.colName.Text = "NAME_PART";
			this.colName.Width = 178;
			// 
			// imlIcons
			// 
			this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
			this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imlIcons.Images.SetKeyName(0, "arrow_down_blue.png");
			this.imlIcons.Images.SetKeyName(1, "arrow_left_blue.png");
			this.imlIcons.Images.SetKeyName(2, "arrow_right_blue.png");
			this.imlIcons.Images.SetKeyName(3, "arrow_up_blue.png");
			this.imlIcons.Images.SetKeyName(4, "arrow_down_blue.png");
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDown.AutoSize = true;
			this.btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnDown.Checked = false;
			this.btnDown.Down = false;
			this.btnDown.Enabled = false;
			this.btnDown.FlatAppearance.BorderSize = 0;
			this.btnDown.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnDown.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnDown.FormNameToStart = "";
			this.btnDown.Image = global::ima.Properties.Resources.arrow_down_blue;
			this.btnDown.Location = new System.Drawing.Point(380, 124);
			this.btnDown.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.btnDown.Name = "btnDown";
			this.btnDown.RightName = "";
			this.btnDown.Size = new System.Drawing.Size(22, 22);
			this.btnDown.TabIndex = 10;
			this.btnDown.TabStop = false;
			this.btnDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnDown.UseVisualStyleBackColor = false;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUp.AutoSize = true;
			this.btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.btnUp.Checked = false;
			this.btnUp.Down = false;
			this.btnUp.Enabled = false;
			this.btnUp.FlatAppearance.BorderSize = 0;
			this.btnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.btnUp.FormNameToStart = "";
			this.btnUp.Image = global::ima.Properties.Resources.arrow_up_blue;
			this.btnUp.Location = new System.Drawing.Point(380, 90);
			this.btnUp.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.btnUp.Name = "btnUp";
			this.btnUp.RightName = "";
			this.btnUp.Size = new System.Drawing.Size(22, 22);
			this.btnUp.TabIndex = 9;
			this.btnUp.TabStop = false;
			this.btnUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnUp.UseVisualStyleBackColor = false;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// dlgTemplateFieldOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(414, 464);
			this.ControlBox = true;
			this.Controls.Add(this.lvFields);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnUp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgTemplateFieldOrder";
			this.SaveSettings = true;
			this.Text = "dlgFieldsOrder";
			this.Load += new System.EventHandler(this.dlgTemplateFieldOrder_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.btnUp, 0);
			this.Controls.SetChildIndex(this.btnDown, 0);
			this.Controls.SetChildIndex(this.lvFields, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private pComponents.pListView lvFields;
		private System.Windows.Forms.ImageList imlIcons;
		private System.Windows.Forms.ColumnHeader colName;
		private pComponents.pToolButton btnDown;
		private pComponents.pToolButton btnUp;
    }
}
