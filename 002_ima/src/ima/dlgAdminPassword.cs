/*
 * Modal dialog that guards an irreversible action with the administrator password. OK closes it
 * with DialogResult.OK only when the typed text equals GV.gv.admpass; otherwise it shows a warning
 * and stays open.
 */
using System;
using System.Windows.Forms;
using Utils;

namespace ima
  {
  public class dlgAdminPassword : Repository.dlgBase
    {
    private pComponents.pLabel pLabel1;
    private pComponents.pPictureBox pPictureBox1;
    private pComponents.pTextBox pTextBox1 = null;
    private System.ComponentModel.IContainer components = null;

    public dlgAdminPassword()
      {
      InitializeComponent();
      }

    void dlgAdminPassword_Load( object sender, EventArgs e )
      {
      bool b = pTextBox1.Focus();
      }

    void btnOK_Click( object sender, EventArgs e )
      {
      // This is an exact, case-sensitive string match. On a mismatch DialogResult stays unset, so
      // the dialog remains open for another try.
      if( pTextBox1.Text == GV.gv.admpass )
        this.DialogResult = DialogResult.OK;
      else
        {
        DialogResult _d = gf.pMessage( pLanguageClass.lngMain.awTLS.awords[1234721], MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "" );
        }
      }

    protected override void Dispose( bool disposing )
      {
      if( disposing && (components != null) )
        {
        components.Dispose();
        }
      base.Dispose( disposing );
      }

    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( dlgAdminPassword ) );
      this.pLabel1 = new pComponents.pLabel();
      this.pPictureBox1 = new pComponents.pPictureBox();
      this.pTextBox1 = new pComponents.pTextBox();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.pPictureBox1 ) ).BeginInit();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point( 0, 96 );
      this.pPanel1.Size = new System.Drawing.Size( 328, 36 );
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler(btnOK_Click);
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point( 118, 1 );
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
      // pLabel1
      // 
      this.pLabel1.Font = new System.Drawing.Font( "Verdana", 9F, System.Drawing.FontStyle.Bold );
      this.pLabel1.ForeColor = System.Drawing.Color.Firebrick;
      this.pLabel1.Int1 = 0;
      this.pLabel1.Location = new System.Drawing.Point( 66, 12 );
      this.pLabel1.Name = "pLabel1";
      this.pLabel1.pText1 = "";
      this.pLabel1.pText2 = "";
      this.pLabel1.pText3 = "";
      this.pLabel1.Size = new System.Drawing.Size( 243, 48 );
      this.pLabel1.TabIndex = 1;
      this.pLabel1.Text = "Ця дія призведе до незворотних змін. Для продовження введіть пароль адміністратора" +
          ".";
      this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pLabel1.UseCompatibleTextRendering = true;
      // 
      // pPictureBox1
      // 
      this.pPictureBox1.Image = global::ima.Properties.Resources.Symbol_Exclamation;
      this.pPictureBox1.Location = new System.Drawing.Point( 12, 12 );
      this.pPictureBox1.Name = "pPictureBox1";
      this.pPictureBox1.Size = new System.Drawing.Size( 48, 48 );
      this.pPictureBox1.TabIndex = 2;
      this.pPictureBox1.TabStop = false;
      // 
      // pTextBox1
      // 
      this.pTextBox1.BackColor = System.Drawing.Color.White;
      this.pTextBox1.DefaultValue = double.NaN;
      this.pTextBox1.Font = new System.Drawing.Font( "Verdana", 9F );
      this.pTextBox1.Location = new System.Drawing.Point( 112, 63 );
      this.pTextBox1.Name = "pTextBox1";
      this.pTextBox1.PasswordChar = '.';
      this.pTextBox1.pColor = System.Drawing.Color.White;
      this.pTextBox1.pFont = new System.Drawing.Font( "Verdana", 9F );
      this.pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
      this.pTextBox1.pNegativeFont = new System.Drawing.Font( "Verdana", 9F );
      this.pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 233 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
      this.pTextBox1.pReadOnlyFont = new System.Drawing.Font( "Verdana", 9F );
      this.pTextBox1.pText1 = "";
      this.pTextBox1.pText2 = "";
      this.pTextBox1.pText3 = "";
      this.pTextBox1.pType = TEditType.etText;
      this.pTextBox1.Size = new System.Drawing.Size( 197, 22 );
      this.pTextBox1.TabIndex = 3;
      this.pTextBox1.Value = "";
      // 
      // dlgAdminPassword
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 328, 132 );
      this.ControlBox = true;
      this.Controls.Add( this.pTextBox1 );
      this.Controls.Add( this.pPictureBox1 );
      this.Controls.Add( this.pLabel1 );
      this.Name = "dlgAdminPassword";
      this.Text = "Адміністратор";
      this.Load += new System.EventHandler(dlgAdminPassword_Load);
      this.Controls.SetChildIndex( this.pLabel1, 0 );
      this.Controls.SetChildIndex( this.pPictureBox1, 0 );
      this.Controls.SetChildIndex( this.pTextBox1, 0 );
      this.Controls.SetChildIndex( this.pPanel1, 0 );
      this.pPanel1.ResumeLayout( false );
      this.pPanel3.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize)( this.pPictureBox1 ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();

      }
    }
  }
