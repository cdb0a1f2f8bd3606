using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using Utils;

namespace ima
{
	public class dlgProjectType : Repository.dlgBase
	{
		public SysEnums.seProjectType projType;

		pComponents.pLabel lblZAKAZKA;
		pComponents.pTextBox edZAKAZKA;
	    public int recID = -1;
		public int copyID = -1;

        private System.ComponentModel.IContainer components = null;

		public dlgProjectType()
		{
			InitializeComponent();
		}
		private void dlgBase_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
			edZAKAZKA.Focus();
		}
	    public int Setup(int id, SysEnums.seProjectType type)
	    {
	        try
	        {
	            recID = id;
	            projType = type;
	            if (projType == SysEnums.seProjectType.pt_event)
	            {
	                Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("HAPPENING");
	                lblZAKAZKA.Text = global::Utils.pLanguageClass.lngMain.TranslateOneValue("HAPPENING");
	            }

	            if (projType == SysEnums.seProjectType.pt_event && 
                    !Functions.GetRightValue("$1506", Functions.RightValues.CanInsert)
                    || (projType == SysEnums.seProjectType.pt_proj 
		                && !Functions.GetRightValue("$1507", Functions.RightValues.CanInsert)))
	            {
	                DialogResult result = gf.pMessage("MSG_NO_RIGHT_PROJ", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
	                return -3;
	            }

	            if (recID != -1)
	            {
	                dsHistoryOrig = History.GetOneDataRec("T_PROJEKT", "F_ZAKAZKA", recID).dataSet.Copy();

	                Definitions.TDataSetStruct dsData = new global::Utils.Definitions.TDataSetStruct();
	                dsData = DatabaseUtils.DBUtils.GetDataSet("exec spUNI_ProjData @int1=" + recID.ToString(),
	                     DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
	              
	                if (dsData.BasePackage.Result != 0) return -1;

	                DataRow r = dsData.dataSet.Tables[0].Rows[0];
	                LoadData(r);
	            }
	            return 0;
	        }
	        catch (Exception e1)
	        {
				Definitions.TBaseStruct retBase = DatabaseUtils.DBUtils.Rollback();
	            FileUtils.WriteInLogIMA("Error dlgProject.Setup():" + e1.Message);
	            return -1;
	        }
	    }
		private void LoadData(DataRow projRowEdit)
		{
			edZAKAZKA.Text = projRowEdit[pColumns.F_ZAKAZKA].ToString();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (edZAKAZKA.Text.Trim() == "")
			{
				DialogResult result;
				result = gf.pMessage("MSG_FILL_IN_REQ_FIELDS", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");  
				edZAKAZKA.Focus();
			}
			else
			{
                if (Functions.CheckDuplicateRecords("T_PROJEKT", "F_ZAKAZKA", pColumns.F_ZAKAZKA, edZAKAZKA.Text, false, recID, "sp_HASPROJ"))
				{
					edZAKAZKA.Focus(); return;
				}

                DbCommand command = null;
				if (recID != -1)
				{
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.CommandText = "update T_PROJEKT set " +
                        "F_ZAKAZKA=@str1 where f_intid=" + recID.ToString();
				}
				else
				{
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.CommandText = "Insert into T_PROJEKT (F_OPERATOR,F_ZAKAZKA,F_TYP) " +
                        " values(@int1,@str1,@int2)"; 
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@int1", GV.gv.UserData.ID));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("@int2", SysEnums.seProjectTypeType_getDBvalue(projType)));
                }

                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@str1", edZAKAZKA.Text));
                int origRecID = recID;
				try
				{
                    DatabaseUtils.DBUtils.BeginTransaction();
                    command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int j = command.ExecuteNonQuery();

                    #region ziskanie aktualne vlozeneho ID

					if(recID ==-1)
                        recID = DatabaseUtils.DBUtils.ReturnPK("T_PROJEKT", "F_ZAKAZKA");
                    
					#endregion

                    dsHistroyChanged = History.GetOneDataRec("T_PROJEKT", "F_ZAKAZKA", recID).dataSet.Copy();

					if(History.IsHistRecNecessary(dsHistoryOrig,dsHistroyChanged))
                        History.InsertHistoryRecords("T_PROJEKT",dsHistoryOrig,dsHistroyChanged,recID);
				
					#region Commit
                    DatabaseUtils.DBUtils.Commit(this.Name + ".btnOk_Click");
					#endregion

				    DelRecOnExit = false;
                        
				}
				catch (Exception e1)
				{
                    Definitions.TBaseStruct retBase2 = DatabaseUtils.DBUtils.Rollback();
                    recID = origRecID;

                    if (Functions.IsDuplicate(e1.Message))
                    {
                        edZAKAZKA.Focus();
                        return;
                    }
                    FileUtils.WriteInLogIMA("Error dlgProjectType.btnOk_Click():" + e1.Message);
                    return;
				}
				this.DialogResult = DialogResult.OK;
			}
		}
		#region Windows Form Designer generated code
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
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgProjectType));
			this.lblZAKAZKA = new pComponents.pLabel();
			this.edZAKAZKA = new pComponents.pTextBox();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 63);
			this.pPanel1.Size = new System.Drawing.Size(355, 36);
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(145, 1);
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "filter.ico");
			this.imlGridMenu.Images.SetKeyName(4, "16X16_FILTER.ICO");
			// 
			// lblZAKAZKA
			// 
			this.lblZAKAZKA.Int1 = 0;
			this.lblZAKAZKA.Location = new System.Drawing.Point(12, 9);
			this.lblZAKAZKA.Name = "lblZAKAZKA";
			this.lblZAKAZKA.pText1 = "";
			this.lblZAKAZKA.pText2 = "";
			this.lblZAKAZKA.pText3 = "";
			this.lblZAKAZKA.Size = new System.Drawing.Size(180, 15);
			this.lblZAKAZKA.TabIndex = 11;
			this.lblZAKAZKA.Text = "ZAKAZKA";
			this.lblZAKAZKA.UseCompatibleTextRendering = true;
			// 
			// edZAKAZKA
			// 
			this.edZAKAZKA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.edZAKAZKA.BackColor = System.Drawing.Color.White;
			this.edZAKAZKA.DefaultValue = double.NaN;
			this.edZAKAZKA.Font = new System.Drawing.Font("Tahoma", 9F);
			this.edZAKAZKA.Location = new System.Drawing.Point(12, 27);
			this.edZAKAZKA.MaxLength = 50;
			this.edZAKAZKA.Name = "edZAKAZKA";
			this.edZAKAZKA.pColor = System.Drawing.Color.White;
			this.edZAKAZKA.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.edZAKAZKA.pNegativeColor = System.Drawing.Color.MistyRose;
			this.edZAKAZKA.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.edZAKAZKA.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.edZAKAZKA.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.edZAKAZKA.pText1 = "";
			this.edZAKAZKA.pText2 = "";
			this.edZAKAZKA.pText3 = "";
			this.edZAKAZKA.pType = TEditType.etText;
			this.edZAKAZKA.Size = new System.Drawing.Size(331, 22);
			this.edZAKAZKA.TabIndex = 10;
			this.edZAKAZKA.Value = "";
			// 
			// dlgProjectType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(355, 99);
			this.ControlBox = true;
			this.Controls.Add(this.lblZAKAZKA);
			this.Controls.Add(this.edZAKAZKA);
			this.Name = "dlgProjectType";
			this.Text = "dlgBase";
			this.Load += new System.EventHandler(this.dlgBase_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.edZAKAZKA, 0);
			this.Controls.SetChildIndex(this.lblZAKAZKA, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
