using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ImaCommonSettings;
using Utils;
using Utils.Definitions;

namespace ima
{
	public class dlgVehicleServiceWorkDone : Repository.dlgBase
	{
		private pComponents.pLabel lblWorkDone;
		private pComponents.pTextBox tWorkDone;
		private pComponents.pLabel lblPrice;
		private pComponents.pTextBox tPrice;
		private pComponents.pLabel lblPriceRange;
		
		public int recID=-1;
        public int copyID = -1;
        // the price column of the work-done table
        private const string sPrice = "Price";
        private System.ComponentModel.IContainer components = null;			
		
		public dlgVehicleServiceWorkDone()
		{
			InitializeComponent();
		}
		
		void dlgVehicleServiceWorkDone_Load(object sender, EventArgs e)
		{
			SetTitle(recID, copyID);
			tWorkDone.Focus();
		}
		
		public int Setup(int id)
		{
			try
			{
				recID=id;
				TDataSetStruct dataStruct;

				if(recID!=-1)
				{
					dataStruct=DatabaseUtils.DBUtils.GetDataSet("select * from "+DBTables.VehicleServiceWorkDone+" where "+DBTables.VehicleServiceWorkDoneID+"="+recID.ToString(),DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
					if(dataStruct.BasePackage.Result!=0) return -1;
					DataRow r=dataStruct.dataSet.Tables[0].Rows[0];
					
					FillData(r);
				}
				return 0;
			}catch(Exception e)
			{
				FileUtils.WriteInLogIMA("dlgVehicleServiceWorkDone.Setup: "+e.Message);
				return -1;				
			}
		}
		
		void FillData(DataRow r)
		{
			tWorkDone.Text=r[DBTables.VehicleServiceWorkDoneWorkDone].ToString();			
			if(r[sPrice]!=DBNull.Value) tPrice.Text=FinFunc.GetObjValInt(r[sPrice],0).ToString();
		}
		
		void btnOK_Click(object sender, System.EventArgs e)
		{
			if(tWorkDone.Text.Trim()=="")
            {
                gf.pMessage("ident code is empty!...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tWorkDone.Focus();
                return;
            }			
			
            DbCommand cmd=null;
            if(recID!=-1)
            {
            	cmd=DatabaseUtils.DBUtils.CommandUpdate();
                cmd.CommandText="update "+DBTables.VehicleServiceWorkDone+" set "+DBTables.VehicleServiceWorkDoneWorkDone+"=?WorkDone,"+sPrice+"=?Price"+
                			" where "+DBTables.VehicleServiceWorkDoneID+"="+recID.ToString();
            }else
            {
            	cmd=DatabaseUtils.DBUtils.CommandInsert();
                cmd.CommandText="insert into "+DBTables.VehicleServiceWorkDone+" ("+DBTables.VehicleServiceWorkDoneUserID+","+
																					DBTables.VehicleServiceWorkDoneWorkDone+","+sPrice+") "+
                			" values(?UserID,?WorkDone,?Price)";

                cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?UserID", GV.gv.UserData.ID));
            }
			cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?WorkDone", tWorkDone.Text));
			cmd.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?Price", tPrice.Text));			
            
			try
			{
				TTransactionStruct t=DatabaseUtils.DBUtils.BeginTransaction();
				cmd.Transaction=DatabaseUtils.DBUtils.dbTransaction;
				int ra=cmd.ExecuteNonQuery();
				if(recID==-1)
					recID=DatabaseUtils.DBUtils.ReturnPK(DBTables.VehicleServiceWorkDoneTable,DBTables.VehicleServiceWorkDoneID);  
				
				TBaseStruct s=DatabaseUtils.DBUtils.Commit();                								
                
                DelRecOnExit=false;
			}catch(Exception ex)
            {
                TBaseStruct s=DatabaseUtils.DBUtils.Rollback();
                if(Functions.IsDuplicate(ex.Message))
                {
                    tWorkDone.Focus();                    
                    return;
                }else
                {
                FileUtils.WriteInLogIMA("dlgVehicleServiceWorkDone.btnSave_Click: "+ex.Message);                
                return;
                }
            }
			
			DialogResult=DialogResult.OK;
		}		
		
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehicleServiceWorkDone));
			this.lblWorkDone = new pComponents.pLabel();
			this.tWorkDone = new pComponents.pTextBox();
			this.lblPrice = new pComponents.pLabel();
			this.tPrice = new pComponents.pTextBox();
			this.lblPriceRange = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 64);
			this.pPanel1.Size = new System.Drawing.Size(504, 36);
			this.pPanel1.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(304, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "help.png");
			// 
			// lblWorkDone
			// 
			this.lblWorkDone.Int1 = 0;
			this.lblWorkDone.Location = new System.Drawing.Point(12, 9);
			this.lblWorkDone.Name = "pLabel1";
			this.lblWorkDone.pText1 = "";
			this.lblWorkDone.pText2 = "";
			this.lblWorkDone.pText3 = "";
			this.lblWorkDone.Size = new System.Drawing.Size(330, 15);
			this.lblWorkDone.TabIndex = 5;
			this.lblWorkDone.Text = "Name of Work Done:";
			this.lblWorkDone.UseCompatibleTextRendering = true;
			// 
			// tWorkDone
			// 
			this.tWorkDone.BackColor = System.Drawing.Color.White;
			this.tWorkDone.DefaultValue = double.NaN;
			this.tWorkDone.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tWorkDone.Location = new System.Drawing.Point(12, 27);
			this.tWorkDone.MaxLength = 225;
			this.tWorkDone.Name = "tWorkDone";
			this.tWorkDone.pColor = System.Drawing.Color.White;
			this.tWorkDone.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tWorkDone.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tWorkDone.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tWorkDone.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tWorkDone.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tWorkDone.pText1 = "";
			this.tWorkDone.pText2 = "";
			this.tWorkDone.pText3 = "";
			this.tWorkDone.pType = TEditType.etText;
			this.tWorkDone.Size = new System.Drawing.Size(330, 22);
			this.tWorkDone.TabIndex = 0;
			this.tWorkDone.Value = "";
			// 
			// lblPrice
			// 
			this.lblPrice.Int1 = 0;
			this.lblPrice.Location = new System.Drawing.Point(348, 9);
			this.lblPrice.Name = "pLabel1";
			this.lblPrice.pText1 = "";
			this.lblPrice.pText2 = "";
			this.lblPrice.pText3 = "";
			this.lblPrice.Size = new System.Drawing.Size(110, 15);
			this.lblPrice.TabIndex = 7;
			this.lblPrice.Text = "Price:";
			this.lblPrice.UseCompatibleTextRendering = true;
			// 
			// tPrice
			// 
			this.tPrice.BackColor = System.Drawing.Color.White;
			this.tPrice.DefaultValue = double.NaN;
			this.tPrice.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tPrice.FormatValueOnExit = false;
			this.tPrice.Location = new System.Drawing.Point(348, 27);
			this.tPrice.MaxLength = 225;
			this.tPrice.Name = "tPrice";
			this.tPrice.pAllowNegative = false;
			this.tPrice.pColor = System.Drawing.Color.White;
			this.tPrice.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.tPrice.pNegativeColor = System.Drawing.Color.MistyRose;
			this.tPrice.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.tPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.tPrice.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.tPrice.pText1 = "";
			this.tPrice.pText2 = "";
			this.tPrice.pText3 = "";
			this.tPrice.pType = TEditType.etInteger;
			this.tPrice.Size = new System.Drawing.Size(110, 22);
			this.tPrice.TabIndex = 1;
			this.tPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tPrice.Value = null;
			// 
			// lblPriceRange
			// 
			this.lblPriceRange.Int1 = 0;
			this.lblPriceRange.Location = new System.Drawing.Point(464, 30);
			this.lblPriceRange.Name = "pLabel3";
			this.lblPriceRange.pText1 = "";
			this.lblPriceRange.pText2 = "";
			this.lblPriceRange.pText3 = "";
			this.lblPriceRange.Size = new System.Drawing.Size(36, 15);
			this.lblPriceRange.TabIndex = 8;
			this.lblPriceRange.Text = "é 1 - 999999";
			this.lblPriceRange.UseCompatibleTextRendering = true;
			// 
			// dlgVehicleServiceWorkDone
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(504, 100);
			this.ControlBox = true;
			this.Controls.Add(this.lblPriceRange);
			this.Controls.Add(this.lblPrice);
			this.Controls.Add(this.tPrice);
			this.Controls.Add(this.lblWorkDone);
			this.Controls.Add(this.tWorkDone);
			this.Name = "dlgVehicleServiceWorkDone";
			this.Text = "Name of Work Done:";
			this.Click += new EventHandler(dlgVehicleServiceWorkDone_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.tWorkDone, 0);
			this.Controls.SetChildIndex(this.lblWorkDone, 0);
			this.Controls.SetChildIndex(this.tPrice, 0);
			this.Controls.SetChildIndex(this.lblPrice, 0);
			this.Controls.SetChildIndex(this.lblPriceRange, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
