using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using Utils;
using Utils.Definitions;
using FastReport;
using FastReport.Data;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Repository;
using DatabaseUtils;
#if MySQL
using MySql.Data.MySqlClient;
#endif
using ima;
namespace ima.Financial.Settings
{
	public class dlgMixJLTemplateLines : Repository.dlgBase
	{
		private pComponents.pTextBox TLText;
		private pComponents.pLabel lblText;
		private pComponents.pMultiColumnCombo MCCDRAccount;
		private pComponents.pLabel lblDRAccount;
		private pComponents.pMultiColumnCombo MCCCRAccount;
		private pComponents.pLabel lblCRAccount;
		private pComponents.pToolButton AddCostPlGroup;
		private pComponents.pToolButton AddSpendPlace;
		private pComponents.pLabel lblSpendPlace;
		private pComponents.pLabel lblCostPlGroup;
		private pComponents.pMultiColumnCombo MCCDescription;
		private pComponents.pMultiColumnCombo MCCDescription1;
		private pComponents.pPanel pnlVAT;
		private pComponents.pLabel pLabel8;
		private pComponents.pLabel pLabel4;
		private pComponents.pMultiColumnCombo MCCVATCRLine;
		private pComponents.pMultiColumnCombo MCCVATCRKey;
		private pComponents.pLabel pLabel1;
		private pComponents.pLabel pLabel2;
		private pComponents.pMultiColumnCombo MCCVATDRLine;
		private pComponents.pMultiColumnCombo MCCVATDRKey;
		private pComponents.pPanel pnlVATTop;
		private pComponents.pToolStrip pToolStrip2;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
		private System.Windows.Forms.ToolStripMenuItem CRAcc;
		private System.Windows.Forms.ToolStripMenuItem DRDDR;
		private pComponents.pToolStrip pToolStrip3;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenu5;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenu6;
		public int recID=-1;
		public int copyID=-1;

		DataSet dsAcc=null;
		int m_DetailID=-1;
		private System.ComponentModel.IContainer components = null;
		public dlgMixJLTemplateLines()
		{
			InitializeComponent();

			pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip3);
			pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip2);
		}

		public int Setup(int id,int headerID)
		{
			try
			{
				recID=id;
				m_DetailID=headerID;

				Functions.FillMultiColumnCombo(MCCDescription1,"Code","Description","Select * from dtbPlCostgroup",false,true);
				Functions.FillMultiColumnCombo(MCCDescription,"Code","Description",A.dscmbSpendPlace.dataSet.Copy(),false,false);

				pFillAccount();
				pFillVATKey();
				pFillLineVAT();

				if (recID == -1)
				{
				}
				else
				{
					TDataSetStruct dsStr=DBUtils.GetDataSet("select * from dtbMixJournalTLines where ID="+recID.ToString(),DBUtils.CustomCommandTimeOut_Lock);
					if (dsStr.BasePackage.Result!=0)
					{
						FileUtils.WriteInLogIMA(this.Name+":"+dsStr.BasePackage.LogMessage);
						return -1;
					}
					pFillControls(dsStr.dataSet.Tables[0].Rows[0]);
				}

				return 0;
			}
			catch(Exception e)
			{
				FileUtils.WriteInLogIMA(this.Name+":"+e.Message);
				return -1;
			}
		}



		private void pFillAccount()
		{
			dsAcc=AccType.GetAccNoDataSetMultiColumn_ID(1,-1) ;
			

			Functions.FillMultiColumnCombo(MCCDRAccount,"AccNO","Description",dsAcc.Copy(),false,false);
			Functions.FillMultiColumnCombo(MCCCRAccount,"AccNO","Description",dsAcc.Copy(),false,false);

		}

		private void pFillLineVAT()
		{
			TDataSetStruct ds= FinFunc.GetVatLines(GV.gv.ServerDate.date.Year);

			int selValue=Functions.ComboSelValue(MCCVATCRLine);
			Functions.FillMultiColumnCombo(MCCVATCRLine,"RNOLine","Description",ds.dataSet.Copy(),false,true);
			try
			{
				Functions.SetComboValue(MCCVATCRLine,selValue);
			}
			catch
			{
			}

			selValue=Functions.ComboSelValue(MCCVATDRLine);
			Functions.FillMultiColumnCombo(MCCVATDRLine,"RNOLine","Description",ds.dataSet.Copy(),false,true);
			try
			{
				Functions.SetComboValue(MCCVATDRLine,selValue);
			}
			catch
			{
			}
		}

		private void pFillVATKey()
		{
			TDataSetStruct ds= FinFunc.GetVATKeys();
			Functions.FillMultiColumnCombo(MCCVATCRKey,"id","caption",ds.dataSet.Copy(),false,true);
			Functions.FillMultiColumnCombo(MCCVATDRKey,"id","caption",ds.dataSet.Copy(),false,true);

		}


		private void pFillControls(DataRow drControls)
		{
			Functions.SetComboValue(MCCDRAccount,drControls["DrAccNo"]);
			Functions.SetComboValueString(MCCCRAccount,drControls["CrAccNo"]);
			TLText.Text=drControls["Text"].ToString();

			Functions.SetComboValue(MCCDescription,drControls["CostPlPlace"]);

			Functions.SetComboValue(MCCDescription1,drControls["CostPlGroup"]);
			
			Functions.SetComboValue(MCCVATCRKey,drControls["VATCRKey"]);
			Functions.SetComboValue(MCCVATDRKey,drControls["VATDRKey"]);
			Functions.SetComboValue(MCCVATDRLine,drControls["VATDRLine"]);
			Functions.SetComboValue(MCCVATCRLine,drControls["VATCRLine"]);
		}

		private void OKButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				DbCommand dbCmd=DBUtils.CommandUpdate();
				DBUtils.BeginTransaction();

				string strCommand="";
				if (recID != -1)
				{
					dbCmd=DBUtils.CommandUpdate();
					strCommand=@"update dtbMixJournalTLines set DrAccNo=@DrAccNo ,
											CrAccNo=@CrAccNo  ,
											Text=@Text , 
											CostPlGroup=@CostPlGroup , 
											CostPlPlace=@CostPlPlace , 
											VATDRKey=@VATDRKey , 
											VATCRKey=@VATCRKey , 
											VATDRLine=@VATDRLine , 
											VATCRLine=@VATCRLine 	 where ID=" + recID;
				}
				else
				{
					dbCmd=DBUtils.CommandInsert();
					strCommand=	@"		INSERT INTO dtbMixJournalTLines	(MTemplateID, DrAccNo, CrAccNo, Text, CostPlGroup, CostPlPlace, VATDRKey, VATCRKey, VATDRLine, VATCRLine) 
																		values (@TemplateID, @DrAccNo, @CrAccNo, @Text, @CostPlGroup, @CostPlPlace, @VATDRKey, @VATCRKey, @VATDRLine, @VATCRLine) ";
					
							dbCmd.Parameters.Add(DBUtils.GetDBParamInt32("@TemplateID" ,m_DetailID));

				}
				dbCmd.CommandText=strCommand;

				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@DrAccNo" ,Functions.ComboSelValue(MCCDRAccount)));
				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CrAccNo" ,Functions.ComboSelValue(MCCCRAccount)));
				dbCmd.Parameters.Add(DBUtils.GetDBParamString("@Text" ,TLText.Text ));

				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CostPlGroup" ,Functions.ComboSelValue(MCCDescription1)));
				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@CostPlPlace" ,Functions.ComboSelValue(MCCDescription)));

				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VATDRKey" ,Functions.ComboSelValue(MCCVATDRKey)));
				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VATCRKey" ,Functions.ComboSelValue(MCCVATCRKey)));
				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VATDRLine" ,Functions.ComboSelValue(MCCVATDRLine)));
				dbCmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@VATCRLine" ,Functions.ComboSelValue(MCCVATCRLine)));

				dbCmd.Transaction=(DbTransaction)DBUtils.dbTransaction;

				int result= dbCmd.ExecuteNonQuery();
				DelRecOnExit=false;

				if (recID == -1)
					recID = DBUtils.ReturnPK("dtbMixJournalTLines",GV.gv.onlyConnType);


				TBaseStruct bStrTran=  DBUtils.Commit();

				DialogResult=DialogResult.OK;


			}

			catch(Exception ex)
			{
				TBaseStruct bStrTran=  DBUtils.Rollback();
				FileUtils.WriteInLogIMA(this.Name+" .Database error :"+ex.Message);
				DialogResult dr=gf.pMessage(pLanguageClass.CfindText(pLanguageClass.NCtxMessaheErr,""),MessageBoxButtons.OK,MessageBoxIcon.Exclamation,"");						


			}
		}

		private void AddCostPlace(object sender, EventArgs e)
		{
			dlgSpendPlace dlgSpendPlaceNew = new dlgSpendPlace();

			try
			{

				int DlgSetupRes=dlgSpendPlaceNew.Setup(-1);
				if (DlgSetupRes==0)
				{
					DialogResult res1=dlgSpendPlaceNew.ShowDialog();
					if ( dlgSpendPlaceNew.DialogResult==DialogResult.OK  )
					{
						Functions.FillMultiColumnCombo(MCCDescription,"Code","Description",A.dscmbSpendPlace.dataSet.Copy(),false,false);

						Functions.SetComboValue(MCCDescription,dlgSpendPlaceNew.recID);

					}
				}
				else
					Functions.ShowInsertError();
			}

			catch (Exception ex)
			{
				DialogResult dr=gf.pMessage(pLanguageClass.CfindText(pLanguageClass.NCtxMessaheErr,""),MessageBoxButtons.OK,MessageBoxIcon.Hand,"");						
				FileUtils.WriteInLogIMA(pLanguageClass.CfindText(pLanguageClass.NCtxMessaheErr,"")+ ex.Message);

				return;
			}
			finally
			{
				dlgSpendPlaceNew.Dispose();
			}


		}


		
		private void AddCostPlgroup (object sender, EventArgs e)
		{
			dlgWorkNumber dlgWorkNumberNew = new dlgWorkNumber();

			try
			{
				SyncGrid=false;

				int DlgSetupRes=dlgWorkNumberNew.Setup(-1);
				if (DlgSetupRes==0)
				{
					DialogResult res1=dlgWorkNumberNew.ShowDialog();
					if ( dlgWorkNumberNew.DialogResult==DialogResult.OK  )
					{
						Functions.FillMultiColumnCombo(MCCDescription1,"Code","Description",
							"Select * from dtbPlCostgroup",false,true);

						Functions.SetComboValue(MCCDescription1,dlgWorkNumberNew.recID);

					}
				}
				else if(DlgSetupRes==-1)
					Functions.ShowInsertError();
			}

			catch (Exception ex)
			{
				DialogResult dr=gf.pMessage(pLanguageClass.CfindText(pLanguageClass.NCtxMessaheErr,""),MessageBoxButtons.OK,MessageBoxIcon.Hand,"");						
				FileUtils.WriteInLogIMA(pLanguageClass.CfindText(pLanguageClass.NCtxMessaheErr,"")+ ex.Message);

				return;
			}
			finally
			{
				SyncGrid=true;
				dlgWorkNumberNew.Dispose();
			}

		}
		private void changeAcc(object sender, EventArgs e)
		{
			if (sender==ToolStripMenu6 &&(Functions.ComboSelValue(MCCDRAccount)<1))	return ;
			if (sender==DRDDR &&(Functions.ComboSelValue(MCCCRAccount)<1))	return ;

			int id= -1;
			if (sender==ToolStripMenu6) id=Functions.ComboSelValue(MCCDRAccount); 
			if (sender==DRDDR) id=Functions.ComboSelValue(MCCCRAccount); 

			dlgGLAccount D = new dlgGLAccount();

			try
			{
				SyncGrid=false;

				int DlgSetupRes=D.Setup(id);
				if (DlgSetupRes==0)
				{
					DialogResult res1=D.ShowDialog();
					if ( D.DialogResult==DialogResult.OK  )
					{

						int iDR= Functions.ComboSelValue(MCCDRAccount); 
						int iCR= Functions.ComboSelValue(MCCCRAccount); 
						pFillAccount();

						if (sender==ToolStripMenu6 ||sender==ToolStripMenu5)
						{
							Functions.SetComboValue(MCCDRAccount,D.recID);
							Functions.SetComboValue(MCCCRAccount,iCR);
						}


						if (sender==DRDDR ||sender==CRAcc)
						{

							Functions.SetComboValue(MCCCRAccount,D.recID);
							Functions.SetComboValue(MCCDRAccount,iDR);

						}
					}
				}
				else if(DlgSetupRes==-1)
					Functions.ShowInsertError();
			}

			catch(Exception ex)
			{
				DialogResult dr=gf.pMessage(pLanguageClass.CfindText(pLanguageClass.NCtxMessaheErr,""),MessageBoxButtons.OK,MessageBoxIcon.Hand,"");						
				FileUtils.WriteInLogIMA(this.Name+" .Button5_Click .SQLException.Message:"+ex.Message);

			}
			finally
			{
				SyncGrid=true;
				D.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMixJLTemplateLines));
			this.TLText = new pComponents.pTextBox();
			this.lblText = new pComponents.pLabel();
			this.MCCDRAccount = new pComponents.pMultiColumnCombo();
			this.lblDRAccount = new pComponents.pLabel();
			this.MCCCRAccount = new pComponents.pMultiColumnCombo();
			this.lblCRAccount = new pComponents.pLabel();
			this.AddSpendPlace = new pComponents.pToolButton();
			this.AddCostPlGroup = new pComponents.pToolButton();
			this.lblSpendPlace = new pComponents.pLabel();
			this.lblCostPlGroup = new pComponents.pLabel();
			this.MCCDescription1 = new pComponents.pMultiColumnCombo();
			this.MCCDescription = new pComponents.pMultiColumnCombo();
			this.pnlVAT = new pComponents.pPanel();
			this.pLabel8 = new pComponents.pLabel();
			this.pLabel4 = new pComponents.pLabel();
			this.MCCVATDRLine = new pComponents.pMultiColumnCombo();
			this.MCCVATCRLine = new pComponents.pMultiColumnCombo();
			this.pLabel1 = new pComponents.pLabel();
			this.pLabel2 = new pComponents.pLabel();
			this.MCCVATDRKey = new pComponents.pMultiColumnCombo();
			this.MCCVATCRKey = new pComponents.pMultiColumnCombo();
			this.pnlVATTop = new pComponents.pPanel();
			this.pToolStrip2 = new pComponents.pToolStrip();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.CRAcc = new System.Windows.Forms.ToolStripMenuItem();
			this.DRDDR = new System.Windows.Forms.ToolStripMenuItem();
			this.pToolStrip3 = new pComponents.pToolStrip();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.ToolStripMenu5 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenu6 = new System.Windows.Forms.ToolStripMenuItem();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pnlVAT.SuspendLayout();
			this.pToolStrip2.SuspendLayout();
			this.pToolStrip3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel1.Location = new System.Drawing.Point(0, 295);
			this.pPanel1.Size = new System.Drawing.Size(600, 36);
			this.pPanel1.TabIndex = 6;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pPanel3.Location = new System.Drawing.Point(400, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "image0");
			this.imlGridMenu.Images.SetKeyName(1, "image1");
			this.imlGridMenu.Images.SetKeyName(2, "image2");
			this.imlGridMenu.Images.SetKeyName(3, "image3");
			this.imlGridMenu.Images.SetKeyName(4, "image4");
			// 
			// TLText
			// 
			this.TLText.BackColor = System.Drawing.Color.White;
			this.TLText.DefaultValue = double.NaN;
			this.TLText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.TLText.Location = new System.Drawing.Point(12, 37);
			this.TLText.Name = "TLText";
			this.TLText.pColor = System.Drawing.Color.White;
			this.TLText.pFont = new System.Drawing.Font("Tahoma", 9F);
			this.TLText.pNegativeColor = System.Drawing.Color.MistyRose;
			this.TLText.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
			this.TLText.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.TLText.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
			this.TLText.pText1 = "";
			this.TLText.pText2 = "";
			this.TLText.pText3 = "";
			this.TLText.pType = TEditType.etText;
			this.TLText.Size = new System.Drawing.Size(574, 22);
			this.TLText.TabIndex = 0;
			this.TLText.Value = "";
			// 
			// lblText
			// 
			this.lblText.Int1 = 0;
			this.lblText.Location = new System.Drawing.Point(12, 17);
			this.lblText.Name = "lblText";
			this.lblText.pText1 = "";
			this.lblText.pText2 = "";
			this.lblText.pText3 = "";
			this.lblText.Size = new System.Drawing.Size(182, 17);
			this.lblText.TabIndex = 102;
			this.lblText.Text = "Text";
			this.lblText.UseCompatibleTextRendering = true;
			// 
			// MCCDRAccount
			// 
			this.MCCDRAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCDRAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCDRAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCDRAccount.columnNames")));
			this.MCCDRAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCDRAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCDRAccount.FormattingEnabled = true;
			this.MCCDRAccount.Location = new System.Drawing.Point(12, 90);
			this.MCCDRAccount.Name = "MCCDRAccount";
			this.MCCDRAccount.Size = new System.Drawing.Size(257, 23);
			this.MCCDRAccount.TabIndex = 1;
			// 
			// lblDRAccount
			// 
			this.lblDRAccount.Int1 = 0;
			this.lblDRAccount.Location = new System.Drawing.Point(12, 70);
			this.lblDRAccount.Name = "lblDRAccount";
			this.lblDRAccount.pText1 = "";
			this.lblDRAccount.pText2 = "";
			this.lblDRAccount.pText3 = "";
			this.lblDRAccount.Size = new System.Drawing.Size(264, 17);
			this.lblDRAccount.TabIndex = 116;
			this.lblDRAccount.Text = "Debit account";
			this.lblDRAccount.UseCompatibleTextRendering = true;
			// 
			// MCCCRAccount
			// 
			this.MCCCRAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCCRAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCCRAccount.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCCRAccount.columnNames")));
			this.MCCCRAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCCRAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCCRAccount.FormattingEnabled = true;
			this.MCCCRAccount.Location = new System.Drawing.Point(302, 90);
			this.MCCCRAccount.Name = "MCCCRAccount";
			this.MCCCRAccount.Size = new System.Drawing.Size(257, 23);
			this.MCCCRAccount.TabIndex = 2;
			// 
			// lblCRAccount
			// 
			this.lblCRAccount.Int1 = 0;
			this.lblCRAccount.Location = new System.Drawing.Point(302, 70);
			this.lblCRAccount.Name = "lblCRAccount";
			this.lblCRAccount.pText1 = "";
			this.lblCRAccount.pText2 = "";
			this.lblCRAccount.pText3 = "";
			this.lblCRAccount.Size = new System.Drawing.Size(284, 17);
			this.lblCRAccount.TabIndex = 117;
			this.lblCRAccount.Text = "Credit account";
			this.lblCRAccount.UseCompatibleTextRendering = true;
			// 
			// AddSpendPlace
			// 
			this.AddSpendPlace.BackColor = System.Drawing.Color.Transparent;
			this.AddSpendPlace.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.AddSpendPlace.Checked = false;
			this.AddSpendPlace.Down = false;
			this.AddSpendPlace.FlatAppearance.BorderSize = 0;
			this.AddSpendPlace.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.AddSpendPlace.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.AddSpendPlace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AddSpendPlace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.AddSpendPlace.FormNameToStart = "";
			this.AddSpendPlace.Image = global::ima.Properties.Resources.document_add;
			this.AddSpendPlace.Location = new System.Drawing.Point(564, 148);
			this.AddSpendPlace.Name = "AddSpendPlace";
			this.AddSpendPlace.RightName = "";
			this.AddSpendPlace.Size = new System.Drawing.Size(22, 22);
			this.AddSpendPlace.TabIndex = 125;
			this.AddSpendPlace.UseVisualStyleBackColor = false;
			this.AddSpendPlace.Click += new System.EventHandler(this.AddCostPlace);
			// 
			// AddCostPlGroup
			// 
			this.AddCostPlGroup.BackColor = System.Drawing.Color.Transparent;
			this.AddCostPlGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
			this.AddCostPlGroup.Checked = false;
			this.AddCostPlGroup.Down = false;
			this.AddCostPlGroup.FlatAppearance.BorderSize = 0;
			this.AddCostPlGroup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
			this.AddCostPlGroup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
			this.AddCostPlGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AddCostPlGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
			this.AddCostPlGroup.FormNameToStart = "";
			this.AddCostPlGroup.Image = global::ima.Properties.Resources.document_add;
			this.AddCostPlGroup.Location = new System.Drawing.Point(271, 148);
			this.AddCostPlGroup.Name = "AddCostPlGroup";
			this.AddCostPlGroup.RightName = "";
			this.AddCostPlGroup.Size = new System.Drawing.Size(22, 22);
			this.AddCostPlGroup.TabIndex = 124;
			this.AddCostPlGroup.UseVisualStyleBackColor = false;
			this.AddCostPlGroup.Click += new System.EventHandler(this.AddCostPlgroup);
			// 
			// lblSpendPlace
			// 
			this.lblSpendPlace.Int1 = 0;
			this.lblSpendPlace.Location = new System.Drawing.Point(308, 129);
			this.lblSpendPlace.Name = "lblSpendPlace";
			this.lblSpendPlace.pText1 = "";
			this.lblSpendPlace.pText2 = "";
			this.lblSpendPlace.pText3 = "";
			this.lblSpendPlace.Size = new System.Drawing.Size(288, 17);
			this.lblSpendPlace.TabIndex = 123;
			this.lblSpendPlace.Text = "Cost place";
			this.lblSpendPlace.UseCompatibleTextRendering = true;
			// 
			// lblCostPlGroup
			// 
			this.lblCostPlGroup.Int1 = 0;
			this.lblCostPlGroup.Location = new System.Drawing.Point(12, 129);
			this.lblCostPlGroup.Name = "lblCostPlGroup";
			this.lblCostPlGroup.pText1 = "";
			this.lblCostPlGroup.pText2 = "";
			this.lblCostPlGroup.pText3 = "";
			this.lblCostPlGroup.Size = new System.Drawing.Size(288, 17);
			this.lblCostPlGroup.TabIndex = 122;
			this.lblCostPlGroup.Text = "Cost place group";
			this.lblCostPlGroup.UseCompatibleTextRendering = true;
			// 
			// MCCDescription1
			// 
			this.MCCDescription1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCDescription1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCDescription1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCDescription1.columnNames")));
			this.MCCDescription1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCDescription1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCDescription1.FormattingEnabled = true;
			this.MCCDescription1.Location = new System.Drawing.Point(12, 149);
			this.MCCDescription1.Name = "MCCDescription1";
			this.MCCDescription1.Size = new System.Drawing.Size(257, 23);
			this.MCCDescription1.TabIndex = 3;
			// 
			// MCCDescription
			// 
			this.MCCDescription.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCDescription.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCDescription.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCDescription.columnNames")));
			this.MCCDescription.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCDescription.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCDescription.FormattingEnabled = true;
			this.MCCDescription.Items.AddRange(new object[] {
			"Description",
			"Code"});
			this.MCCDescription.Location = new System.Drawing.Point(308, 149);
			this.MCCDescription.Name = "MCCDescription";
			this.MCCDescription.Size = new System.Drawing.Size(251, 23);
			this.MCCDescription.TabIndex = 4;
			// 
			// pnlVAT
			// 
			this.pnlVAT.BackColor = System.Drawing.Color.Beige;
			this.pnlVAT.Controls.Add(this.pLabel8);
			this.pnlVAT.Controls.Add(this.pLabel4);
			this.pnlVAT.Controls.Add(this.MCCVATDRLine);
			this.pnlVAT.Controls.Add(this.MCCVATCRLine);
			this.pnlVAT.Controls.Add(this.pLabel1);
			this.pnlVAT.Controls.Add(this.pLabel2);
			this.pnlVAT.Controls.Add(this.MCCVATDRKey);
			this.pnlVAT.Controls.Add(this.MCCVATCRKey);
			this.pnlVAT.Controls.Add(this.pnlVATTop);
			this.pnlVAT.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlVAT.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlVAT.Location = new System.Drawing.Point(0, 179);
			this.pnlVAT.Name = "pnlVAT";
			this.pnlVAT.Size = new System.Drawing.Size(600, 116);
			this.pnlVAT.TabIndex = 5;
			// 
			// pLabel8
			// 
			this.pLabel8.Int1 = 0;
			this.pLabel8.Location = new System.Drawing.Point(308, 64);
			this.pLabel8.Name = "pLabel8";
			this.pLabel8.pText1 = "";
			this.pLabel8.pText2 = "";
			this.pLabel8.pText3 = "";
			this.pLabel8.Size = new System.Drawing.Size(274, 17);
			this.pLabel8.TabIndex = 115;
			this.pLabel8.Text = "VAT line credit";
			this.pLabel8.UseCompatibleTextRendering = true;
			// 
			// pLabel4
			// 
			this.pLabel4.Int1 = 0;
			this.pLabel4.Location = new System.Drawing.Point(12, 64);
			this.pLabel4.Name = "pLabel4";
			this.pLabel4.pText1 = "";
			this.pLabel4.pText2 = "";
			this.pLabel4.pText3 = "";
			this.pLabel4.Size = new System.Drawing.Size(274, 17);
			this.pLabel4.TabIndex = 114;
			this.pLabel4.Text = "VAT line debit";
			this.pLabel4.UseCompatibleTextRendering = true;
			// 
			// MCCVATDRLine
			// 
			this.MCCVATDRLine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCVATDRLine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCVATDRLine.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCVATDRLine.columnNames")));
			this.MCCVATDRLine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCVATDRLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCVATDRLine.FormattingEnabled = true;
			this.MCCVATDRLine.Location = new System.Drawing.Point(12, 84);
			this.MCCVATDRLine.Name = "MCCVATDRLine";
			this.MCCVATDRLine.Size = new System.Drawing.Size(284, 23);
			this.MCCVATDRLine.TabIndex = 2;
			// 
			// MCCVATCRLine
			// 
			this.MCCVATCRLine.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCVATCRLine.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCVATCRLine.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCVATCRLine.columnNames")));
			this.MCCVATCRLine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCVATCRLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCVATCRLine.FormattingEnabled = true;
			this.MCCVATCRLine.Items.AddRange(new object[] {
			"Description",
			"Code"});
			this.MCCVATCRLine.Location = new System.Drawing.Point(308, 84);
			this.MCCVATCRLine.Name = "MCCVATCRLine";
			this.MCCVATCRLine.Size = new System.Drawing.Size(274, 23);
			this.MCCVATCRLine.TabIndex = 3;
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(308, 11);
			this.pLabel1.Name = "pLabel1";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(274, 17);
			this.pLabel1.TabIndex = 111;
			this.pLabel1.Text = "VAT key credit";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pLabel2
			// 
			this.pLabel2.Int1 = 0;
			this.pLabel2.Location = new System.Drawing.Point(12, 11);
			this.pLabel2.Name = "pLabel2";
			this.pLabel2.pText1 = "";
			this.pLabel2.pText2 = "";
			this.pLabel2.pText3 = "";
			this.pLabel2.Size = new System.Drawing.Size(274, 17);
			this.pLabel2.TabIndex = 110;
			this.pLabel2.Text = "VAT key debit";
			this.pLabel2.UseCompatibleTextRendering = true;
			// 
			// MCCVATDRKey
			// 
			this.MCCVATDRKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCVATDRKey.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCVATDRKey.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCVATDRKey.columnNames")));
			this.MCCVATDRKey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCVATDRKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCVATDRKey.FormattingEnabled = true;
			this.MCCVATDRKey.Location = new System.Drawing.Point(12, 31);
			this.MCCVATDRKey.Name = "MCCVATDRKey";
			this.MCCVATDRKey.Size = new System.Drawing.Size(284, 23);
			this.MCCVATDRKey.TabIndex = 0;
			// 
			// MCCVATCRKey
			// 
			this.MCCVATCRKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.MCCVATCRKey.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.MCCVATCRKey.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("MCCVATCRKey.columnNames")));
			this.MCCVATCRKey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.MCCVATCRKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MCCVATCRKey.FormattingEnabled = true;
			this.MCCVATCRKey.Items.AddRange(new object[] {
			"Description",
			"Code"});
			this.MCCVATCRKey.Location = new System.Drawing.Point(308, 31);
			this.MCCVATCRKey.Name = "MCCVATCRKey";
			this.MCCVATCRKey.Size = new System.Drawing.Size(274, 23);
			this.MCCVATCRKey.TabIndex = 1;
			// 
			// pnlVATTop
			// 
			this.pnlVATTop.BackColor = System.Drawing.Color.Gold;
			this.pnlVATTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlVATTop.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
			this.pnlVATTop.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
			this.pnlVATTop.Location = new System.Drawing.Point(0, 0);
			this.pnlVATTop.Name = "pnlVATTop";
			this.pnlVATTop.Size = new System.Drawing.Size(600, 1);
			this.pnlVATTop.TabIndex = 0;
			// 
			// pToolStrip2
			// 
			this.pToolStrip2.Dock = System.Windows.Forms.DockStyle.None;
			this.pToolStrip2.GradientBegin = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip2.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip2.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButton2});
			this.pToolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.pToolStrip2.Location = new System.Drawing.Point(562, 90);
			this.pToolStrip2.Name = "pToolStrip2";
			this.pToolStrip2.Size = new System.Drawing.Size(32, 44);
			this.pToolStrip2.TabIndex = 127;
			this.pToolStrip2.Text = "toolStrip";
			// 
			// toolStripDropDownButton2
			// 
			this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.CRAcc,
			this.DRDDR});
			this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
			this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
			this.toolStripDropDownButton2.ShowDropDownArrow = false;
			this.toolStripDropDownButton2.Size = new System.Drawing.Size(30, 20);
			// 
			// CRAcc
			// 
			this.CRAcc.Image = ((System.Drawing.Image)(resources.GetObject("CRAcc.Image")));
			this.CRAcc.Name = "CRAcc";
			this.CRAcc.ShortcutKeys = System.Windows.Forms.Keys.F10;
			this.CRAcc.Size = new System.Drawing.Size(152, 22);
			this.CRAcc.Text = "New";
			this.CRAcc.Click += new System.EventHandler(this.changeAcc);
			// 
			// DRDDR
			// 
			this.DRDDR.Image = ((System.Drawing.Image)(resources.GetObject("DRDDR.Image")));
			this.DRDDR.Name = "DRDDR";
			this.DRDDR.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.DRDDR.Size = new System.Drawing.Size(152, 22);
			this.DRDDR.Text = "Edit";
			this.DRDDR.Click += new System.EventHandler(this.changeAcc);
			// 
			// pToolStrip3
			// 
			this.pToolStrip3.Dock = System.Windows.Forms.DockStyle.None;
			this.pToolStrip3.GradientBegin = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
			this.pToolStrip3.GradientEnd = System.Drawing.Color.WhiteSmoke;
			this.pToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.pToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButton3});
			this.pToolStrip3.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.pToolStrip3.Location = new System.Drawing.Point(272, 90);
			this.pToolStrip3.Name = "pToolStrip3";
			this.pToolStrip3.Size = new System.Drawing.Size(21, 25);
			this.pToolStrip3.TabIndex = 126;
			this.pToolStrip3.Text = "toolStrip";
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ToolStripMenu5,
			this.ToolStripMenu6});
			this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.ShowDropDownArrow = false;
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(19, 20);
			// 
			// ToolStripMenu5
			// 
			this.ToolStripMenu5.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenu5.Image")));
			this.ToolStripMenu5.Name = "ToolStripMenu5";
			this.ToolStripMenu5.ShortcutKeys = System.Windows.Forms.Keys.F10;
			this.ToolStripMenu5.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenu5.Text = "New";
			this.ToolStripMenu5.Click += new System.EventHandler(this.changeAcc);
			// 
			// ToolStripMenu6
			// 
			this.ToolStripMenu6.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenu6.Image")));
			this.ToolStripMenu6.Name = "ToolStripMenu6";
			this.ToolStripMenu6.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.ToolStripMenu6.Size = new System.Drawing.Size(152, 22);
			this.ToolStripMenu6.Text = "Edit";
			this.ToolStripMenu6.Click += new System.EventHandler(this.changeAcc);
			// 
			// dlgMixJLTemplateLines
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 331);
			this.ControlBox = true;
			this.Controls.Add(this.pToolStrip2);
			this.Controls.Add(this.pToolStrip3);
			this.Controls.Add(this.pnlVAT);
			this.Controls.Add(this.AddSpendPlace);
			this.Controls.Add(this.AddCostPlGroup);
			this.Controls.Add(this.lblSpendPlace);
			this.Controls.Add(this.lblCostPlGroup);
			this.Controls.Add(this.MCCDescription1);
			this.Controls.Add(this.MCCDescription);
			this.Controls.Add(this.MCCDRAccount);
			this.Controls.Add(this.lblDRAccount);
			this.Controls.Add(this.MCCCRAccount);
			this.Controls.Add(this.lblCRAccount);
			this.Controls.Add(this.TLText);
			this.Controls.Add(this.lblText);
			this.Name = "dlgMixJLTemplateLines";
			this.Text = "Journal template line";
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.lblText, 0);
			this.Controls.SetChildIndex(this.TLText, 0);
			this.Controls.SetChildIndex(this.lblCRAccount, 0);
			this.Controls.SetChildIndex(this.MCCCRAccount, 0);
			this.Controls.SetChildIndex(this.lblDRAccount, 0);
			this.Controls.SetChildIndex(this.MCCDRAccount, 0);
			this.Controls.SetChildIndex(this.MCCDescription, 0);
			this.Controls.SetChildIndex(this.MCCDescription1, 0);
			this.Controls.SetChildIndex(this.lblCostPlGroup, 0);
			this.Controls.SetChildIndex(this.lblSpendPlace, 0);
			this.Controls.SetChildIndex(this.AddCostPlGroup, 0);
			this.Controls.SetChildIndex(this.AddSpendPlace, 0);
			this.Controls.SetChildIndex(this.pnlVAT, 0);
			this.Controls.SetChildIndex(this.pToolStrip3, 0);
			this.Controls.SetChildIndex(this.pToolStrip2, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pnlVAT.ResumeLayout(false);
			this.pToolStrip2.ResumeLayout(false);
			this.pToolStrip2.PerformLayout();
			this.pToolStrip3.ResumeLayout(false);
			this.pToolStrip3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


	}
}
