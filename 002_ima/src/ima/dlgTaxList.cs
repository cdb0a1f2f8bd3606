/*
 * An edit dialog for one TaxList record with name, ICO, DIC and sales tax number fields. The
 * caller runs Setup(id) before showing it: Setup checks the insert right and, for an existing id,
 * keeps a copy of the history dataset in dsHistoryOrig and fills the fields from the database. On
 * load, the title comes from recID and copyID. OK checks that the name is not blank and not a
 * duplicate, runs an UPDATE or INSERT inside a transaction, commits, and only then closes the
 * dialog with OK.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Utils;
using Repository;
using DatabaseUtils;
using System.Data.Common;
using pComponents;

namespace ima
{
    public class dlgTaxList :  dlgBase
    {
        private pLabel labName;
        private pTextBox editName;
        private pTextBox editICO;
        private pLabel labICO;
        private pTextBox editDIC;
        private pLabel labDIC;
        private pTextBox editSales;
        private pLabel labSales;


        /// <summary>
        /// -1 marks a new record. Setup sets it for existing records, and btnOK_Click sets it to
        /// the new key after an insert, so a second save of the same dialog updates that row
        /// instead of inserting it again.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        private IContainer components = null;


        public dlgTaxList()
        {
            InitializeComponent();
        }

        private void dlgTaxList_Load(object sender, EventArgs e)
        {          
          SetTitle(recID, copyID);

          editICO.Focus();

        }

        /// <summary>
        /// Returns 0 on success, including a new record, -3 when the user lacks the insert right,
        /// and -1 when the query fails or anything throws. The CanInsert right is checked for edits
        /// as well.
        /// </summary>
        public int Setup(int id)
        {          
          try
          {
            recID = id;

            if (!Functions.GetRightValue(StringTable.Strings.Get(4180855), Functions.RightValues.CanInsert))//"TaxList"
            {
                gf.pMessage(StringTable.Strings.Get(977), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, ""); //"Nemáte prístupové právo na záznam s menným zoznamom!"
                return -3;
            }
                      

            if (recID != -1)
            {
              dsHistoryOrig = History.GetOneDataRec(StringTable.Strings.Get(1244619), StringTable.Strings.Get(4180910), recID).dataSet.Copy();//"Names""TaxList"

              // recID is an int, so only digits are added to the SQL text.
              Utils.Definitions.TDataSetStruct v3 = DBUtils.GetDataSet(StringTable.Strings.Get(4180923) + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock); //"SELECT * , TaxList.ID AS ID, ... FROM TaxList LEFT JOIN Owner ... WHERE TaxList.ID = "
                                            
              if (v3.BasePackage.Result == 0)
              {
                // This takes the first row without a count check, so a successful query with no
                // rows throws here. The catch below turns that into -1.
                DataRow firstDR = v3.dataSet.Tables[0].Rows[0];
                DrawNames(firstDR);                
              }
              else
              {
                return -1;                
              }             
            }            
            return 0;
          }
          catch(Exception ex)
          {
            DBUtils.Rollback();
            FileUtils.WriteInLogIMA(StringTable.Strings.Get(4181038) + ex.Message);//"Chyba pri zobrazení editacneho dialogu dlgNames: "
            return -1;
          }

        }

        private void DrawNames(DataRow aDataRow)
        {                      
            editName.Text = aDataRow[StringTable.Strings.Get(1053624)].ToString();//"Name"
            editICO.Text = aDataRow[StringTable.Strings.Get(4181075)].ToString();//"ICO"
            editDIC.Text = aDataRow[StringTable.Strings.Get(4181092)].ToString();//"DIC"
            // When SalesTaxNum is DBNull, editSales keeps the null Value set by the designer.
            if (aDataRow[StringTable.Strings.Get(4181111)] != DBNull.Value) //"SalesTaxNum"
              editSales.Value = Convert.ToDouble(aDataRow[StringTable.Strings.Get(4181111)]);//"SalesTaxNum"               
      }

        private void btnOK_Click(object sender, EventArgs e)
        {

            DbCommand DBCommand2;

            // A name of only whitespace counts as empty. The answer to the message is ignored, and
            // the dialog stays open either way.
            if (editName.Text.Trim() == "")//
              {
              DialogResult v4 = gf.pMessage(StringTable.Strings.Get(4181132), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");//"Nie je vyplnený názov firmy! Je možné neuložiť záznam?"
              this.editName.Focus();
              return;
            }

            if (Functions.CheckDuplicateRecords(StringTable.Strings.Get(1244619), StringTable.Strings.Get(4180910), StringTable.Strings.Get(1053624), editName.Text, false, recID, StringTable.Strings.Get(4181203)))//"Names""TaxList""Name"
            {
              this.editName.Focus();
              return;
            }

            

            DBCommand2 = null;


            // recID picks UPDATE or INSERT. Only an INSERT gets @OwnerID_Insert, taken from the
            // logged-in user's ID.
            if (recID != -1)
            {
                DBCommand2 = DBUtils.CommandUpdate();
                DBCommand2.CommandText = StringTable.Strings.Get(4181258) + recID.ToString();//"UPDATE TaxList SET Name=@Name, ICO=@Ico, DIC=@Dic, SalesTaxNum=@SalesTaxNum WHERE ID = "

            }
            else
            {

                DBCommand2 = DBUtils.CommandInsert();                
                DBCommand2.CommandText = StringTable.Strings.Get(4181490);//"INSERT INTO TaxList (Name, ICO, DIC, SalesTaxNum, OwnerID_Insert) VALUES (@Name, @Ico, @Dic, @SalesTaxNum, @OwnerID_Insert)"
                DBCommand2.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(StringTable.Strings.Get(4181936), GV.gv.UserData.ID));//"@OwnerID_Insert"
            }


            DBCommand2.Parameters.Add(DBUtils.GetDBParamString(StringTable.Strings.Get(4181971), editName.Text));//"@Name"
            DBCommand2.Parameters.Add(DBUtils.GetDBParamString(StringTable.Strings.Get(4181990), editICO.Text));//"@Ico"
            DBCommand2.Parameters.Add(DBUtils.GetDBParamString(StringTable.Strings.Get(4182009), editDIC.Text));//"@Dic"
            // The raw text is passed here, and turning it into a decimal is left to
            // GetDBParamDecimal.
            DBCommand2.Parameters.Add(DBUtils.GetDBParamDecimal(StringTable.Strings.Get(4182030), editSales.Text));//"@SalesTaxNum"

          try
          {            
            //transakcia
            Utils.Definitions.TTransactionStruct v1 = DBUtils.BeginTransaction();
            // The command is bound to the transaction opened on the line above, so it runs inside
            // it and can be rolled back.
            DBCommand2.Transaction = DBUtils.dbTransaction;
            
                       
            int RowsNumber = DBCommand2.ExecuteNonQuery();
            


            // The new key is read before Commit, inside the same transaction as the INSERT.
            if (recID == -1)//ak som includel
              recID = DBUtils.ReturnPK(StringTable.Strings.Get(1244619), StringTable.Strings.Get(4180910));//"Names""TaxList"

            Utils.Definitions.TBaseStruct v3 = DBUtils.Commit();

            // DelRecOnExit is cleared only after a successful commit.
            DelRecOnExit = false;



          }
          catch (Exception ex)
          {                      
            // A duplicate-key error from the database returns to the name field without closing
            // the dialog; any other error is logged and the dialog stays open without setting
            // DialogResult to OK.
            Utils.Definitions.TBaseStruct v2 = DBUtils.Rollback();

            if (Functions.IsDuplicate(ex.Message)) 
            {
                editName.Focus();                                              
                return;
            }          
            FileUtils.WriteInLogIMA(StringTable.Strings.Get(4182053) + ex.Message);//"Chyba pri ukladaní ic. záznamu: "
            return;

          }
        
        // This line is reached only when the try block finished without an exception. Every
        // failure path returns earlier, so DialogResult stays unset.
        DialogResult = DialogResult.OK;
        }


        #region Windows Forms Designer generated code

        /// <summary>
        /// The designer's component container is disposed only on an explicit dispose and only if
        /// it was created. Base cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && components != null)
          {
            components.Dispose();                      
          }
          base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgTaxList));
            this.labName = new pComponents.pLabel();
            this.editName = new pComponents.pTextBox();
            this.editDIC = new pComponents.pTextBox();
            this.labICO = new pComponents.pLabel();
            this.editICO = new pComponents.pTextBox();
            this.labDIC = new pComponents.pLabel();
            this.editSales = new pComponents.pTextBox();
            this.labSales = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 344);
            this.pPanel1.Size = new System.Drawing.Size(651, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(441, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Strings.Get(472));//"Preview Rec.BMP"
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Strings.Get(505));//"Find Again.BMP"
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Strings.Get(536));//"Go To.BMP"
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Strings.Get(573));//"Cancel Filter.bmp"
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Strings.Get(604));//"Clear All.bmp"
            // 
            // labName
            // 
            this.labName.Int1 = 0;
            this.labName.Location = new System.Drawing.Point(12, 60);
            this.labName.Name = StringTable.Strings.Get(1789);//"labName"
            this.labName.pText1 = "";
            this.labName.pText2 = "";
            this.labName.pText3 = "";
            this.labName.Size = new System.Drawing.Size(180, 15);
            this.labName.TabIndex = 13;
            this.labName.Text = StringTable.Strings.Get(1053624);//"Name"
            this.labName.UseCompatibleTextRendering = true;
            // 
            // editName
            // 
            this.editName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.editName.BackColor = System.Drawing.Color.White;
            this.editName.DefaultValue = double.NaN;
            this.editName.Font = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editName.Location = new System.Drawing.Point(12, 78);
            this.editName.Multiline = true;
            this.editName.Name = StringTable.Strings.Get(1804);//"editName"
            this.editName.pColor = System.Drawing.Color.White;
            this.editName.pFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.editName.pNegativeFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.editName.pReadOnlyFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editName.pText1 = "";
            this.editName.pText2 = "";
            this.editName.pText3 = "";
            this.editName.pType = TEditType.etText;
            this.editName.Size = new System.Drawing.Size(627, 126);
            this.editName.TabIndex = 1;
            this.editName.Value = "";
            // 
            // editDIC
            // 
            this.editDIC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.editDIC.BackColor = System.Drawing.Color.White;
            this.editDIC.DefaultValue = double.NaN;
            this.editDIC.Font = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editDIC.Location = new System.Drawing.Point(12, 278);
            this.editDIC.MaxLength = 50;
            this.editDIC.Name = StringTable.Strings.Get(4182102);//"editDIC"
            this.editDIC.pColor = System.Drawing.Color.White;
            this.editDIC.pFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editDIC.pNegativeColor = System.Drawing.Color.MistyRose;
            this.editDIC.pNegativeFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editDIC.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.editDIC.pReadOnlyFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editDIC.pText1 = "";
            this.editDIC.pText2 = "";
            this.editDIC.pText3 = "";
            this.editDIC.pType = TEditType.etText;
            this.editDIC.Size = new System.Drawing.Size(411, 22);
            this.editDIC.TabIndex = 3;
            this.editDIC.Value = "";
            // 
            // labICO
            // 
            this.labICO.Int1 = 0;
            this.labICO.Location = new System.Drawing.Point(12, 10);
            this.labICO.Name = StringTable.Strings.Get(13403);//"labICO"
            this.labICO.pText1 = "";
            this.labICO.pText2 = "";
            this.labICO.pText3 = "";
            this.labICO.Size = new System.Drawing.Size(180, 15);
            this.labICO.TabIndex = 13;
            this.labICO.Text = StringTable.Strings.Get(4181075);//"ICO"
            this.labICO.UseCompatibleTextRendering = true;
            // 
            // editICO
            // 
            this.editICO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.editICO.BackColor = System.Drawing.Color.White;
            this.editICO.DefaultValue = double.NaN;
            this.editICO.Font = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editICO.Location = new System.Drawing.Point(12, 28);
            this.editICO.MaxLength = 10;
            this.editICO.Name = StringTable.Strings.Get(166978);//"editICO"
            this.editICO.pColor = System.Drawing.Color.White;
            this.editICO.pFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editICO.pNegativeColor = System.Drawing.Color.MistyRose;
            this.editICO.pNegativeFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editICO.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.editICO.pReadOnlyFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editICO.pText1 = "";
            this.editICO.pText2 = "";
            this.editICO.pText3 = "";
            this.editICO.pType = TEditType.etText;
            this.editICO.Size = new System.Drawing.Size(112, 22);
            this.editICO.TabIndex = 0;
            this.editICO.Value = "";
            // 
            // labDIC
            // 
            this.labDIC.Int1 = 0;
            this.labDIC.Location = new System.Drawing.Point(12, 260);
            this.labDIC.Name = StringTable.Strings.Get(12707);//"label2"
            this.labDIC.pText1 = "";
            this.labDIC.pText2 = "";
            this.labDIC.pText3 = "";
            this.labDIC.Size = new System.Drawing.Size(180, 15);
            this.labDIC.TabIndex = 13;
            this.labDIC.Text = StringTable.Strings.Get(4181092);//"DIC"
            this.labDIC.UseCompatibleTextRendering = true;
            // 
            // editSales
            // 
            this.editSales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.editSales.BackColor = System.Drawing.Color.White;
            this.editSales.DefaultValue = double.NaN;
            this.editSales.Font = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editSales.Location = new System.Drawing.Point(12, 233);
            this.editSales.MaxLength = 255;
            this.editSales.Name = StringTable.Strings.Get(418450);//"editSales"
            this.editSales.pColor = System.Drawing.Color.White;
            this.editSales.pFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editSales.pNegativeColor = System.Drawing.Color.MistyRose;
            this.editSales.pNegativeFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editSales.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.editSales.pReadOnlyFont = new System.Drawing.Font(StringTable.Strings.Get(645), 9F);
            this.editSales.pText1 = "";
            this.editSales.pText2 = "";
            this.editSales.pText3 = "";
            this.editSales.pType = TEditType.etFloat;
            this.editSales.Size = new System.Drawing.Size(112, 22);
            this.editSales.TabIndex = 2;
            this.editSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editSales.Value = null;
            // 
            // labSales
            // 
            this.labSales.Int1 = 0;
            this.labSales.Location = new System.Drawing.Point(12, 215);
            this.labSales.Name = StringTable.Strings.Get(13655);//"label3"
            this.labSales.pText1 = "";
            this.labSales.pText2 = "";
            this.labSales.pText3 = "";
            this.labSales.Size = new System.Drawing.Size(180, 15);
            this.labSales.TabIndex = 13;
            this.labSales.Text = StringTable.Strings.Get(4181111);//"SalesTaxNum"
            this.labSales.UseCompatibleTextRendering = true;
            // 
            // dlgTaxList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 380);
            this.ControlBox = true;
            this.Controls.Add(this.labSales);
            this.Controls.Add(this.editSales);
            this.Controls.Add(this.labDIC);
            this.Controls.Add(this.editDIC);
            this.Controls.Add(this.labICO);
            this.Controls.Add(this.editICO);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.editName);
            this.Name = StringTable.Strings.Get(4182117);//"dlgTaxList"
            this.Text = StringTable.Strings.Get(4182138);//"Menný zoznam"
            this.Load += new System.EventHandler(this.dlgTaxList_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.editName, 0);
            this.Controls.SetChildIndex(this.labName, 0);
            this.Controls.SetChildIndex(this.editICO, 0);
            this.Controls.SetChildIndex(this.labICO, 0);
            this.Controls.SetChildIndex(this.editDIC, 0);
            this.Controls.SetChildIndex(this.labDIC, 0);
            this.Controls.SetChildIndex(this.editSales, 0);
            this.Controls.SetChildIndex(this.labSales, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
