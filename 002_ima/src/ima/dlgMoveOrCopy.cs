/*
 * Shows a prompt with three exits, each closing the modal dialog with its own result. The OK
 * button, whose caption comes from the string table, returns Yes; the "Копия" button returns No;
 * the Cancel button is inherited from the base dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using Utils;
using DatabaseUtils;
using Ionic.Zip;
using System.Xml.Serialization;
using System.Drawing;

namespace ima
{
    public class dlgMoveOrCopy : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pButton pButton1;
        private System.ComponentModel.IContainer components = null;
        public dlgMoveOrCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Despite its name, this is wired only to btnOK.Click, not to the form's Activated event.
        /// </summary>
        private void dlgMoveOrCopy_Activated(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog and returns No to the caller.
        /// </summary>
        private void pButton1_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgMoveOrCopy));
            this.pLabel1 = new pComponents.pLabel();
            this.pButton1 = new pComponents.pButton();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 39);
            this.pPanel1.Size = new System.Drawing.Size(366, 36);
            // 
            // btnOK
            // 
            this.btnOK.Image = global::ima.Properties.Resources.document_new;
            this.btnOK.Text = StringTable.Get(1006805);
            this.btnOK.Click += new System.EventHandler(this.dlgMoveOrCopy_Activated);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::ima.Properties.Resources.delete2;
            this.btnCancel.Location = new System.Drawing.Point(192, 4);
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            // 
            // pPanel3
            // 
            this.pPanel3.Controls.Add(this.pButton1);
            this.pPanel3.Location = new System.Drawing.Point(77, 1);
            this.pPanel3.Size = new System.Drawing.Size(289, 35);
            this.pPanel3.Controls.SetChildIndex(this.btnCancel, 0);
            this.pPanel3.Controls.SetChildIndex(this.pButton1, 0);
            this.pPanel3.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "printer_small.png");
            this.imlGridMenu.Images.SetKeyName(1, "document_new.png");
            this.imlGridMenu.Images.SetKeyName(2, "document_edit.png");
            this.imlGridMenu.Images.SetKeyName(3, "delete2.png");
            this.imlGridMenu.Images.SetKeyName(4, "eye2.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(328, 23);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Чтобы не потерять введенную информацию выберите необходимый вариант действий ";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pButton1
            // 
            this.pButton1.Image = global::ima.Properties.Resources.Document_Move_Down;
            this.pButton1.Location = new System.Drawing.Point(99, 4);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(87, 28);
            this.pButton1.TabIndex = 2;
            this.pButton1.Text = "Копия";
            this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // dlgMoveOrCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 75);
            this.ControlBox = true;
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgMoveOrCopy";
            this.Text = "Выберите действие";
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
