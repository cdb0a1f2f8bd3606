/*
 * Offers a modal choice among four contact kinds shown as radio buttons, with rbPhone checked at
 * start. OK sets DialogResult.OK, and the buttons are public, so the caller can read which one is
 * checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using Defs;
using Utils;
using FastReport;
using DatabaseUtils;
using pCommon;
using FastReport.Utils;

namespace ima
{
    public class dlgContactType : Repository.dlgBase
    {
        public pRadioButton rbPhone;
        public pRadioButton rbEmail;
        public pRadioButton rbContactPerson;
        public pRadioButton rbMessengerAddress;
        private IContainer components = null;

        public dlgContactType()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Design section

        /// <summary>
        /// Stacks the four buttons 30 pixels apart starting at y 12 and checks rbPhone; pPanel1,
        /// pPanel3 and btnOK come from dlgBase.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgContactType));
            this.rbPhone = new pRadioButton();
            this.rbEmail = new pRadioButton();
            this.rbContactPerson = new pRadioButton();
            this.rbMessengerAddress = new pRadioButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new global::System.Drawing.Point( 0, 138 );
            this.pPanel1.Size = new global::System.Drawing.Size( 266, 36 );
            // 
            // btnOK
            // 
            this.btnOK.Click += new global::System.EventHandler( this.btnOK_Click );
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new global::System.Drawing.Point( 66, 1 );
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ( (global::System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
            this.imlGridMenu.Images.SetKeyName( 0, "m_PrintingSettingsHS.png" );
            this.imlGridMenu.Images.SetKeyName( 1, "m_PrintingSettings.png" );
            this.imlGridMenu.Images.SetKeyName( 2, "m_PrintingSettingsPS.png" );
            this.imlGridMenu.Images.SetKeyName( 3, "m_PrintingSettings_16x16.png" );
            this.imlGridMenu.Images.SetKeyName( 4, "m_PreferencesAddUser.png" );
            // 
            // rbPhone
            // 
            this.rbPhone.Checked = true;
            this.rbPhone.Location = new global::System.Drawing.Point( 12, 12 );
            this.rbPhone.Name = "rbPhone";
            this.rbPhone.Size = new global::System.Drawing.Size( 242, 24 );
            this.rbPhone.TabIndex = 1;
            this.rbPhone.TabStop = true;
            this.rbPhone.Text = "Телефонен номер";
            this.rbPhone.UseVisualStyleBackColor = true;
            // 
            // rbEmail
            // 
            this.rbEmail.Location = new global::System.Drawing.Point( 12, 42 );
            this.rbEmail.Name = "rbEmail";
            this.rbEmail.Size = new global::System.Drawing.Size( 242, 24 );
            this.rbEmail.TabIndex = 2;
            this.rbEmail.TabStop = true;
            this.rbEmail.Text = "Електронна поща";
            this.rbEmail.UseVisualStyleBackColor = true;
            // 
            // rbContactPerson
            // 
            this.rbContactPerson.Location = new global::System.Drawing.Point( 12, 72 );
            this.rbContactPerson.Name = "rbContactPerson";
            this.rbContactPerson.Size = new global::System.Drawing.Size( 242, 24 );
            this.rbContactPerson.TabIndex = 3;
            this.rbContactPerson.TabStop = true;
            this.rbContactPerson.Text = "Лице за контакт";
            this.rbContactPerson.UseVisualStyleBackColor = true;
            // 
            // rbMessengerAddress
            // 
            this.rbMessengerAddress.Location = new global::System.Drawing.Point( 12, 102 );
            this.rbMessengerAddress.Name = "rbMessengerAddress";
            this.rbMessengerAddress.Size = new global::System.Drawing.Size( 242, 24 );
            this.rbMessengerAddress.TabIndex = 4;
            this.rbMessengerAddress.TabStop = true;
            this.rbMessengerAddress.Text = "Адрес за месинджъри";
            this.rbMessengerAddress.UseVisualStyleBackColor = true;
            // 
            // dlgContactType
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size( 266, 174 );
            this.ControlBox = true;
            this.Controls.Add( this.rbMessengerAddress );
            this.Controls.Add( this.rbContactPerson );
            this.Controls.Add( this.rbEmail );
            this.Controls.Add( this.rbPhone );
            this.Name = "dlgContactType";
            this.Text = "Тип контакт";
            this.Controls.SetChildIndex( this.pPanel1, 0 );
            this.Controls.SetChildIndex( this.rbPhone, 0 );
            this.Controls.SetChildIndex( this.rbEmail, 0 );
            this.Controls.SetChildIndex( this.rbContactPerson, 0 );
            this.Controls.SetChildIndex( this.rbMessengerAddress, 0 );
            this.pPanel1.ResumeLayout( false );
            this.pPanel3.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion
    }

}
