/*
 * Edits two text fields of the hotel_event_job_items row whose heji_id the caller sets before
 * calling Setup. Setup loads the row's current values and item-group id, then fills the combo with
 * the item groups that row references. Picking a group copies its short description into the
 * description box. OK writes both boxes back to the row. The tool button opens
 * dlgItemGroupHotelRemarks, then reloads the combo and selects the record it returns.
 */
namespace ima.HotelEvents {
    using System;
    using System.Drawing;
    using Utils;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using pComponents;
    using pCommon;
    using Repository;

	public class dlgHavsJobItemRemarks : dlgBase
	{
		pTextBox comment;
		pLabel pLabel2;
		pTextBox description;
		pLabel pLabel30;
		pLabel pLabel1;
		pMultiColumnCombo heji_itemgr_id_desc;
		private pToolButton pToolButton1;
		/// <summary>
		/// Must be set before Setup, because it is built into every query and the update.
		/// </summary>
		public int heji_id=-1;
		/// <summary>
		/// While true, combo selection changes are ignored, so filling the combo cannot overwrite
		/// the description just read from the row.
		/// </summary>
		bool setupIsRunning=false;
		public int heji_itemgr_id = -1;
		private System.ComponentModel.IContainer components = null;

		public dlgHavsJobItemRemarks()
		{
			InitializeComponent();
		}

		private void setMultiItemGroups()
		{
			Functions.FillMultiColumnCombo(heji_itemgr_id_desc,"heji_itemgr_id","heji_itemgr_sh_desc",string.Format("SELECT * FROM hotel_item_groups WHERE heji_itemgr_id IN (SELECT heji_itemgr_desc_id FROM "+
					"hotel_event_job_items WHERE heji_id={0})",heji_id),false,true);
		}
		public void Setup()
		{
			setupIsRunning=true;
			DataRow dr = DatabaseUtils.DBUtils.GetDataSet("SELECT heji_itemgr_desc,heji_itemgr_whr,heji_itemgr_id FROM hotel_event_job_items WHERE heji_id="+heji_id).dataSet.Tables[0].Rows[0];
			comment.Text=dr["heji_itemgr_desc"].ToString();
			description.Text = dr["heji_itemgr_whr"].ToString();
			heji_itemgr_id=FinFunc.GetObjValInt(dr["heji_itemgr_id"],-1);
			// The combo is refilled while the flag is still set, after the boxes hold the stored
			// values.
			setMultiItemGroups();
			setupIsRunning = false;
		}
		void pButton1_Click(object sender, EventArgs e)
		{
			MySql.Data.MySqlClient.MySqlCommand cmd=DatabaseUtils.DBUtils.CommandUpdate();
			cmd.CommandText = "UPDATE hotel_event_job_items SET heji_itemgr_desc=@comment,heji_itemgr_whr=@description WHERE heji_id="+heji_id;

			MySql.Data.MySqlClient.MySqlParameter commentParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("comment",comment.Text));
			MySql.Data.MySqlClient.MySqlParameter descriptionParam = cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("description",description.Text));
			int nRow = cmd.ExecuteNonQuery();
			// Setting DialogResult on a modal form closes it, so the caller sees OK only after the
			// update ran.
			DialogResult=DialogResult.OK;
		}
		void heji_itemgr_id_desc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (setupIsRunning)
				return;				
			description.Text=Functions.GetOneColFromCombo(heji_itemgr_id_desc,"heji_itemgr_sh_desc","heji_itemgr_id");
		}
		void pToolButton1_Click(object sender, EventArgs e)
		{
			dlgItemGroupHotelRemarks dlg = new dlgItemGroupHotelRemarks();
			try
			{
				this.SyncGrid = false;
				// Only a state of 0 opens the dialog; any other value reports an insert error
				// instead.
				int state=dlg.Setup(-1,heji_itemgr_id);
				if (state==0)
				{
					DialogResult dialogResult = dlg.ShowDialog();
					if (dlg.DialogResult==DialogResult.OK)
					{
						setMultiItemGroups();
						// Selecting the returned recID can raise SelectedIndexChanged, which
						// copies that group's description.
						Functions.SetComboValue(heji_itemgr_id_desc, dlg.recID);
					}
				}
				else
					Functions.ShowInsertError();
			}
			catch (Exception exc)
			{
				DialogResult dres = gf.pMessage("Kļūda",MessageBoxButtons.OK,MessageBoxIcon.Hand,"");
				FileUtils.WriteInLogIMA("Datu pārraksts - " + exc.Message);
			}
			finally
			{					
				// Runs on success and on error, restoring SyncGrid and releasing the child dialog.
				this.SyncGrid = true;
				dlg.Dispose();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHavsJobItemRemarks));
			this.comment = new pComponents.pTextBox();
			this.pLabel2 = new pComponents.pLabel();
			this.description = new pComponents.pTextBox();
			this.pLabel30 = new pComponents.pLabel();
			this.pLabel1 = new pComponents.pLabel();
			this.heji_itemgr_id_desc = new pComponents.pMultiColumnCombo();
			this.pToolButton1 = new pComponents.pToolButton();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 214);
			this.pPanel1.Size = new System.Drawing.Size(774, 36);
			this.pPanel1.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.pButton1_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(574, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "zoom.png");
			this.imlGridMenu.Images.SetKeyName(1, "zoom_in.png");
			this.imlGridMenu.Images.SetKeyName(2, "zoom_out.png");
			this.imlGridMenu.Images.SetKeyName(3, "multiple.bmp");
			this.imlGridMenu.Images.SetKeyName(4, "disabled.gif");
			// 
			// comment
			// 
			this.comment.BackColor = System.Drawing.Color.White;
			this.comment.DefaultValue = double.NaN;
			this.comment.Font = new System.Drawing.Font("Arial", 9F);
			this.comment.Location = new System.Drawing.Point(12, 36);
			this.comment.Name = "comment";
			this.comment.pColor = System.Drawing.Color.White;
			this.comment.pFont = new System.Drawing.Font("Arial", 9F);
			this.comment.pNegativeColor = System.Drawing.Color.MistyRose;
			this.comment.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.comment.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.comment.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.comment.pText1 = "";
			this.comment.pText2 = "";
			this.comment.pText3 = "";
			this.comment.pType = TEditType.etText;
			this.comment.Size = new System.Drawing.Size(750, 22);
			this.comment.TabIndex = 0;
			this.comment.Value = "";
			// 
			// pLabel2
			// 
			this.pLabel2.AutoSize = true;
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(12, 18);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(75, 19);
			this.pLabel2.TabIndex = 169;
			this.pLabel2.Text = "heji_itemgr_desc";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// description
			// 
			this.description.BackColor = System.Drawing.Color.White;
			this.description.DefaultValue = double.NaN;
			this.description.Font = new System.Drawing.Font("Arial", 9F);
			this.description.Location = new System.Drawing.Point(12, 179);
			this.description.Name = "description";
			this.description.pColor = System.Drawing.Color.White;
			this.description.pFont = new System.Drawing.Font("Arial", 9F);
			this.description.pNegativeColor = System.Drawing.Color.MistyRose;
			this.description.pNegativeFont = new System.Drawing.Font("Arial", 9F);
			this.description.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.description.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
			this.description.pText1 = "";
			this.description.pText2 = "";
			this.description.pText3 = "";
			this.description.pType = TEditType.etText;
			this.description.Size = new System.Drawing.Size(750, 22);
			this.description.TabIndex = 3;
			this.description.Value = "";
			// 
			// pLabel30
			// 
			this.pLabel30.AutoSize = true;
			this.pLabel30.Int1 = 0;
			this.pLabel30.Location = new System.Drawing.Point(12, 161);
			this.pLabel30.Name = "pLabel30";
			this.pLabel30.pText1 = "";
			this.pLabel30.pText2 = "";
			this.pLabel30.pText3 = "";
			this.pLabel30.Size = new System.Drawing.Size(121, 19);
			this.pLabel30.TabIndex = 173;
			this.pLabel30.Text = "heji_itemgr_whr";
			this.pLabel30.UseCompatibleTextRendering = true;
			// 
			// pLabel1
			// 
			this.pLabel1.AutoSize = true;
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(12, 102);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(61, 19);
			this.pLabel1.TabIndex = 175;
			this.pLabel1.Text = "pLabel1";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// heji_itemgr_id_desc
			// 
			this.heji_itemgr_id_desc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.heji_itemgr_id_desc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.heji_itemgr_id_desc.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("heji_itemgr_id_desc.columnNames")));
			this.heji_itemgr_id_desc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.heji_itemgr_id_desc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.heji_itemgr_id_desc.FormattingEnabled = true;
			this.heji_itemgr_id_desc.Location = new System.Drawing.Point(13, 125);
			this.heji_itemgr_id_desc.Name = "heji_itemgr_id_desc";
			this.heji_itemgr_id_desc.Size = new System.Drawing.Size(721, 23);
			this.heji_itemgr_id_desc.TabIndex = 2;
			this.heji_itemgr_id_desc.SelectedIndexChanged += new System.EventHandler(this.heji_itemgr_id_desc_SelectedIndexChanged);
			// 
			// pToolButton1
			// 
			this.pToolButton1.BackColor = System.Drawing.Color.Transparent;
			this.pToolButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.pToolButton1.Checked = false;
			this.pToolButton1.Down = false;
			this.pToolButton1.FlatAppearance.BorderSize = 0;
			this.pToolButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.pToolButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.pToolButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pToolButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.pToolButton1.FormNameToStart = "";
			this.pToolButton1.Image = global::ima.Properties.Resources.document_add;
			this.pToolButton1.Location = new System.Drawing.Point(740, 125);
			this.pToolButton1.Name = "pToolButton1";
			this.pToolButton1.RightName = "";
			this.pToolButton1.Size = new System.Drawing.Size(22, 22);
			this.pToolButton1.TabIndex = 176;
			this.pToolButton1.UseVisualStyleBackColor = false;
			this.pToolButton1.Click += new System.EventHandler(this.pToolButton1_Click);
			// 
			// dlgHavsJobItemRemarks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(774, 250);
			this.ControlBox = true;
			this.Controls.Add(this.pToolButton1);
			this.Controls.Add(this.heji_itemgr_id_desc);
			this.Controls.Add(this.pLabel1);
			this.Controls.Add(this.description);
			this.Controls.Add(this.pLabel30);
			this.Controls.Add(this.comment);
			this.Controls.Add(this.pLabel2);
			this.Name = "dlgHavsJobItemRemarks";
			this.Text = "Datu pārraksts - Dienesta viesnīca";
			this.Controls.SetChildIndex(this.pLabel2, 0);
			this.Controls.SetChildIndex(this.comment, 0);
			this.Controls.SetChildIndex(this.pLabel30, 0);
			this.Controls.SetChildIndex(this.description, 0);
			this.Controls.SetChildIndex(this.pLabel1, 0);
			this.Controls.SetChildIndex(this.heji_itemgr_id_desc, 0);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pToolButton1, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
