/*
 * A dialog that edits the name of one intraconet_license_card_type row and lists, in a grid, the
 * intraconet_license_card_level rows that point to it. Setup must run before the form is shown.
 * Given -1, it commits a row with an empty name at once, so that levels can be linked to a real
 * key, and marks that row for deletion on close. The OK handler saves the name and clears that
 * mark. Insert and Edit open the level dialog, and Delete flags a level; all three reload the grid
 * through SetupGrid.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using ima;
using pComponents;
using Repository;

namespace ima
{
	public class dlgLicenseCardType : dlgBase
	{
		#region Variables
		
	    private pTextBox pTextBox1;
	    private pLabel pLabel1;
	    private pLabel pLabel2;
        private pDBGridViewSpecial_Ima2 pDBGridViewSpecial1;
        private pPanel pPanel2;
        private pToolButton btnDelete;
        private pToolButton btnEdit;
        private pToolButton btnInsert;
		
		/// <summary>
		/// Key (lct_id) of the edited row, where -1 means none yet. Setup(-1) replaces it with the
		/// key of the row it inserts, so picOk_Click then takes its update branch.
		/// </summary>
		public int recID=-1;
		/// <summary>
		/// Used only when the title is built on load.
		/// </summary>
		public int copyID=-1;
		
        private System.ComponentModel.IContainer components = null;
		
		#endregion
		
		#region Construction
		
		public dlgLicenseCardType()
		{
	       InitializeComponent();
	      
	       pDBGridViewSpecial1.Language = pLanguageClass.lngMain;
		}
		
		/// <summary>
		/// Returns 0 on success and -1 on a failed query or any exception; an exception is logged
		/// and the transaction is rolled back.
		/// </summary>
		public int Setup(int id)
		{
			try
			{
               recID= id;
			
			   if (recID==-1)
			   {
			   	   DbCommand InsertCommand=DBUtils.CommandInsert();	
			   	   // The doubled quotes in the verbatim string produce the literal "", so this
			   	   // inserts a row with an empty name.
			   	   InsertCommand.CommandText=@"insert into "+GV.gv.IMA_MainDBName+@".intraconet_license_card_type(name) values(""""); ";             
			       DBUtils.BeginTransaction();
			       InsertCommand.Transaction=DBUtils.dbTransaction;		
			       int ret=InsertCommand.ExecuteNonQuery();
				   // The new key is read inside the still-open transaction, before the commit.
				   recID=DBUtils.ReturnPK(GV.gv.IMA_MainDBName+".intraconet_license_card_type","lct_id");
				 
				   TBaseStruct bs=DBUtils.Commit();
				   // If the form closes without a successful OK, DlgLicenseCardTypeFormClosing
				   // deletes this row.
				   this.DelRecOnExit=true;

			    }
			   else
			   {
			       TDataSetStruct ds= DBUtils.GetDataSet("select * from "+GV.gv.IMA_MainDBName+".intraconet_license_card_type"+
			       " where  intraconet_license_card_type.lct_id="+recID.ToString(),DBUtils.CustomCommandTimeOut_Lock);
				   
				   if (ds.BasePackage.Result!=0) return -1;			       
			       // When no row matches recID, Rows[0] throws, and the catch below returns -1.
			       DataRow dr= ds.dataSet.Tables[0].Rows[0];
			       DataRowToControls(dr);
                   SetupGrid(-1);
			   }

				return 0;
			}
			catch(Exception e)
			{
				FileUtils.WriteInLogIMA("Exception in dlgLicenseCardType:Setup: "+e.Message);
				DBUtils.Rollback();
				return -1;
			}
		}

        /// <summary>
        /// Reloads the levels whose lcl_license_card_type equals recID. A CurrentIDValue other than
        /// -1 reselects that lcl_id; for example, after level 7 is saved, row 7 is selected again.
        /// If the query fails, the error is only logged and the grid keeps its old rows. Edit and
        /// Delete are enabled only while the grid has at least one row.
        /// </summary>
        private void SetupGrid(int CurrentIDValue)
        {
            TDataSetStruct ds = DBUtils.GetDataSet(@"Select * from " + GV.gv.IMA_MainDBName + @".intraconet_license_card_level where lcl_license_card_type=" + recID.ToString());
            if (ds.BasePackage.Result == 0)
            {
                GridFunctions.GetGridProperties(pDBGridViewSpecial1, this.Name);
                pDBGridViewSpecial1.Setup(ds.dataSet, "lcl_id", GV.gv.UserData.HeadersMultiline);
                if (CurrentIDValue != -1) pDBGridViewSpecial1.Locate("lcl_id", CurrentIDValue);
            }
            else
            {
                FileUtils.WriteInLogIMA(@"Couldn't get grid data in dlgLicenseCardType::Setup: " + ds.BasePackage.LogMessage);
            }
            btnDelete.Enabled=pDBGridViewSpecial1.Rows.Count>0;
            btnEdit.Enabled=btnDelete.Enabled;
        }

        private void DataRowToControls(DataRow dr)
        {
            pTextBox1.Text = dr["name"].ToString();
        }
		
		#endregion
		
		#region Event Handlers
		
		void DlgLicenseCardTypeLoad(object sender, EventArgs e)
        {
            SetTitle(recID,copyID);
            pTextBox1.Focus();
        }

		void picOk_Click(object sender, EventArgs e)
		{
			// A blank or whitespace-only name shows a warning and leaves the dialog open.
			if (pTextBox1.Text.Trim()=="")
			{
				DialogResult res=gf.pMessage("Nie mo¿na zostawiæ nazwy pustej",MessageBoxButtons.OK,MessageBoxIcon.Warning,"");
				pTextBox1.Focus();
			}
			else
			{
				DbCommand comm=null;
               			
				if (recID!=-1)
				{
					comm=DBUtils.CommandUpdate();	
			   	    comm.CommandText=
			   	    @"update "+GV.gv.IMA_MainDBName+@".intraconet_license_card_type set name = @name where lct_id="+recID.ToString();
				}
				else
				{
					comm=DBUtils.CommandInsert();	
			   	    comm.CommandText="insert into "+GV.gv.IMA_MainDBName+@".intraconet_license_card_type(name)"+
			   	    @" values(@name); ";
				}
				
				// The name travels as a parameter in both the update and the insert statements.
				comm.Parameters.Add(DBUtils.GetDBParamString("name",pTextBox1.Text));
				
				try
				{
					TTransactionStruct ts=DBUtils.BeginTransaction();
                    comm.Transaction = DBUtils.dbTransaction;
                    int r = comm.ExecuteNonQuery();

                    if (recID == -1)
                    {
                        recID = DBUtils.ReturnPK(GV.gv.IMA_MainDBName + ".intraconet_license_card_type", "lct_id");
                    }
                    DBUtils.Commit();
					// After the commit the row must be kept, so the deletion on close is turned
					// off.
					DelRecOnExit=false;
				}
				catch (Exception ex)
				{
					DBUtils.Rollback();
					
					// On a duplicate-key error the dialog stays open. Any other exception falls
					// through and still closes the dialog with OK.
					if (Functions.IsDuplicate(ex.Message))
					{
						pTextBox1.Focus();
						return;
					}
				}
				
				this.DialogResult=DialogResult.OK;	
			}
		}

		

        private void pDBGridViewSpecial1_OnPropChangeClick(object sender, EventArgs e)
        {
            GridFunctions.EditGridProperties(pDBGridViewSpecial1, this.Name);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A level that is locked is ignored without a message.
            if (Locking.IsRecordLocked(GV.gv.IMA_MainDBName + ".intraconet_license_card_level", pDBGridViewSpecial1.CurrentID)) return;
            if (gf.pMessage(GV.gv.DeleteMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, "") == DialogResult.Yes)
            {
                // Passes the selected lcl_id with the flag true; the grid then reloads with no row
                // reselected.
                DBUtils.SetRecordAsIsDeleted(GV.gv.IMA_MainDBName + ".intraconet_license_card_level", "lcl_id", pDBGridViewSpecial1.CurrentID, true);
                SetupGrid(-1);
            }
        }

        /// <summary>
        /// Handles Insert, Edit and grid double-click. Only when sender is btnEdit does it lock the
        /// selected level and pass its id; otherwise -1 makes dlgLicenseCardLevel create a new
        /// level under recID. SyncGrid stays off while the child dialog is open.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dlgLicenseCardLevel dlgc = new dlgLicenseCardLevel();
            dlgc.LCT_ID = recID;
            try
            {
                this.SyncGrid = false;
                int editLCLID = -1;
                if (sender == btnEdit)
                {
                    if (Locking.IsRecordLocked(GV.gv.IMA_MainDBName + ".intraconet_license_card_level", pDBGridViewSpecial1.CurrentID)) return;
                    Locking.LockRecord(GV.gv.IMA_MainDBName + ".intraconet_license_card_level", pDBGridViewSpecial1.CurrentID);
                    editLCLID = pDBGridViewSpecial1.CurrentID;
                }
                if (dlgc.Setup(editLCLID) == 0)
                {                    
                    DialogResult dr = dlgc.ShowDialog();
                    if (dlgc.DialogResult == DialogResult.OK)
                    {
                        // Reloads the grid and selects the level that the child dialog saved.
                        SetupGrid(dlgc.recID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (Exception ex)
            {
                DialogResult dr = gf.pMessage("Wyst¹pi³ nieoczekiwany b³¹d. Kod b³êdu: ", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("Exception in dlgLicenseCardType:btnEdit_Click : " + ex.Message);
            }
            finally
            {
                // The finally block also runs after the early return on a locked record.
                Locking.UnlockOwnRecord(GV.gv.IMA_MainDBName + ".intraconet_license_card_level", pDBGridViewSpecial1.CurrentID);
                this.SyncGrid = true;
                dlgc.Dispose();
            }
        }

        private void pDBGridViewSpecial1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored.
            if (e.ColumnIndex <= -1 || e.RowIndex <= -1) return;
            btnEdit_Click(btnEdit, null);
        }

        void DlgLicenseCardTypeFormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the empty-named row from Setup(-1) when OK never committed a name.
            if (DelRecOnExit) DBUtils.DeleteRecord(GV.gv.IMA_MainDBName + ".intraconet_license_card_type", "lct_id", recID, false, false, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }	
      	
		#endregion
		
		#region Designer
		
		/// <summary>
		/// btnInsert and btnEdit share the same Click handler, and the name box accepts at most 10
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgLicenseCardType));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pTextBox1 = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pDBGridViewSpecial1 = new pComponents.pDBGridViewSpecial_Ima2();
            this.pPanel2 = new pComponents.pPanel();
            this.btnDelete = new pComponents.pToolButton();
            this.btnEdit = new pComponents.pToolButton();
            this.btnInsert = new pComponents.pToolButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial1)).BeginInit();
            this.pPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 432);
            this.pPanel1.Size = new System.Drawing.Size(370, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.picOk_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(160, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            // 
            // pTextBox1
            // 
            this.pTextBox1.BackColor = System.Drawing.Color.White;
            this.pTextBox1.DefaultValue = double.NaN;
            this.pTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.Location = new System.Drawing.Point(12, 31);
            this.pTextBox1.MaxLength = 10;
            this.pTextBox1.Name = "pTextBox1";
            this.pTextBox1.pColor = System.Drawing.Color.White;
            this.pTextBox1.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox1.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox1.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox1.pText1 = "";
            this.pTextBox1.pText2 = "";
            this.pTextBox1.pText3 = "";
            this.pTextBox1.pType = TEditType.etText;
            this.pTextBox1.Size = new System.Drawing.Size(148, 22);
            this.pTextBox1.TabIndex = 13;
            this.pTextBox1.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 13);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "Nazwa";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(148, 15);
            this.pLabel1.TabIndex = 14;
            this.pLabel1.Text = "name";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 67);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(302, 17);
            this.pLabel2.TabIndex = 25;
            this.pLabel2.Text = "Poziomy";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pDBGridViewSpecial1
            // 
            this.pDBGridViewSpecial1.AllowUserToAddRows = false;
            this.pDBGridViewSpecial1.AllowUserToDeleteRows = false;
            this.pDBGridViewSpecial1.BackgroundColor = System.Drawing.Color.Silver;
            this.pDBGridViewSpecial1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.pDBGridViewSpecial1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pDBGridViewSpecial1.DefaultCellStyle = dataGridViewCellStyle2;
            this.pDBGridViewSpecial1.GridSettings = grs;
            this.pDBGridViewSpecial1.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pDBGridViewSpecial1.HiddenFields")));
            this.pDBGridViewSpecial1.Language = null;
            this.pDBGridViewSpecial1.Location = new System.Drawing.Point(12, 115);
            this.pDBGridViewSpecial1.MenuImageList = null;
            this.pDBGridViewSpecial1.MultiSelect = false;
            this.pDBGridViewSpecial1.Name = "pDBGridViewSpecial1";
            this.pDBGridViewSpecial1.NoOrderFields = "lp, lcl_id, License_level, File_id_full_list_of_service_points, File_id_image";
            this.pDBGridViewSpecial1.OrderingColumnDiffColor = true;
            this.pDBGridViewSpecial1.ReadOnly = true;
            this.pDBGridViewSpecial1.RowHeadersWidth = 25;
            this.pDBGridViewSpecial1.RowTemplate.Height = 17;
            this.pDBGridViewSpecial1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pDBGridViewSpecial1.ShowChecks = false;
            this.pDBGridViewSpecial1.ShowColProp = true;
            this.pDBGridViewSpecial1.Size = new System.Drawing.Size(344, 308);
            this.pDBGridViewSpecial1.TabIndex = 24;
            this.pDBGridViewSpecial1.TabStop = false;
            this.pDBGridViewSpecial1.WrapTitle = false;
            this.pDBGridViewSpecial1.pOnPropChangeClick += new pComponents.TMenuClickEvent(this.pDBGridViewSpecial1_OnPropChangeClick);
            this.pDBGridViewSpecial1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pDBGridViewSpecial1_CellDoubleClick);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.btnDelete);
            this.pPanel2.Controls.Add(this.btnEdit);
            this.pPanel2.Controls.Add(this.btnInsert);
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(12, 87);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(344, 28);
            this.pPanel2.TabIndex = 23;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnDelete.Checked = false;
            this.btnDelete.Down = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnDelete.FormNameToStart = "";
            this.btnDelete.Image = global::ima.Properties.Resources.document_delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(175, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightName = "";
            this.btnDelete.Size = new System.Drawing.Size(85, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Usuñ";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnEdit.Checked = false;
            this.btnEdit.Down = false;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnEdit.FormNameToStart = "";
            this.btnEdit.Image = global::ima.Properties.Resources.Edit_new;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(84, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightName = "";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edytuj";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnInsert.Checked = false;
            this.btnInsert.Down = false;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnInsert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnInsert.FormNameToStart = "";
            this.btnInsert.Image = global::ima.Properties.Resources.document_add;
            this.btnInsert.Location = new System.Drawing.Point(3, 0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.RightName = "";
            this.btnInsert.Size = new System.Drawing.Size(75, 28);
            this.btnInsert.TabIndex = 0;
            this.btnInsert.TabStop = false;
            this.btnInsert.Text = "Dodaj";
            this.btnInsert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // dlgLicenseCardType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 468);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pDBGridViewSpecial1);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pTextBox1);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgLicenseCardType";
            this.Text = "Typ karty wstêpu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgLicenseCardTypeFormClosing);
            this.Load += new System.EventHandler(this.DlgLicenseCardTypeLoad);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pTextBox1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pDBGridViewSpecial1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pDBGridViewSpecial1)).EndInit();
            this.pPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
