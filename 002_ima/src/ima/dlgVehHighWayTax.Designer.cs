namespace ima
{
  public partial class dlgVehHighWayTax : Repository.dlgBase
  {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose( bool disposing )
      {
          if( disposing && (components != null) )
          {
              components.Dispose();
          }
          base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehHighWayTax));
          this.cbEntrance = new pComponents.pMultiColumnCombo();
          this.dtpEstDate = new pComponents.pSpecialDateTimePicker();
          this.lblEntrance = new pComponents.pLabel();
          this.lblEstDate = new pComponents.pLabel();
          this.lblRejDate = new pComponents.pLabel();
          this.dtpRejDate = new pComponents.pSpecialDateTimePicker();
          this.pPanel1.SuspendLayout();
          this.pPanel3.SuspendLayout();
          this.SuspendLayout();
          // 
          // btnOK
          // 
          this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
          // 
          // pPanel1
          // 
          this.pPanel1.Location = new System.Drawing.Point(0, 63);
          this.pPanel1.Size = new System.Drawing.Size(568, 36);
          this.pPanel1.TabIndex = 3;
          // 
          // pPanel3
          // 
          this.pPanel3.Location = new System.Drawing.Point(358, 1);
          // 
          // imlGridMenu
          // 
          this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject( "imlGridMenu.ImageStream" )));
          this.imlGridMenu.Images.SetKeyName( 0, "image0" );
          this.imlGridMenu.Images.SetKeyName( 1, "image1" );
          this.imlGridMenu.Images.SetKeyName( 2, "image2" );
          this.imlGridMenu.Images.SetKeyName( 3, "image3" );
          this.imlGridMenu.Images.SetKeyName( 4, "image4" );
          // 
          // cbEntrance
          // 
          this.cbEntrance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
          this.cbEntrance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
          this.cbEntrance.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject( "cbEntrance.columnNames" )));
          this.cbEntrance.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
          this.cbEntrance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbEntrance.FormattingEnabled = true;
          this.cbEntrance.Location = new System.Drawing.Point( 12, 27 );
          this.cbEntrance.Name = "cbEntrance";
          this.cbEntrance.Size = new System.Drawing.Size( 336, 23 );
          this.cbEntrance.TabIndex = 0;
          // 
          // dtpEstDate
          // 
          this.dtpEstDate.EditorBackColor = System.Drawing.SystemColors.Window;
          this.dtpEstDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
          this.dtpEstDate.Location = new System.Drawing.Point( 354, 27 );
          this.dtpEstDate.Name = "dtpEstDate";
          this.dtpEstDate.Size = new System.Drawing.Size( 100, 22 );
          this.dtpEstDate.TabIndex = 1;
          this.dtpEstDate.UseShortTimeFormat = false;
          this.dtpEstDate.Value = -1;
          // 
          // lblEntrance
          // 
          this.lblEntrance.Int1 = 0;
          this.lblEntrance.Location = new System.Drawing.Point( 12, 9 );
          this.lblEntrance.Name = "lblEntrance";
          this.lblEntrance.pText1 = "";
          this.lblEntrance.pText2 = "";
          this.lblEntrance.pText3 = "";
          this.lblEntrance.Size = new System.Drawing.Size( 330, 15 );
          this.lblEntrance.TabIndex = 9;
          this.lblEntrance.Text = "Място на таловата книжка:";
          this.lblEntrance.UseCompatibleTextRendering = true;
          // 
          // lblEstDate
          // 
          this.lblEstDate.Int1 = 0;
          this.lblEstDate.Location = new System.Drawing.Point( 354, 9 );
          this.lblEstDate.Name = "lblEstDate";
          this.lblEstDate.pText1 = "";
          this.lblEstDate.pText2 = "";
          this.lblEstDate.pText3 = "";
          this.lblEstDate.Size = new System.Drawing.Size( 100, 15 );
          this.lblEstDate.TabIndex = 112;
          this.lblEstDate.Text = "от дата:";
          this.lblEstDate.UseCompatibleTextRendering = true;
          // 
          // lblRejDate
          // 
          this.lblRejDate.Int1 = 0;
          this.lblRejDate.Location = new System.Drawing.Point( 460, 9 );
          this.lblRejDate.Name = "lblRejDate";
          this.lblRejDate.pText1 = "";
          this.lblRejDate.pText2 = "";
          this.lblRejDate.pText3 = "";
          this.lblRejDate.Size = new System.Drawing.Size( 100, 15 );
          this.lblRejDate.TabIndex = 112;
          this.lblRejDate.Text = "до дата:";
          this.lblRejDate.UseCompatibleTextRendering = true;
          // 
          // dtpRejDate
          // 
          this.dtpRejDate.EditorBackColor = System.Drawing.SystemColors.Window;
          this.dtpRejDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
          this.dtpRejDate.Location = new System.Drawing.Point( 460, 27 );
          this.dtpRejDate.Name = "dtpRejDate";
          this.dtpRejDate.Size = new System.Drawing.Size( 100, 22 );
          this.dtpRejDate.TabIndex = 2;
          this.dtpRejDate.UseShortTimeFormat = false;
          this.dtpRejDate.Value = -1;
          // 
          // dlgVehHighWayTax
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size( 568, 99 );
          this.ControlBox = true;
          this.Controls.Add( this.dtpRejDate );
          this.Controls.Add( this.lblRejDate );
          this.Controls.Add( this.dtpEstDate );
          this.Controls.Add( this.lblEstDate );
          this.Controls.Add( this.cbEntrance );
          this.Controls.Add( this.lblEntrance );
          this.Name = "dlgVehHighWayTax";
          this.Text = "Меню за водачи";
          this.Load += new System.EventHandler( this.dlgVehHighWayTax_Load );
          this.Controls.SetChildIndex( this.pPanel1, 0 );
          this.Controls.SetChildIndex( this.lblEntrance, 0 );
          this.Controls.SetChildIndex( this.cbEntrance, 0 );
          this.Controls.SetChildIndex( this.lblEstDate, 0 );
          this.Controls.SetChildIndex( this.dtpEstDate, 0 );
          this.Controls.SetChildIndex( this.lblRejDate, 0 );
          this.Controls.SetChildIndex( this.dtpRejDate, 0 );
          this.pPanel1.ResumeLayout( false );
          this.pPanel3.ResumeLayout( false );
          this.ResumeLayout( false );

      }
      #endregion

      private pComponents.pLabel lblEntrance;
      private pComponents.pMultiColumnCombo cbEntrance;
      private pComponents.pSpecialDateTimePicker dtpEstDate;
      private pComponents.pLabel lblEstDate;
      private pComponents.pLabel lblRejDate;
      private pComponents.pSpecialDateTimePicker dtpRejDate;
  }
}
