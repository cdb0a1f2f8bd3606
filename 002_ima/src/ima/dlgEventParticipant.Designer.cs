using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Repository;
using pComponents;
using DatabaseUtils;
using Utils;

namespace ima
{
    partial class dlgEventParticipant
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgEventParticipant));
            this.lbTitle = new pComponents.pLabel();
            this.lbEvents = new pComponents.pLabel();
            this.btnPartner = new pComponents.pToolButton();
            this.cbParticipant = new pComponents.pComboBox();
            this.cbPartner = new pComponents.pComboBox();
            this.btnPartnerAdd = new pComponents.pToolButton();
            this.cbReplyTo = new pComponents.pComboBox();
            this.lb15 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 171);
            this.pPanel1.Size = new System.Drawing.Size(356, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(156, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Insert_new_format.gif");
            this.imlGridMenu.Images.SetKeyName(1, "Edit_new_format.gif");
            this.imlGridMenu.Images.SetKeyName(2, "Refresh_format.gif");
            this.imlGridMenu.Images.SetKeyName(3, "ActualOnDate_format.gif");
            this.imlGridMenu.Images.SetKeyName(4, "Restore_format.gif");
            // 
            // lbTitle
            // 
            this.lbTitle.Int1 = 0;
            this.lbTitle.Location = new System.Drawing.Point(12, 9);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.pText1 = "";
            this.lbTitle.pText2 = "";
            this.lbTitle.pText3 = "";
            this.lbTitle.Size = new System.Drawing.Size(174, 16);
            this.lbTitle.TabIndex = 106;
            this.lbTitle.Text = "person";
            this.lbTitle.UseCompatibleTextRendering = true;
            // 
            // lbEvents
            // 
            this.lbEvents.Int1 = 0;
            this.lbEvents.Location = new System.Drawing.Point(12, 63);
            this.lbEvents.Name = "lbEvents";
            this.lbEvents.pText1 = "";
            this.lbEvents.pText2 = "";
            this.lbEvents.pText3 = "";
            this.lbEvents.Size = new System.Drawing.Size(174, 16);
            this.lbEvents.TabIndex = 107;
            this.lbEvents.Text = "lbPartner";
            this.lbEvents.UseCompatibleTextRendering = true;
            // 
            // btnPartner
            // 
            this.btnPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPartner.BackColor = System.Drawing.Color.Transparent;
            this.btnPartner.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnPartner.Checked = false;
            this.btnPartner.Down = false;
            this.btnPartner.FlatAppearance.BorderSize = 0;
            this.btnPartner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnPartner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnPartner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnPartner.FormNameToStart = "";
            this.btnPartner.Image = ((System.Drawing.Image)(resources.GetObject("btnPartner.Image")));
            this.btnPartner.Location = new System.Drawing.Point(302, 28);
            this.btnPartner.Name = "btnPartner";
            this.btnPartner.RightName = "";
            this.btnPartner.Size = new System.Drawing.Size(18, 23);
            this.btnPartner.TabIndex = 1;
            this.btnPartner.TabStop = false;
            this.btnPartner.Tag = "";
            this.btnPartner.UseVisualStyleBackColor = true;
            this.btnPartner.Click += new System.EventHandler(this.btnParticipant_Click);
            // 
            // cbParticipant
            // 
            this.cbParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbParticipant.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbParticipant.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbParticipant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParticipant.FormattingEnabled = true;
            this.cbParticipant.Location = new System.Drawing.Point(12, 28);
            this.cbParticipant.Name = "cbParticipant";
            this.cbParticipant.Size = new System.Drawing.Size(284, 22);
            this.cbParticipant.TabIndex = 0;
            this.cbParticipant.TranslateIt = false;
            this.cbParticipant.SelectedValueChanged += new System.EventHandler(this.cbParticipant_SelectedValueChanged);
            // 
            // cbPartner
            // 
            this.cbPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Location = new System.Drawing.Point(12, 82);
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.Size = new System.Drawing.Size(332, 22);
            this.cbPartner.TabIndex = 3;
            this.cbPartner.TranslateIt = false;
            // 
            // btnPartnerAdd
            // 
            this.btnPartnerAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPartnerAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnPartnerAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(149)))), ((int)(((byte)(216)))));
            this.btnPartnerAdd.Checked = false;
            this.btnPartnerAdd.Down = false;
            this.btnPartnerAdd.FlatAppearance.BorderSize = 0;
            this.btnPartnerAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(181)))), ((int)(((byte)(228)))));
            this.btnPartnerAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(211)))), ((int)(((byte)(239)))));
            this.btnPartnerAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartnerAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(65)))), ((int)(((byte)(160)))));
            this.btnPartnerAdd.FormNameToStart = "";
            this.btnPartnerAdd.Image = global::ima.Properties.Resources.Edit_new;
            this.btnPartnerAdd.Location = new System.Drawing.Point(326, 28);
            this.btnPartnerAdd.Name = "btnPartnerAdd";
            this.btnPartnerAdd.RightName = "";
            this.btnPartnerAdd.Size = new System.Drawing.Size(18, 23);
            this.btnPartnerAdd.TabIndex = 2;
            this.btnPartnerAdd.TabStop = false;
            this.btnPartnerAdd.Tag = "";
            this.btnPartnerAdd.UseVisualStyleBackColor = true;
            this.btnPartnerAdd.Click += new System.EventHandler(this.btnParticipant_Click);
            // 
            // cbReplyTo
            // 
            this.cbReplyTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReplyTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbReplyTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReplyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReplyTo.FormattingEnabled = true;
            this.cbReplyTo.Location = new System.Drawing.Point(12, 135);
            this.cbReplyTo.Name = "cbReplyTo";
            this.cbReplyTo.Size = new System.Drawing.Size(174, 22);
            this.cbReplyTo.TabIndex = 3;
            this.cbReplyTo.TranslateIt = false;
            // 
            // lb15
            // 
            this.lb15.Int1 = 0;
            this.lb15.Location = new System.Drawing.Point(12, 116);
            this.lb15.Name = "lb15";
            this.lb15.pText1 = "";
            this.lb15.pText2 = "";
            this.lb15.pText3 = "";
            this.lb15.Size = new System.Drawing.Size(174, 16);
            this.lb15.TabIndex = 107;
            this.lb15.Text = "lbInformital";
            this.lb15.UseCompatibleTextRendering = true;
            // 
            // dlgEventParticipant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 207);
            this.ControlBox = true;
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lb15);
            this.Controls.Add(this.lbEvents);
            this.Controls.Add(this.btnPartnerAdd);
            this.Controls.Add(this.btnPartner);
            this.Controls.Add(this.cbReplyTo);
            this.Controls.Add(this.cbParticipant);
            this.Controls.Add(this.cbPartner);
            this.Name = "dlgEventParticipant";
            this.Text = "dlgEventParticipant";
            this.Load += new System.EventHandler(this.dlgEventParticipant_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cbPartner, 0);
            this.Controls.SetChildIndex(this.cbParticipant, 0);
            this.Controls.SetChildIndex(this.cbReplyTo, 0);
            this.Controls.SetChildIndex(this.btnPartner, 0);
            this.Controls.SetChildIndex(this.btnPartnerAdd, 0);
            this.Controls.SetChildIndex(this.lbEvents, 0);
            this.Controls.SetChildIndex(this.lb15, 0);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private pLabel lbTitle;
        public int recID = -1;
        public int copyID = -1;
        public int projectID = -1;
        private pLabel lbEvents;
        private pToolButton btnPartner;
        private pComboBox cbParticipant;
        private pComboBox cbPartner;
        private pToolButton btnPartnerAdd;
        private pComboBox cbReplyTo;
        private pLabel lb15;
    }
}
