/*
 * An edit dialog for one presence-type record, which loads a row into its controls and saves them
 * back with an insert or an update. Setup fills the count-as combo and, for an id other than -1,
 * reads that row through readRow; the Load handler then sets the title and focuses the name box.
 * btnOK_Click checks the inputs, binds each control's value as a command parameter and runs the
 * command inside a transaction. recID is the shared state: -1 means a new record, and after a
 * successful insert it holds the new primary key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using pComponents;
using DatabaseUtils;

namespace ima
{
    /// <summary>
    /// Summary description for dlgPresenceType.
    /// </summary>
    public class dlgPresenceType : Repository.dlgBase
    {
        private pTextBox edtName;
        private pLabel label1;
        private pTextBox edtSybmol;
        private pLabel label2;
        private pLabel label3;
        private ColorDialog colorDialog;
        private pPanel pEditColor;
        private pCheckBox chbNoColor;
        private pCheckBox chbDoNotPaintBackground;
        private pCheckBox chbDoNotUseInGraph;
        private pLabel label4;
        private pLabel label5;
        private pTimePicker edtTimeFrom;
        private pTimePicker edtTimeTo;
        private pLabel label6;
        private pCheckBox cbCountInAdvance;
        private pMultiColumnCombo cbCountAs;
        private pCheckBox chbCountWithDayInterval;
        private pTextBox edtCountRatio;
        private pLabel label7;
        private pLabel label8;
    
    
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// -1 selects the insert path in btnOK_Click. A successful insert replaces it with the key
      /// returned by ReturnPK, and a failed save puts the earlier value back.
      /// </summary>
      public int recID = -1;
      /// <summary>
      /// In this code copyID is only read by the SetTitle call in the Load handler.
      /// </summary>
      public int copyID = -1;
      
    public dlgPresenceType()
    {
      InitializeComponent();      
   }

		private void dlgPresenceType_Load(object sender, System.EventArgs e)
		{
            SetTitle(recID , copyID );
			edtName.Focus();
      
		}

		/// <summary>
		/// Returns 0 on success. It returns -1 when the select reports a nonzero result or when any
		/// exception is thrown; exceptions are logged. The combo is filled before readRow runs, so
		/// SetComboValue has items to match.
		/// </summary>
		public int Setup(int id)
		{
          try
          {
            recID = id;
            
              Functions.FillMultiColumnCombo( cbCountAs , ParamUtils.RString(1634174) , ParamUtils.RString(1631185) , string.Format(ParamUtils.RString(3903243) , GV.gv.IMA_MainDBName ) , false , true );

              if (recID != -1)
              {
        
                 	TDataSetStruct aa =  DatabaseUtils.DBUtils.GetDataSet(   string.Format( ParamUtils.RString(3903423) + recID.ToString() , GV.gv.IMA_MainDBName ) , DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock ); 
                    if (aa.BasePackage.Result != 0 )
                        return -1;
                    // The row count is not checked. If no row matches, Rows[0] throws and the
                    // catch returns -1.
                    DataRow Row = aa.dataSet.Tables[0].Rows[0];
                    readRow(Row);
              }
        
              return 0;
          }
          catch (System.Exception ex)
           {
               FileUtils.WriteInLogIMA( ParamUtils.RString(3903514) + ex.Message );
               return -1;
           }
		}

        /// <summary>
        /// Copies one table row into the controls. Null color or time columns leave the panel color
        /// and the pickers at their current values; the designer sets both pickers to -1.
        /// </summary>
        private void readRow(DataRow Row)
        {
           	edtName.Text = Row[ParamUtils.RString(1631217)].ToString();        
            edtSybmol.Text = Row[ParamUtils.RString(1631185)].ToString();
            // A null color column checks No color. That fires chNoColor_CheckedChanged, which
            // disables the color panel and makes it transparent.
            chbNoColor.Checked = (Row[ParamUtils.RString(3284521)] == System.DBNull.Value);
            chbDoNotUseInGraph.Checked = gf.GetBoolVal(Row[ParamUtils.RString(3903561)]);
            this.chbCountWithDayInterval.Checked = gf.GetBoolVal(Row[ParamUtils.RString(1633796)]);
            this.chbDoNotPaintBackground.Checked = gf.GetBoolVal(Row[ParamUtils.RString(3903596)]);
            
            if (Row[ParamUtils.RString(3284521)] != System.DBNull.Value)
      		    pEditColor.BackColor = Color.FromArgb( System.Convert.ToInt32( Row[ParamUtils.RString(3284521)] ) );
        
            Functions.SetComboValue( cbCountAs , Row[ParamUtils.RString(3903619)] );
            this.cbCountInAdvance.Checked = gf.GetBoolVal(Row[ParamUtils.RString(3622181)]);

            if (Row[ParamUtils.RString(3903644)] != DBNull.Value)
                this.edtTimeFrom.Value = Convert.ToInt32(Row[ParamUtils.RString(3903644)]);
            if (Row[ParamUtils.RString(3903665)] != DBNull.Value)
                this.edtTimeTo.Value = Convert.ToInt32(Row[ParamUtils.RString(3903665)] );
            this.edtCountRatio.Text = Functions.MakeDouble(Row[ParamUtils.RString(3903682)] , 0);
        }

    
    /// <summary>
    /// InitializeComponent also attaches this handler to chbDoNotUseInGraph, so toggling that box
    /// re-applies chbNoColor's state to the panel.
    /// </summary>
    private void chNoColor_CheckedChanged(object sender, System.EventArgs e)
    {
        pEditColor.Enabled = !chbNoColor.Checked;
        if (chbNoColor.Checked )
            pEditColor.BackColor = System.Drawing.Color.Transparent; 
    }

		/// <summary>
		/// The checks run in this order: name, symbol, duplicate name, symbol length, count-as. The
		/// first failure focuses its control and returns, which leaves the dialog open and
		/// DialogResult unset.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
          System.Data.Common.DbCommand cmd;

          if   (edtName.Text.Trim() == "")
          {
            gf.pMessage(ParamUtils.RString(1245), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            edtName.Focus();
            return;
          }
          
          if   (edtSybmol.Text.Trim() == "")
          {
            gf.pMessage(ParamUtils.RString(374765), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            edtSybmol.Focus();
            return;
          }

                    // recID is passed to the duplicate check. A true result stops the save, with
                    // focus on the name box.
                    if   (Functions.CheckDuplicateRecords(GV.gv.IMA_MainDBName + ParamUtils.RString(3903707), ParamUtils.RString(1631174), ParamUtils.RString(1631185), edtName.Text, recID, ParamUtils.RString(3903734)))
          {
            edtName.Focus();
            return;
          }


		  // When the background is not painted, the symbol must be exactly one character.
		  // Otherwise MaxLength allows up to two.
		  if     (chbDoNotPaintBackground.Checked && edtSybmol.Text.Length != 1)
          {
            gf.pMessage(ParamUtils.RString(3903785), MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
            edtSybmol.Focus();
			return;
          }
          
		  // ComboSelValue returns -1 when nothing is selected. Answering Yes saves without a
		  // count-as value, and that -1 is bound through GetDBParamInt32BiggerThan0 further down.
		  if     (Functions.ComboSelValue(cbCountAs) == -1)
          {
              if   (gf.pMessage(ParamUtils.RString(3903894), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, "") == System.Windows.Forms.DialogResult.No)
              {
                 cbCountAs.Focus();
                 return;
              }
          }
          
             cmd = null; 
             
             if (recID != -1) 
             { 
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = string.Format(ParamUtils.RString(3904054), GV.gv.IMA_MainDBName
                                                , recID.ToString());
             }
             else
             {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = string.Format(ParamUtils.RString(3905064) , GV.gv.IMA_MainDBName );           
             }
             
             cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(ParamUtils.RString(3905880) , edtTimeFrom.Value));
             cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne(ParamUtils.RString(3905903) , edtTimeTo.Value));
             cmd.Parameters.Add(DBUtils.GetDBParamString(ParamUtils.RString(3905922), edtName.Text));
             cmd.Parameters.Add(DBUtils.GetDBParamString(ParamUtils.RString(3905939), edtSybmol.Text));
             // The color is stored as its ARGB integer. It is stored as null when No color is
             // checked or when the panel color matches the form's own BackColor.
             if ( (chbNoColor.Checked ) || (pEditColor.BackColor.ToArgb() == this.BackColor.ToArgb() ) )
                 cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ParamUtils.RString(3905970),System.DBNull.Value ));
             else
                 cmd.Parameters.Add(DBUtils.GetDBParamInt32(ParamUtils.RString(3905970), pEditColor.BackColor.ToArgb() ));
             int paramDoNotUseInGraph = cmd.Parameters.Add(DBUtils.GetDBParamBool(ParamUtils.RString(3905989), chbDoNotUseInGraph.Checked ));
             cmd.Parameters.Add(DBUtils.GetDBParamBool(ParamUtils.RString(3906026), cbCountInAdvance.Checked ));
             paramDoNotUseInGraph = cmd.Parameters.Add(DBUtils.GetDBParamBool(ParamUtils.RString(3906071), chbCountWithDayInterval.Checked ));
             paramDoNotUseInGraph = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(ParamUtils.RString(3906118), Functions.ComboSelValue( cbCountAs )) );
             paramDoNotUseInGraph = cmd.Parameters.Add(DBUtils.GetDBParamBool(ParamUtils.RString(3906145), chbDoNotPaintBackground.Checked));
             paramDoNotUseInGraph = cmd.Parameters.Add(DBUtils.GetDBParamDecimal(ParamUtils.RString(3906170), this.edtCountRatio.Text));
             // Kept so the catch can restore -1 if ReturnPK has already set recID and the commit
             // then fails. Without this, a retried OK would take the update path for a row that
             // was rolled back.
             int savedRecID = recID;
            
             try
             {                
                TTransactionStruct transStruct  = DBUtils.BeginTransaction();
                cmd.Transaction = (System.Data.Common.DbTransaction)DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                
                // ReturnPK is called inside the open transaction, before the commit, so it runs
                // right after the insert.
                if  (recID == -1 )
                      recID = DBUtils.ReturnPK( ParamUtils.RString(1631117) , ParamUtils.RString(1631174)  ); 
                      
                TBaseStruct ret = DBUtils.Commit();
                // A nonzero commit result is turned into an exception, so the catch rolls back and
                // logs it the same way as an execution error.
                if (ret.Result != 0) throw new System.Exception(ret.LogMessage);
             }  

             catch(System.Exception ex)
             {
                TBaseStruct ret = DBUtils.Rollback(); 
                FileUtils.WriteInLogIMA( ParamUtils.RString(3906197) + ex.Message );
                recID = savedRecID;
                // Returns without setting DialogResult, so the dialog stays open and the user can
                // retry.
                return;
             }
             // DialogResult is set only after a successful commit.
             this.DialogResult = DialogResult.OK;
	   }
  	      
     	   	      
    /// <summary>
    /// Does nothing while No color is checked. Otherwise the dialog opens on the current panel
    /// color, and the panel takes the new color only when the user confirms with OK.
    /// </summary>
    private void pEditColor_Click(object sender, System.EventArgs e)
    {
      if (!chbNoColor.Checked)
      {
        colorDialog.Color = pEditColor.BackColor;  
        if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
        	pEditColor.BackColor = colorDialog.Color;
        }
      }
    }

			
		/// <summary>
		/// A count-as selection enables Count in advance and unchecks it. With no selection the box
		/// is disabled and forced to checked. For example, ComboSelValue 5 gives enabled and
		/// unchecked, while -1 gives disabled and checked.
		/// </summary>
		private void cbCountAs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            bool b = (Functions.ComboSelValue( cbCountAs ) != -1);
			this.cbCountInAdvance.Enabled = b;
			this.cbCountInAdvance.Checked = !b;
		}

		/// <summary>
		/// Releases the designer's component container, which holds the two time pickers, before
		/// the base dialog disposes.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
   //================================================================================
        
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPresenceType));
            this.edtName = new pComponents.pTextBox();
            this.label1 = new pComponents.pLabel();
            this.edtSybmol = new pComponents.pTextBox();
            this.label2 = new pComponents.pLabel();
            this.label3 = new pComponents.pLabel();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pEditColor = new pComponents.pPanel();
            this.chbNoColor = new pComponents.pCheckBox();
            this.chbDoNotUseInGraph = new pComponents.pCheckBox();
            this.chbDoNotPaintBackground = new pComponents.pCheckBox();
            this.label4 = new pComponents.pLabel();
            this.label5 = new pComponents.pLabel();
            this.edtTimeFrom = new pComponents.pTimePicker(this.components);
            this.edtTimeTo = new pComponents.pTimePicker(this.components);
            this.label6 = new pComponents.pLabel();
            this.cbCountInAdvance = new pComponents.pCheckBox();
            this.cbCountAs = new pComponents.pMultiColumnCombo();
            this.chbCountWithDayInterval = new pComponents.pCheckBox();
            this.edtCountRatio = new pComponents.pTextBox();
            this.label7 = new pComponents.pLabel();
            this.label8 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 350);
            this.pPanel1.Size = new System.Drawing.Size(425, 36);
            this.pPanel1.TabIndex = 8;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(225, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ParamUtils.RString(425))));
            this.imlGridMenu.Images.SetKeyName(0, ParamUtils.RString(472));
            this.imlGridMenu.Images.SetKeyName(1, ParamUtils.RString(505));
            this.imlGridMenu.Images.SetKeyName(2, ParamUtils.RString(536));
            this.imlGridMenu.Images.SetKeyName(3, ParamUtils.RString(573));
            this.imlGridMenu.Images.SetKeyName(4, ParamUtils.RString(604));
            // 
            // edtName
            // 
            this.edtName.BackColor = System.Drawing.Color.White;
            this.edtName.DefaultValue = double.NaN;
            this.edtName.Font = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtName.Location = new System.Drawing.Point(12, 32);
            this.edtName.MaxLength = 255;
            this.edtName.Name = ParamUtils.RString(1804);
            this.edtName.pColor = System.Drawing.Color.White;
            this.edtName.pFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtName.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtName.pNegativeFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtName.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtName.pReadOnlyFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtName.pText1 = ParamUtils.RString(15395565);
            this.edtName.pText2 = ParamUtils.RString(15395565);
            this.edtName.pText3 = ParamUtils.RString(15395565);
            this.edtName.pType = TEditType.etText;
            this.edtName.Size = new System.Drawing.Size(401, 22);
            this.edtName.TabIndex = 0;
            this.edtName.Value = ParamUtils.RString(15395565);
            // 
            // label1
            // 
            this.label1.Int1 = 0;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = ParamUtils.RString(21769);
            this.label1.pText1 = ParamUtils.RString(15396623);
            this.label1.pText2 = ParamUtils.RString(15396655);
            this.label1.pText3 = ParamUtils.RString(15396655);
            this.label1.Size = new System.Drawing.Size(169, 17);
            this.label1.TabIndex = 23;
            this.label1.Text = ParamUtils.RString(12772);
            this.label1.UseCompatibleTextRendering = true;
            // 
            // edtSybmol
            // 
            this.edtSybmol.BackColor = System.Drawing.Color.White;
            this.edtSybmol.DefaultValue = double.NaN;
            this.edtSybmol.Font = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtSybmol.Location = new System.Drawing.Point(12, 168);
            this.edtSybmol.MaxLength = 2;
            this.edtSybmol.Name = ParamUtils.RString(166978);
            this.edtSybmol.pColor = System.Drawing.Color.White;
            this.edtSybmol.pFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtSybmol.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtSybmol.pNegativeFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtSybmol.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtSybmol.pReadOnlyFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtSybmol.pText1 = ParamUtils.RString(15395565);
            this.edtSybmol.pText2 = ParamUtils.RString(15395565);
            this.edtSybmol.pText3 = ParamUtils.RString(15395565);
            this.edtSybmol.pType = TEditType.etText;
            this.edtSybmol.Size = new System.Drawing.Size(65, 22);
            this.edtSybmol.TabIndex = 3;
            this.edtSybmol.Value = ParamUtils.RString(15395565);
            // 
            // label2
            // 
            this.label2.Int1 = 0;
            this.label2.Location = new System.Drawing.Point(12, 148);
            this.label2.Name = ParamUtils.RString(1789);
            this.label2.pText1 = ParamUtils.RString(15396624);
            this.label2.pText2 = ParamUtils.RString(15396655);
            this.label2.pText3 = ParamUtils.RString(15396655);
            this.label2.Size = new System.Drawing.Size(65, 17);
            this.label2.TabIndex = 25;
            this.label2.Text = ParamUtils.RString(12763);
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Int1 = 0;
            this.label3.Location = new System.Drawing.Point(96, 148);
            this.label3.Name = ParamUtils.RString(13403);
            this.label3.pText1 = ParamUtils.RString(15396623);
            this.label3.pText2 = ParamUtils.RString(15396655);
            this.label3.pText3 = ParamUtils.RString(15396655);
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = ParamUtils.RString(1539562);
            this.label3.UseCompatibleTextRendering = true;
            // 
            // colorDialog
            // 
            this.colorDialog.AnyColor = true;
            this.colorDialog.FullOpen = true;
            // 
            // pEditColor
            // 
            this.pEditColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pEditColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pEditColor.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pEditColor.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pEditColor.Location = new System.Drawing.Point(96, 168);
            this.pEditColor.Name = ParamUtils.RString(3906256);
            this.pEditColor.Size = new System.Drawing.Size(53, 22);
            this.pEditColor.TabIndex = 4;
            this.pEditColor.Click += new System.EventHandler(this.pEditColor_Click);
            // 
            // chbNoColor
            // 
            this.chbNoColor.AutoSize = true;
            this.chbNoColor.Location = new System.Drawing.Point(168, 170);
            this.chbNoColor.Name = ParamUtils.RString(3906273);
            this.chbNoColor.Size = new System.Drawing.Size(71, 18);
            this.chbNoColor.TabIndex = 5;
            this.chbNoColor.Text = ParamUtils.RString(3906294);
            this.chbNoColor.UseVisualStyleBackColor = true;
            this.chbNoColor.CheckedChanged += new System.EventHandler(this.chNoColor_CheckedChanged);
            // 
            // chbDoNotUseInGraph
            // 
            this.chbDoNotUseInGraph.AutoSize = true;
            this.chbDoNotUseInGraph.Location = new System.Drawing.Point(12, 255);
            this.chbDoNotUseInGraph.Name = ParamUtils.RString(3906311);
            this.chbDoNotUseInGraph.Size = new System.Drawing.Size(128, 18);
            this.chbDoNotUseInGraph.TabIndex = 9;
            this.chbDoNotUseInGraph.Text = ParamUtils.RString(3903561);
            this.chbDoNotUseInGraph.UseVisualStyleBackColor = true;
            this.chbDoNotUseInGraph.CheckedChanged += new System.EventHandler(this.chNoColor_CheckedChanged);
            // 
            // chbDoNotPaintBackground
            // 
            this.chbDoNotPaintBackground.AutoSize = true;
            this.chbDoNotPaintBackground.Location = new System.Drawing.Point(168, 255);
            this.chbDoNotPaintBackground.Name = ParamUtils.RString(3906346);
            this.chbDoNotPaintBackground.Size = new System.Drawing.Size(105, 18);
            this.chbDoNotPaintBackground.TabIndex = 10;
            this.chbDoNotPaintBackground.Text = ParamUtils.RString(3903596);
            this.chbDoNotPaintBackground.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Int1 = 0;
            this.label4.Location = new System.Drawing.Point(130, 199);
            this.label4.Name = ParamUtils.RString(13655);
            this.label4.pText1 = ParamUtils.RString(15396623);
            this.label4.pText2 = ParamUtils.RString(15396655);
            this.label4.pText3 = ParamUtils.RString(15396655);
            this.label4.Size = new System.Drawing.Size(81, 19);
            this.label4.TabIndex = 32;
            this.label4.Text = ParamUtils.RString(2771556);
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Int1 = 0;
            this.label5.Location = new System.Drawing.Point(12, 199);
            this.label5.Name = ParamUtils.RString(12865);
            this.label5.pText1 = ParamUtils.RString(15396623);
            this.label5.pText2 = ParamUtils.RString(15396655);
            this.label5.pText3 = ParamUtils.RString(15396655);
            this.label5.Size = new System.Drawing.Size(90, 19);
            this.label5.TabIndex = 33;
            this.label5.Text = ParamUtils.RString(2771579);
            this.label5.UseCompatibleTextRendering = true;
            // 
            // edtTimeFrom
            // 
            this.edtTimeFrom.Location = new System.Drawing.Point(12, 217);
            this.edtTimeFrom.Name = ParamUtils.RString(13354);
            this.edtTimeFrom.Size = new System.Drawing.Size(79, 22);
            this.edtTimeFrom.TabIndex = 6;
            this.edtTimeFrom.Value = -1;
            // 
            // edtTimeTo
            // 
            this.edtTimeTo.Location = new System.Drawing.Point(130, 217);
            this.edtTimeTo.Name = ParamUtils.RString(13453);
            this.edtTimeTo.Size = new System.Drawing.Size(79, 22);
            this.edtTimeTo.TabIndex = 7;
            this.edtTimeTo.Value = -1;
            // 
            // label6
            // 
            this.label6.Int1 = 0;
            this.label6.Location = new System.Drawing.Point(12, 65);
            this.label6.Name = ParamUtils.RString(12707);
            this.label6.pText1 = ParamUtils.RString(15396623);
            this.label6.pText2 = ParamUtils.RString(15396655);
            this.label6.pText3 = ParamUtils.RString(15396655);
            this.label6.Size = new System.Drawing.Size(401, 17);
            this.label6.TabIndex = 23;
            this.label6.Text = ParamUtils.RString(3903619);
            this.label6.UseCompatibleTextRendering = true;
            // 
            // cbCountInAdvance
            // 
            this.cbCountInAdvance.AutoSize = true;
            this.cbCountInAdvance.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbCountInAdvance.Checked = true;
            this.cbCountInAdvance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCountInAdvance.Location = new System.Drawing.Point(215, 218);
            this.cbCountInAdvance.Name = ParamUtils.RString(3906369);
            this.cbCountInAdvance.Size = new System.Drawing.Size(94, 18);
            this.cbCountInAdvance.TabIndex = 8;
            this.cbCountInAdvance.Text = ParamUtils.RString(1631151);
            this.cbCountInAdvance.UseVisualStyleBackColor = true;
            // 
            // cbCountAs
            // 
            this.cbCountAs.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCountAs.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject(ParamUtils.RString(3906418))));
            this.cbCountAs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbCountAs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCountAs.FormattingEnabled = true;
            this.cbCountAs.Location = new System.Drawing.Point(12, 82);
            this.cbCountAs.Name = ParamUtils.RString(3906473);
            this.cbCountAs.Size = new System.Drawing.Size(401, 23);
            this.cbCountAs.TabIndex = 1;
            this.cbCountAs.SelectedIndexChanged += new System.EventHandler(this.cbCountAs_SelectedIndexChanged);
            // 
            // chbCountWithDayInterval
            // 
            this.chbCountWithDayInterval.AutoSize = true;
            this.chbCountWithDayInterval.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chbCountWithDayInterval.Checked = true;
            this.chbCountWithDayInterval.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCountWithDayInterval.Location = new System.Drawing.Point(12, 111);
            this.chbCountWithDayInterval.Name = ParamUtils.RString(3906504);
            this.chbCountWithDayInterval.Size = new System.Drawing.Size(171, 18);
            this.chbCountWithDayInterval.TabIndex = 2;
            this.chbCountWithDayInterval.Text = ParamUtils.RString(1633796);
            this.chbCountWithDayInterval.UseVisualStyleBackColor = true;
            // 
            // edtCountRatio
            // 
            this.edtCountRatio.DefaultValue = double.NaN;
            this.edtCountRatio.Font = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtCountRatio.Location = new System.Drawing.Point(12, 315);
            this.edtCountRatio.Name = ParamUtils.RString(3906555);
            this.edtCountRatio.pColor = System.Drawing.Color.White;
            this.edtCountRatio.pFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtCountRatio.pNegativeColor = System.Drawing.Color.MistyRose;
            this.edtCountRatio.pNegativeFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtCountRatio.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.edtCountRatio.pReadOnlyFont = new System.Drawing.Font(ParamUtils.RString(645), 9F);
            this.edtCountRatio.pText1 = ParamUtils.RString(15395565);
            this.edtCountRatio.pText2 = ParamUtils.RString(15395565);
            this.edtCountRatio.pText3 = ParamUtils.RString(15395565);
            this.edtCountRatio.pType = TEditType.etText;
            this.edtCountRatio.Size = new System.Drawing.Size(104, 22);
            this.edtCountRatio.TabIndex = 11;
            this.edtCountRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edtCountRatio.Value = ParamUtils.RString(15395565);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Int1 = 0;
            this.label7.Location = new System.Drawing.Point(12, 293);
            this.label7.Name = ParamUtils.RString(13168);
            this.label7.pText1 = ParamUtils.RString(15396623);
            this.label7.pText2 = ParamUtils.RString(15396655);
            this.label7.pText3 = ParamUtils.RString(15396655);
            this.label7.Size = new System.Drawing.Size(83, 19);
            this.label7.TabIndex = 33;
            this.label7.Text = ParamUtils.RString(3903682);
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Int1 = 0;
            this.label8.Location = new System.Drawing.Point(119, 318);
            this.label8.Name = ParamUtils.RString(1607674);
            this.label8.pText1 = ParamUtils.RString(15396623);
            this.label8.pText2 = ParamUtils.RString(15396655);
            this.label8.pText3 = ParamUtils.RString(15396655);
            this.label8.Size = new System.Drawing.Size(27, 19);
            this.label8.TabIndex = 33;
            this.label8.Text = ParamUtils.RString(125992);
            this.label8.UseCompatibleTextRendering = true;
            // 
            // dlgPresenceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 386);
            this.ControlBox = true;
            this.Controls.Add(this.edtCountRatio);
            this.Controls.Add(this.cbCountAs);
            this.Controls.Add(this.edtTimeTo);
            this.Controls.Add(this.edtTimeFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.edtName);
            this.Controls.Add(this.chbCountWithDayInterval);
            this.Controls.Add(this.cbCountInAdvance);
            this.Controls.Add(this.chbDoNotPaintBackground);
            this.Controls.Add(this.chbDoNotUseInGraph);
            this.Controls.Add(this.chbNoColor);
            this.Controls.Add(this.pEditColor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edtSybmol);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Name = ParamUtils.RString(3906578);
            this.Text = ParamUtils.RString(1631117);
            this.Load += new System.EventHandler(this.dlgPresenceType_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.edtSybmol, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.pEditColor, 0);
            this.Controls.SetChildIndex(this.chbNoColor, 0);
            this.Controls.SetChildIndex(this.chbDoNotUseInGraph, 0);
            this.Controls.SetChildIndex(this.chbDoNotPaintBackground, 0);
            this.Controls.SetChildIndex(this.cbCountInAdvance, 0);
            this.Controls.SetChildIndex(this.chbCountWithDayInterval, 0);
            this.Controls.SetChildIndex(this.edtName, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.edtTimeFrom, 0);
            this.Controls.SetChildIndex(this.edtTimeTo, 0);
            this.Controls.SetChildIndex(this.cbCountAs, 0);
            this.Controls.SetChildIndex(this.edtCountRatio, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
    }
}
