/*
 * Dialog for saving a query template either under a new name or over an existing template with the
 * same menu code. Setup stores that code for the Load handler, which uses it to fill the overwrite
 * combo, so Setup must be called first. OK closes the dialog only when the chosen option is valid.
 * The caller then reads the public controls.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;

namespace ima
  {
  public class dlgAdvFilterSaveTemplate : Repository.dlgBase
    {
    public pComponents.pRadioButton rbNew;
    public pComponents.pTextBox tbNewName;
    public pComponents.pRadioButton rbOverwrite;
    public pComponents.pComboBox cbx;

    private string qt_code = "";
    private System.ComponentModel.IContainer components = null;

    public dlgAdvFilterSaveTemplate()
      {
      InitializeComponent();
      }

    public void Setup( string qt_code )
      {
      this.qt_code = qt_code;
      }

    void rbNew_CheckedChanged( object sender, EventArgs e )
      {
      // Only rbNew has a handler. Both buttons sit in the form itself, so checking one unchecks
      // the other, and this single handler updates both inputs.
      tbNewName.Enabled = rbNew.Checked;
      cbx.Enabled = rbOverwrite.Checked;
      }

    void dlgAdvFilterSaveTemplate_Load( object sender, EventArgs e )
      {
      // Support users may overwrite any named template with this menu code; other users only their
      // own, matched on user id.
      if( GV.gv.UserData.isSupport )
        Functions.FillCombo( cbx, "id", "name", string.Format( @"select u.id,u.name from `{0}`.user_query_templates u where u.name <>'' and u.menu_code='{1}' ", GV.gv.IMA_MainDBName, MySql.Data.MySqlClient.MySqlHelper.EscapeString( qt_code ?? "" ) ) );
      else
        Functions.FillCombo( cbx, "id", "name", string.Format( @"select u.id,u.name from `{0}`.user_query_templates u where u.name <>'' and u.user = {1} and u.menu_code='{2}' ", GV.gv.IMA_MainDBName, GV.gv.UserData.ID, MySql.Data.MySqlClient.MySqlHelper.EscapeString( qt_code ?? "" ) ) );
      }

    void btnOK_Click( object sender, EventArgs e )
      {
      if( rbNew.Checked )
        {
        if( tbNewName.Text == "" )
          {
          DialogResult _d = gf.pMessage( pLanguageClass.lngMain.awTLS.awords[1235666], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
          tbNewName.Focus();
          return;
          }
        }

      if( rbOverwrite.Checked )
        {
        // A value of -1 means nothing is selected. The dialog stays open without showing a
        // message.
        if( Functions.ComboSelValue( cbx ) == -1 )
          return;
        }

      this.DialogResult = DialogResult.OK;
      }

    protected override void Dispose( bool disposing )
      {
      if( disposing && ( components != null ) )
        {
        components.Dispose();
        }
      base.Dispose( disposing );
      }



    #region Component Designer generated code

    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( dlgAdvFilterSaveTemplate ) );
      this.rbNew = new pComponents.pRadioButton();
      this.tbNewName = new pComponents.pTextBox();
      this.rbOverwrite = new pComponents.pRadioButton();
      this.cbx = new pComponents.pComboBox();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point( 0, 143 );
      this.pPanel1.Size = new System.Drawing.Size( 444, 36 );
      this.pPanel1.TabIndex = 2;
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point( 234, 1 );
      this.pPanel3.TabIndex = 0;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
      this.imlGridMenu.Images.SetKeyName( 0, "cross.ico" );
      this.imlGridMenu.Images.SetKeyName( 1, "UpItem.gif" );
      this.imlGridMenu.Images.SetKeyName( 2, "DownItem.gif" );
      this.imlGridMenu.Images.SetKeyName( 3, "add3.ico" );
      this.imlGridMenu.Images.SetKeyName( 4, "edit.ico" );
      // 
      // rbNew
      // 
      this.rbNew.Checked = true;
      this.rbNew.Location = new System.Drawing.Point( 12, 12 );
      this.rbNew.Name = "rbNew";
      this.rbNew.Size = new System.Drawing.Size( 187, 19 );
      this.rbNew.TabIndex = 1;
      this.rbNew.TabStop = true;
      this.rbNew.Text = "%Створити запис:";
      this.rbNew.UseVisualStyleBackColor = true;
      this.rbNew.CheckedChanged += new System.EventHandler( this.rbNew_CheckedChanged );
      // 
      // tbNewName
      // 
      this.tbNewName.BackColor = System.Drawing.Color.White;
      this.tbNewName.DefaultValue = double.NaN;
      this.tbNewName.Font = new System.Drawing.Font( "Verdana", 9F );
      this.tbNewName.Location = new System.Drawing.Point( 31, 37 );
      this.tbNewName.Name = "tbNewName";
      this.tbNewName.pColor = System.Drawing.Color.White;
      this.tbNewName.pFont = new System.Drawing.Font( "Verdana", 9F );
      this.tbNewName.pNegativeColor = System.Drawing.Color.MistyRose;
      this.tbNewName.pNegativeFont = new System.Drawing.Font( "Verdana", 9F );
      this.tbNewName.pReadOnlyColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 233 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
      this.tbNewName.pReadOnlyFont = new System.Drawing.Font( "Verdana", 9F );
      this.tbNewName.pText1 = "";
      this.tbNewName.pText2 = "";
      this.tbNewName.pText3 = "";
      this.tbNewName.pType = TEditType.etText;
      this.tbNewName.Size = new System.Drawing.Size( 399, 22 );
      this.tbNewName.TabIndex = 0;
      this.tbNewName.Value = "";
      // 
      // rbOverwrite
      // 
      this.rbOverwrite.Location = new System.Drawing.Point( 12, 81 );
      this.rbOverwrite.Name = "rbOverwrite";
      this.rbOverwrite.Size = new System.Drawing.Size( 251, 19 );
      this.rbOverwrite.TabIndex = 3;
      this.rbOverwrite.Text = "%Перезаписати запис:";
      this.rbOverwrite.UseVisualStyleBackColor = true;
      // 
      // cbx
      // 
      this.cbx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.cbx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbx.Enabled = false;
      this.cbx.FormattingEnabled = true;
      this.cbx.Location = new System.Drawing.Point( 31, 106 );
      this.cbx.Name = "cbx";
      this.cbx.Size = new System.Drawing.Size( 399, 22 );
      this.cbx.TabIndex = 1;
      this.cbx.TranslateIt = true;
      // 
      // dlgAdvFilterSaveTemplate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 444, 179 );
      this.ControlBox = true;
      this.Controls.Add( this.cbx );
      this.Controls.Add( this.rbOverwrite );
      this.Controls.Add( this.rbNew );
      this.Controls.Add( this.tbNewName );
      this.Name = "dlgAdvFilterSaveTemplate";
      this.Text = "dlgAdvFilterSaveTemplate";
      this.Load += new System.EventHandler( this.dlgAdvFilterSaveTemplate_Load );
      this.Controls.SetChildIndex( this.tbNewName, 0 );
      this.Controls.SetChildIndex( this.rbNew, 0 );
      this.Controls.SetChildIndex( this.pPanel1, 0 );
      this.Controls.SetChildIndex( this.rbOverwrite, 0 );
      this.Controls.SetChildIndex( this.cbx, 0 );
      this.pPanel1.ResumeLayout( false );
      this.pPanel3.ResumeLayout( false );
      this.ResumeLayout( false );
      this.PerformLayout();

      }
    #endregion
    }
  }
