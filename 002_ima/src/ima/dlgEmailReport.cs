/*
 * Emails a FastReport report as a PDF through an SMTP server. On load, the sender address, login
 * and password are filled from the current user's data, and the server, port and SSL flag from
 * database settings. The OK handler exports the report in r to PDF, builds a FastReport email
 * export from the form fields, and sends it. The caller must assign r before OK is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using pComponents;
using Repository;
using Utils;

namespace ima
{
    public class dlgEmailReport : dlgBase
    {
        /// <summary>
        /// The report to send. btnOK_Click reads it directly, so it must be set before the dialog
        /// is used.
        /// </summary>
        public FastReport.Report r;
        public pTextBox tbMessage;
        public pTextBox tbSubject;
        public pTextBox tbTo;
        private pLabel l1;
        private pLabel l2;
        private pLabel l3;
        private pPanel pPanel5;
        private pCollapsePanel pCollapsePanel2;
        private pPanel pPanelContent;
        private pPanel pPanel4;
        private pLabel l4;
        public pTextBox tbPort;
        private pLabel l5;
        public pTextBox tbServer;
        private pLabel l6;
        public pTextBox tbEmailAddress;
        private pLabel l7;
        private pLabel l8;
        public pTextBox tbEmailUser;
        public pTextBox tbEmailPassword;
        private pCheckBox checkBox1;
        private IContainer components = null;

        public dlgEmailReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEmailReport));
            this.tbMessage = new pComponents.pTextBox();
            this.tbSubject = new pComponents.pTextBox();
            this.tbTo = new pComponents.pTextBox();
            this.l1 = new pComponents.pLabel();
            this.l2 = new pComponents.pLabel();
            this.l3 = new pComponents.pLabel();
            this.pPanel5 = new pComponents.pPanel();
            this.pCollapsePanel2 = new pComponents.pCollapsePanel();
            this.checkBox1 = new pComponents.pCheckBox();
            this.l7 = new pComponents.pLabel();
            this.l8 = new pComponents.pLabel();
            this.l6 = new pComponents.pLabel();
            this.l4 = new pComponents.pLabel();
            this.tbEmailUser = new pComponents.pTextBox();
            this.tbEmailPassword = new pComponents.pTextBox();
            this.tbEmailAddress = new pComponents.pTextBox();
            this.tbPort = new pComponents.pTextBox();
            this.l5 = new pComponents.pLabel();
            this.tbServer = new pComponents.pTextBox();
            this.pPanelContent = new pComponents.pPanel();
            this.pPanel4 = new pComponents.pPanel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pCollapsePanel2.SuspendLayout();
            this.pPanelContent.SuspendLayout();
            this.pPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 336);
            this.pPanel1.Size = new System.Drawing.Size(434, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(224, 1);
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
            // tbMessage
            // 
            this.tbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMessage.BackColor = System.Drawing.Color.White;
            this.tbMessage.DefaultValue = double.NaN;
            this.tbMessage.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbMessage.Location = new System.Drawing.Point(9, 116);
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.pColor = System.Drawing.Color.White;
            this.tbMessage.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbMessage.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbMessage.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbMessage.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbMessage.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbMessage.pText1 = "";
            this.tbMessage.pText2 = "";
            this.tbMessage.pText3 = "";
            this.tbMessage.pType = TEditType.etText;
            this.tbMessage.Size = new System.Drawing.Size(408, 70);
            this.tbMessage.TabIndex = 2;
            this.tbMessage.Value = "";
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubject.BackColor = System.Drawing.Color.White;
            this.tbSubject.DefaultValue = double.NaN;
            this.tbSubject.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbSubject.Location = new System.Drawing.Point(8, 70);
            this.tbSubject.MaxLength = 500;
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.pColor = System.Drawing.Color.White;
            this.tbSubject.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbSubject.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbSubject.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbSubject.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbSubject.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbSubject.pText1 = "";
            this.tbSubject.pText2 = "";
            this.tbSubject.pText3 = "";
            this.tbSubject.pType = TEditType.etText;
            this.tbSubject.Size = new System.Drawing.Size(408, 22);
            this.tbSubject.TabIndex = 1;
            this.tbSubject.Value = "";
            // 
            // tbTo
            // 
            this.tbTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTo.BackColor = System.Drawing.Color.White;
            this.tbTo.DefaultValue = double.NaN;
            this.tbTo.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbTo.Location = new System.Drawing.Point(9, 24);
            this.tbTo.MaxLength = 255;
            this.tbTo.Name = "tbTo";
            this.tbTo.pColor = System.Drawing.Color.White;
            this.tbTo.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbTo.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbTo.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbTo.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbTo.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbTo.pText1 = "";
            this.tbTo.pText2 = "";
            this.tbTo.pText3 = "";
            this.tbTo.pType = TEditType.etText;
            this.tbTo.Size = new System.Drawing.Size(408, 22);
            this.tbTo.TabIndex = 0;
            this.tbTo.Value = "";
            // 
            // l1
            // 
            this.l1.Int1 = 0;
            this.l1.Location = new System.Drawing.Point(9, 95);
            this.l1.Name = "l1";
            this.l1.pText1 = "";
            this.l1.pText2 = "";
            this.l1.pText3 = "";
            this.l1.Size = new System.Drawing.Size(409, 18);
            this.l1.TabIndex = 9;
            this.l1.Text = "Wiadomość:";
            this.l1.UseCompatibleTextRendering = true;
            // 
            // l2
            // 
            this.l2.Int1 = 0;
            this.l2.Location = new System.Drawing.Point(8, 49);
            this.l2.Name = "l2";
            this.l2.pText1 = "";
            this.l2.pText2 = "";
            this.l2.pText3 = "";
            this.l2.Size = new System.Drawing.Size(409, 18);
            this.l2.TabIndex = 8;
            this.l2.Text = "Temat:";
            this.l2.UseCompatibleTextRendering = true;
            // 
            // l3
            // 
            this.l3.Int1 = 0;
            this.l3.Location = new System.Drawing.Point(9, 3);
            this.l3.Name = "l3";
            this.l3.pText1 = "";
            this.l3.pText2 = "";
            this.l3.pText3 = "";
            this.l3.Size = new System.Drawing.Size(409, 18);
            this.l3.TabIndex = 7;
            this.l3.Text = "Do przesłania przez e-mail";
            this.l3.UseCompatibleTextRendering = true;
            // 
            // pPanel5
            // 
            this.pPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel5.Location = new System.Drawing.Point(0, 131);
            this.pPanel5.Name = "pPanel5";
            this.pPanel5.Size = new System.Drawing.Size(426, 4);
            this.pPanel5.TabIndex = 10;
            // 
            // pCollapsePanel2
            // 
            this.pCollapsePanel2.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel2.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel2.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Controls.Add(this.checkBox1);
            this.pCollapsePanel2.Controls.Add(this.l7);
            this.pCollapsePanel2.Controls.Add(this.l8);
            this.pCollapsePanel2.Controls.Add(this.l6);
            this.pCollapsePanel2.Controls.Add(this.l4);
            this.pCollapsePanel2.Controls.Add(this.tbEmailUser);
            this.pCollapsePanel2.Controls.Add(this.tbEmailPassword);
            this.pCollapsePanel2.Controls.Add(this.tbEmailAddress);
            this.pCollapsePanel2.Controls.Add(this.tbPort);
            this.pCollapsePanel2.Controls.Add(this.l5);
            this.pCollapsePanel2.Controls.Add(this.tbServer);
            this.pCollapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pCollapsePanel2.FullHeight = 131;
            this.pCollapsePanel2.FullWidth = 200;
            this.pCollapsePanel2.Int1 = 0;
            this.pCollapsePanel2.Int2 = 0;
            this.pCollapsePanel2.Int3 = 0;
            this.pCollapsePanel2.Int4 = 0;
            this.pCollapsePanel2.Location = new System.Drawing.Point(0, 0);
            this.pCollapsePanel2.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.Name = "pCollapsePanel2";
            this.pCollapsePanel2.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel2.Size = new System.Drawing.Size(426, 131);
            this.pCollapsePanel2.Str1 = null;
            this.pCollapsePanel2.Str2 = null;
            this.pCollapsePanel2.Str3 = null;
            this.pCollapsePanel2.Str4 = null;
            this.pCollapsePanel2.TabIndex = 0;
            this.pCollapsePanel2.Title = "Serwer poczty (SMTP)";
            this.pCollapsePanel2.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel2.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.pCollapsePanel2.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel2.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(249, 103);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(46, 18);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "SSL";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // l7
            // 
            this.l7.Int1 = 0;
            this.l7.Location = new System.Drawing.Point(8, 80);
            this.l7.Name = "l7";
            this.l7.pText1 = "";
            this.l7.pText2 = "";
            this.l7.pText3 = "";
            this.l7.Size = new System.Drawing.Size(74, 18);
            this.l7.TabIndex = 7;
            this.l7.Text = "Login / hasło:";
            this.l7.UseCompatibleTextRendering = true;
            // 
            // l8
            // 
            this.l8.Int1 = 0;
            this.l8.Location = new System.Drawing.Point(163, 28);
            this.l8.Name = "l8";
            this.l8.pText1 = "";
            this.l8.pText2 = "";
            this.l8.pText3 = "";
            this.l8.Size = new System.Drawing.Size(149, 18);
            this.l8.TabIndex = 7;
            this.l8.Text = "Nadawca E-Mail:";
            this.l8.UseCompatibleTextRendering = true;
            // 
            // l6
            // 
            this.l6.Int1 = 0;
            this.l6.Location = new System.Drawing.Point(8, 28);
            this.l6.Name = "l6";
            this.l6.pText1 = "";
            this.l6.pText2 = "";
            this.l6.pText3 = "";
            this.l6.Size = new System.Drawing.Size(81, 18);
            this.l6.TabIndex = 7;
            this.l6.Text = "Serwer SMTP:";
            this.l6.UseCompatibleTextRendering = true;
            // 
            // l4
            // 
            this.l4.Int1 = 0;
            this.l4.Location = new System.Drawing.Point(208, 80);
            this.l4.Name = "l4";
            this.l4.pText1 = "";
            this.l4.pText2 = "";
            this.l4.pText3 = "";
            this.l4.Size = new System.Drawing.Size(81, 18);
            this.l4.TabIndex = 7;
            this.l4.Text = "Port:";
            this.l4.UseCompatibleTextRendering = true;
            // 
            // tbEmailUser
            // 
            this.tbEmailUser.BackColor = System.Drawing.Color.White;
            this.tbEmailUser.DefaultValue = double.NaN;
            this.tbEmailUser.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailUser.Location = new System.Drawing.Point(163, 49);
            this.tbEmailUser.MaxLength = 255;
            this.tbEmailUser.Name = "tbEmailUser";
            this.tbEmailUser.pColor = System.Drawing.Color.White;
            this.tbEmailUser.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailUser.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEmailUser.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailUser.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbEmailUser.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailUser.pText1 = "";
            this.tbEmailUser.pText2 = "";
            this.tbEmailUser.pText3 = "";
            this.tbEmailUser.pType = TEditType.etText;
            this.tbEmailUser.Size = new System.Drawing.Size(149, 22);
            this.tbEmailUser.TabIndex = 1;
            this.tbEmailUser.Value = "";
            // 
            // tbEmailPassword
            // 
            this.tbEmailPassword.BackColor = System.Drawing.Color.White;
            this.tbEmailPassword.DefaultValue = double.NaN;
            this.tbEmailPassword.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailPassword.Location = new System.Drawing.Point(9, 101);
            this.tbEmailPassword.MaxLength = 255;
            this.tbEmailPassword.Name = "tbEmailPassword";
            this.tbEmailPassword.PasswordChar = '•';
            this.tbEmailPassword.pColor = System.Drawing.Color.White;
            this.tbEmailPassword.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailPassword.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEmailPassword.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailPassword.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbEmailPassword.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailPassword.pText1 = "";
            this.tbEmailPassword.pText2 = "";
            this.tbEmailPassword.pText3 = "";
            this.tbEmailPassword.pType = TEditType.etText;
            this.tbEmailPassword.Size = new System.Drawing.Size(94, 22);
            this.tbEmailPassword.TabIndex = 2;
            this.tbEmailPassword.Value = "";
            // 
            // tbEmailAddress
            // 
            this.tbEmailAddress.BackColor = System.Drawing.Color.White;
            this.tbEmailAddress.DefaultValue = double.NaN;
            this.tbEmailAddress.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailAddress.Location = new System.Drawing.Point(8, 49);
            this.tbEmailAddress.MaxLength = 255;
            this.tbEmailAddress.Name = "tbEmailAddress";
            this.tbEmailAddress.pColor = System.Drawing.Color.White;
            this.tbEmailAddress.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailAddress.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbEmailAddress.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailAddress.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbEmailAddress.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbEmailAddress.pText1 = "";
            this.tbEmailAddress.pText2 = "";
            this.tbEmailAddress.pText3 = "";
            this.tbEmailAddress.pType = TEditType.etText;
            this.tbEmailAddress.Size = new System.Drawing.Size(149, 22);
            this.tbEmailAddress.TabIndex = 0;
            this.tbEmailAddress.Value = "";
            // 
            // tbPort
            // 
            this.tbPort.BackColor = System.Drawing.Color.White;
            this.tbPort.DefaultValue = double.NaN;
            this.tbPort.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbPort.Location = new System.Drawing.Point(209, 101);
            this.tbPort.MaxLength = 255;
            this.tbPort.Name = "tbPort";
            this.tbPort.pAllowNegative = false;
            this.tbPort.pColor = System.Drawing.Color.White;
            this.tbPort.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbPort.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPort.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbPort.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPort.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbPort.pText1 = "";
            this.tbPort.pText2 = "";
            this.tbPort.pText3 = "";
            this.tbPort.pType = TEditType.etInteger;
            this.tbPort.Size = new System.Drawing.Size(34, 22);
            this.tbPort.TabIndex = 4;
            this.tbPort.Value = null;
            // 
            // l5
            // 
            this.l5.Int1 = 0;
            this.l5.Location = new System.Drawing.Point(109, 80);
            this.l5.Name = "l5";
            this.l5.pText1 = "";
            this.l5.pText2 = "";
            this.l5.pText3 = "";
            this.l5.Size = new System.Drawing.Size(48, 18);
            this.l5.TabIndex = 7;
            this.l5.Text = "Domena:";
            this.l5.UseCompatibleTextRendering = true;
            // 
            // tbServer
            // 
            this.tbServer.BackColor = System.Drawing.Color.White;
            this.tbServer.DefaultValue = double.NaN;
            this.tbServer.Font = new System.Drawing.Font("Arial CE", 9F);
            this.tbServer.Location = new System.Drawing.Point(110, 101);
            this.tbServer.MaxLength = 255;
            this.tbServer.Name = "tbServer";
            this.tbServer.pColor = System.Drawing.Color.White;
            this.tbServer.pFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbServer.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbServer.pNegativeFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbServer.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbServer.pReadOnlyFont = new System.Drawing.Font("Arial CE", 9F);
            this.tbServer.pText1 = "";
            this.tbServer.pText2 = "";
            this.tbServer.pText3 = "";
            this.tbServer.pType = TEditType.etText;
            this.tbServer.Size = new System.Drawing.Size(93, 22);
            this.tbServer.TabIndex = 3;
            this.tbServer.Value = "";
            // 
            // pPanelContent
            // 
            this.pPanelContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.pPanelContent.Controls.Add(this.pPanel4);
            this.pPanelContent.Controls.Add(this.pPanel5);
            this.pPanelContent.Controls.Add(this.pCollapsePanel2);
            this.pPanelContent.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanelContent.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanelContent.Location = new System.Drawing.Point(4, 4);
            this.pPanelContent.Name = "pPanel3";
            this.pPanelContent.Size = new System.Drawing.Size(426, 328);
            this.pPanelContent.TabIndex = 0;
            // 
            // pPanel4
            // 
            this.pPanel4.Controls.Add(this.l3);
            this.pPanel4.Controls.Add(this.tbMessage);
            this.pPanel4.Controls.Add(this.l2);
            this.pPanel4.Controls.Add(this.tbSubject);
            this.pPanel4.Controls.Add(this.l1);
            this.pPanel4.Controls.Add(this.tbTo);
            this.pPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel4.Location = new System.Drawing.Point(0, 135);
            this.pPanel4.Name = "pPanel4";
            this.pPanel4.Size = new System.Drawing.Size(426, 193);
            this.pPanel4.TabIndex = 1;
            // 
            // dlgEmailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 372);
            this.ControlBox = true;
            this.Controls.Add(this.pPanelContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "dlgEmailReport";
            this.SaveSettings = true;
            this.Text = "Wysyłanie pliku na wskazany adres e-mail";
            this.Load += new System.EventHandler(this.dlgEmailReport_Show);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pPanelContent, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pCollapsePanel2.ResumeLayout(false);
            this.pCollapsePanel2.PerformLayout();
            this.pPanelContent.ResumeLayout(false);
            this.pPanel4.ResumeLayout(false);
            this.pPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Wired to Load, so these values replace the empty defaults that InitializeComponent sets.
        /// </summary>
        private void dlgEmailReport_Show(object sender, EventArgs e)
        {
            tbEmailAddress.Text = GV.gv.UserData.RaportEmailAddress;
            tbEmailUser.Text = GV.gv.UserData.RaportEmailLogin;
            tbEmailPassword.Text = GV.gv.UserData.RaportEmailPassw;
            tbServer.Text = SettingsFromDB.RaportEmailServer;
            tbPort.Text = SettingsFromDB.RaportEmailPort.ToString();
            checkBox1.Checked = SettingsFromDB.RaportEmailSSL;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                FastReport.Export.Pdf.PDFExport pdf = new FastReport.Export.Pdf.PDFExport();
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                // The same pdf export object is passed as the email's Export below, so the message
                // carries the report as PDF.
                r.Export(pdf, stream);

                // Convert.ToInt32 throws on an empty or non-numeric port, which ends in the catch
                // block.
                FastReport.Export.Email.EmailExport email = new FastReport.Export.Email.EmailExport
                {
                    Account =
                    {
                        Host = tbServer.Text,
                        Address = tbEmailAddress.Text,
                        UserName = tbEmailUser.Text,
                        Password = tbEmailPassword.Text,
                        Port = Convert.ToInt32(tbPort.Text),
                        EnableSSL = checkBox1.Checked
                    },
                    Address = tbTo.Text,
                    Subject = tbSubject.Text,
                    MessageBody = tbMessage.Text,
                    Export = pdf
                };

                email.SendEmail(r);

                DialogResult dialogResult = global::Utils.gf.pMessage("E-Mail został wysłany prawidłowo!");

                // Setting DialogResult closes the modal dialog with OK only after the send
                // succeeds.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is left unchanged here, so the dialog stays open for the user to
                // correct the data, and only the exception message is logged.
                DialogResult dialogResult = global::Utils.gf.pMessage("E-Mail nie został wysłany\r\nSprawdź poprawność wprowadzonych danych oraz połącznie z serwerem pocztowym.");
                FileUtils.WriteInLogIMA("wyjatek: " + ex.Message);
            }

        }
    }
}
