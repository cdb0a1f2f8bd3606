using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Utils;

namespace ima.UserControls {
    public partial class ucTimeline : UserControl {
        List<DateTime> dates;
        SysEnums.seProjectType pType;

        /// <summary>The columns of the shown rows: start and end date, title, the row id and its parent's id.</summary>
        static class F {
            public const string DATE_START = "DATE_START";
            public const string DATE_END = "DATE_END";
            public const string DES = "DES";
            public const string INV_ID = "INV_ID";
            public const string INV_CODE = "INV_CODE";
        }

        private System.ComponentModel.IContainer components = null;

        private pComponents.pPanel pPanel1;
        private pComponents.pPanel pPanel2;
        private pComponents.pPanel pPanel3;
        private pComponents.pToolTip pToolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private pComponents.pLabel pLabel11;
        private pComponents.pLabel pLabel10;
        private pComponents.pLabel pLabel9;
        private pComponents.pLabel pLabel8;
        private pComponents.pLabel pLabel7;
        private pComponents.pLabel pLabel6;
        private pComponents.pLabel pLabel5;
        private pComponents.pLabel pLabel4;
        private pComponents.pLabel pLabel3;
        private pComponents.pLabel pLabel2;
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel12;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pPanel1 = new pComponents.pPanel();
            this.pPanel2 = new pComponents.pPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pLabel11 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel9 = new pComponents.pLabel();
            this.pLabel8 = new pComponents.pLabel();
            this.pLabel7 = new pComponents.pLabel();
            this.pLabel6 = new pComponents.pLabel();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel12 = new pComponents.pLabel();
            this.pPanel3 = new pComponents.pPanel();
            this.pToolTip1 = new pComponents.pToolTip(this.components);
            this.pPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.AutoScroll = true;
            this.pPanel1.AutoScrollMargin = new System.Drawing.Size(0, 2);
            this.pPanel1.BackColor = System.Drawing.Color.White;
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.pPanel1.Location = new System.Drawing.Point(1, 1);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(794, 511);
            this.pPanel1.TabIndex = 0;
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.tableLayoutPanel1);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel2.Gradient = true;
            this.pPanel2.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pPanel2.GradientEndColor = System.Drawing.Color.LightGray;
            this.pPanel2.GradientStartColor = System.Drawing.Color.White;
            this.pPanel2.Location = new System.Drawing.Point(1, 513);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(794, 23);
            this.pPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 12;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.Controls.Add(this.pLabel11, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pLabel12, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 23);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pLabel11
            // 
            this.pLabel11.BackColor = System.Drawing.Color.Transparent;
            this.pLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel11.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel11.ForeColor = System.Drawing.Color.Gray;
            this.pLabel11.Int1 = 0;
            this.pLabel11.Location = new System.Drawing.Point(531, 0);
            this.pLabel11.Name = "pLabel11";
            this.pLabel11.pText1 = "";
            this.pLabel11.pText2 = "";
            this.pLabel11.pText3 = "";
            this.pLabel11.Size = new System.Drawing.Size(60, 23);
            this.pLabel11.TabIndex = 14;
            this.pLabel11.Text = "X";
            this.pLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel11.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.BackColor = System.Drawing.Color.Transparent;
            this.pLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel10.ForeColor = System.Drawing.Color.Gray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(465, 0);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(60, 23);
            this.pLabel10.TabIndex = 13;
            this.pLabel10.Text = "IX";
            this.pLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel9
            // 
            this.pLabel9.BackColor = System.Drawing.Color.Transparent;
            this.pLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel9.ForeColor = System.Drawing.Color.Gray;
            this.pLabel9.Int1 = 0;
            this.pLabel9.Location = new System.Drawing.Point(399, 0);
            this.pLabel9.Name = "pLabel9";
            this.pLabel9.pText1 = "";
            this.pLabel9.pText2 = "";
            this.pLabel9.pText3 = "";
            this.pLabel9.Size = new System.Drawing.Size(60, 23);
            this.pLabel9.TabIndex = 12;
            this.pLabel9.Text = "VIII";
            this.pLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel9.UseCompatibleTextRendering = true;
            // 
            // pLabel8
            // 
            this.pLabel8.BackColor = System.Drawing.Color.Transparent;
            this.pLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel8.ForeColor = System.Drawing.Color.Gray;
            this.pLabel8.Int1 = 0;
            this.pLabel8.Location = new System.Drawing.Point(729, 0);
            this.pLabel8.Name = "pLabel8";
            this.pLabel8.pText1 = "";
            this.pLabel8.pText2 = "";
            this.pLabel8.pText3 = "";
            this.pLabel8.Size = new System.Drawing.Size(62, 23);
            this.pLabel8.TabIndex = 11;
            this.pLabel8.Text = "XII";
            this.pLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel8.UseCompatibleTextRendering = true;
            // 
            // pLabel7
            // 
            this.pLabel7.BackColor = System.Drawing.Color.Transparent;
            this.pLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel7.ForeColor = System.Drawing.Color.Gray;
            this.pLabel7.Int1 = 0;
            this.pLabel7.Location = new System.Drawing.Point(663, 0);
            this.pLabel7.Name = "pLabel7";
            this.pLabel7.pText1 = "";
            this.pLabel7.pText2 = "";
            this.pLabel7.pText3 = "";
            this.pLabel7.Size = new System.Drawing.Size(60, 23);
            this.pLabel7.TabIndex = 10;
            this.pLabel7.Text = "XI";
            this.pLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel7.UseCompatibleTextRendering = true;
            // 
            // pLabel6
            // 
            this.pLabel6.BackColor = System.Drawing.Color.Transparent;
            this.pLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel6.ForeColor = System.Drawing.Color.Gray;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(597, 0);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(60, 23);
            this.pLabel6.TabIndex = 9;
            this.pLabel6.Text = "X";
            this.pLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // pLabel5
            // 
            this.pLabel5.BackColor = System.Drawing.Color.Transparent;
            this.pLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel5.ForeColor = System.Drawing.Color.Gray;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(135, 0);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(60, 23);
            this.pLabel5.TabIndex = 8;
            this.pLabel5.Text = "II";
            this.pLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.BackColor = System.Drawing.Color.Transparent;
            this.pLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel4.ForeColor = System.Drawing.Color.Gray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(69, 0);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(60, 23);
            this.pLabel4.TabIndex = 7;
            this.pLabel4.Text = "I";
            this.pLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.BackColor = System.Drawing.Color.Transparent;
            this.pLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel3.ForeColor = System.Drawing.Color.Gray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(3, 0);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(60, 23);
            this.pLabel3.TabIndex = 6;
            this.pLabel3.Text = "XII";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.BackColor = System.Drawing.Color.Transparent;
            this.pLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel2.ForeColor = System.Drawing.Color.Gray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(333, 0);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(60, 23);
            this.pLabel2.TabIndex = 5;
            this.pLabel2.Text = "VI";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.BackColor = System.Drawing.Color.Transparent;
            this.pLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel1.ForeColor = System.Drawing.Color.Gray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(267, 0);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(60, 23);
            this.pLabel1.TabIndex = 4;
            this.pLabel1.Text = "V";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel12
            // 
            this.pLabel12.BackColor = System.Drawing.Color.Transparent;
            this.pLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLabel12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pLabel12.ForeColor = System.Drawing.Color.Gray;
            this.pLabel12.Int1 = 0;
            this.pLabel12.Location = new System.Drawing.Point(201, 0);
            this.pLabel12.Name = "pLabel12";
            this.pLabel12.pText1 = "";
            this.pLabel12.pText2 = "";
            this.pLabel12.pText3 = "";
            this.pLabel12.Size = new System.Drawing.Size(60, 23);
            this.pLabel12.TabIndex = 3;
            this.pLabel12.Text = "IV";
            this.pLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pLabel12.UseCompatibleTextRendering = true;
            // 
            // pPanel3
            // 
            this.pPanel3.BackColor = System.Drawing.Color.LightGray;
            this.pPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVertical;
            this.pPanel3.GradientEndColor = System.Drawing.Color.LightGray;
            this.pPanel3.GradientStartColor = System.Drawing.Color.White;
            this.pPanel3.Location = new System.Drawing.Point(1, 512);
            this.pPanel3.Name = "pPanel3";
            this.pPanel3.Size = new System.Drawing.Size(794, 1);
            this.pPanel3.TabIndex = 1;
            // 
            // pToolTip1
            // 
            this.pToolTip1.AutoPopDelay = 5000;
            this.pToolTip1.InitialDelay = 500;
            this.pToolTip1.ReshowDelay = 100;
            // 
            // ucTimeline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Controls.Add(this.pPanel1);
            this.Controls.Add(this.pPanel3);
            this.Controls.Add(this.pPanel2);
            this.Name = "ucTimeline";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(796, 537);
            this.Resize += new System.EventHandler(this.ucTimeline_Resize);
            this.pPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
