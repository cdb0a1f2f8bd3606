namespace ima
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class dlgLabelConnectionAdd
	{
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgLabelConnectionAdd));
			this.pLabel1 = new pComponents.pLabel();
			this.pPanel4 = new pComponents.pPanel();
			this.pRadioButtonServices = new pComponents.pRadioButton();
			this.pRadioButtonSale = new pComponents.pRadioButton();
			this.pTextBoxSale = new pComponents.pTextBox();
			this.pLabelServices = new pComponents.pLabel();
			this.pTextBoxServices = new pComponents.pTextBox();
			this.pPanel5 = new pComponents.pPanel();
			this.ucDraggableTreeView1 = new ucDraggableTreeView();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.pPanel4.SuspendLayout();
			this.pPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 647);
			this.pPanel1.Size = new System.Drawing.Size(900, 36);
			this.pPanel1.TabIndex = 3;
			// 
			// btnOK
			// 
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pPanel3
			// 
			this.pPanel3.Location = new System.Drawing.Point(700, 1);
			this.pPanel3.TabIndex = 0;
			// 
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "Green-Arrow-Down-icon");
			this.imlGridMenu.Images.SetKeyName(1, "Green-Arrow-Up-icon");
			this.imlGridMenu.Images.SetKeyName(2, "mouse-drag-icon");
			this.imlGridMenu.Images.SetKeyName(3, "gear_in_box");
			this.imlGridMenu.Images.SetKeyName(4, "Windows-Refresh");
			// 
			// pLabel1
			// 
			this.pLabel1.Int1 = 0;
			this.pLabel1.Location = new System.Drawing.Point(48, 15);
			this.pLabel1.Name = "Label24";
			this.pLabel1.pText1 = "";
			this.pLabel1.pText2 = "";
			this.pLabel1.pText3 = "";
			this.pLabel1.Size = new System.Drawing.Size(100, 16);
			this.pLabel1.TabIndex = 3;
			this.pLabel1.Text = "Продажи";
			this.pLabel1.UseCompatibleTextRendering = true;
			// 
			// pPanel4
			// 
			this.pPanel4.Controls.Add(this.pRadioButtonServices);
			this.pPanel4.Controls.Add(this.pRadioButtonSale);
			this.pPanel4.Controls.Add(this.pTextBoxServices);
			this.pPanel4.Controls.Add(this.pLabelServices);
			this.pPanel4.Controls.Add(this.pTextBoxSale);
			this.pPanel4.Controls.Add(this.pLabel1);
			this.pPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPanel4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pPanel4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pPanel4.Location = new System.Drawing.Point(0, 0);
			this.pPanel4.Name = "pPanel4";
			this.pPanel4.Size = new System.Drawing.Size(900, 64);
			this.pPanel4.TabIndex = 6;
			// 
			// pRadioButtonServices
			// 
			this.pRadioButtonServices.AutoSize = true;
			this.pRadioButtonServices.Location = new System.Drawing.Point(182, 39);
			this.pRadioButtonServices.Name = "pRadioButtonServices";
			this.pRadioButtonServices.Size = new System.Drawing.Size(14, 13);
			this.pRadioButtonServices.TabIndex = 14;
			this.pRadioButtonServices.TabStop = true;
			this.pRadioButtonServices.UseVisualStyleBackColor = true;
			this.pRadioButtonServices.CheckedChanged += new System.EventHandler(this.pRadioButtonServices_CheckedChanged);
			// 
			// pRadioButtonSale
			// 
			this.pRadioButtonSale.AutoSize = true;
			this.pRadioButtonSale.Location = new System.Drawing.Point(28, 39);
			this.pRadioButtonSale.Name = "pRadioButtonSale";
			this.pRadioButtonSale.Size = new System.Drawing.Size(14, 13);
			this.pRadioButtonSale.TabIndex = 13;
			this.pRadioButtonSale.TabStop = true;
			this.pRadioButtonSale.UseVisualStyleBackColor = true;
			this.pRadioButtonSale.CheckedChanged += new System.EventHandler(this.pRadioButtonServices_CheckedChanged);
			// 
			// pTextBoxSale
			// 
			this.pTextBoxSale.BackColor = System.Drawing.Color.White;
			this.pTextBoxSale.DefaultValue = double.NaN;
			this.pTextBoxSale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxSale.Location = new System.Drawing.Point(48, 34);
			this.pTextBoxSale.Name = "pTextBoxSale";
			this.pTextBoxSale.pAllowNegative = false;
			this.pTextBoxSale.pColor = System.Drawing.Color.White;
			this.pTextBoxSale.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxSale.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBoxSale.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxSale.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.pTextBoxSale.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxSale.pText1 = "";
			this.pTextBoxSale.pText2 = "";
			this.pTextBoxSale.pText3 = "";
			this.pTextBoxSale.pType = TEditType.etFloat;
			this.pTextBoxSale.Size = new System.Drawing.Size(100, 22);
			this.pTextBoxSale.TabIndex = 2;
			this.pTextBoxSale.TextAlign = HorizontalAlignment.Right;
			this.pTextBoxSale.Value = null;
			// 
			// pLabelServices
			// 
			this.pLabelServices.Int1 = 0;
			this.pLabelServices.Location = new System.Drawing.Point(202, 15);
			this.pLabelServices.Name = "label13";
			this.pLabelServices.pText1 = "";
			this.pLabelServices.pText2 = "";
			this.pLabelServices.pText3 = "";
			this.pLabelServices.Size = new System.Drawing.Size(100, 16);
			this.pLabelServices.TabIndex = 12;
			this.pLabelServices.Text = "Услуги";
			this.pLabelServices.UseCompatibleTextRendering = true;
			// 
			// pTextBoxServices
			// 
			this.pTextBoxServices.BackColor = System.Drawing.Color.White;
			this.pTextBoxServices.DefaultValue = double.NaN;
			this.pTextBoxServices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxServices.Location = new System.Drawing.Point(202, 34);
			this.pTextBoxServices.Name = "pTextBoxServices";
			this.pTextBoxServices.pColor = System.Drawing.Color.White;
			this.pTextBoxServices.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxServices.pNegativeColor = System.Drawing.Color.MistyRose;
			this.pTextBoxServices.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxServices.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.pTextBoxServices.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pTextBoxServices.pText1 = "";
			this.pTextBoxServices.pText2 = "";
			this.pTextBoxServices.pText3 = "";
			this.pTextBoxServices.pType = TEditType.etFloat;
			this.pTextBoxServices.Size = new System.Drawing.Size(100, 22);
			this.pTextBoxServices.TabIndex = 11;
			this.pTextBoxServices.TextAlign = HorizontalAlignment.Right;
			this.pTextBoxServices.Value = null;
			// 
			// pPanel5
			// 
			this.pPanel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pPanel5.Controls.Add(this.ucDraggableTreeView1);
			this.pPanel5.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
			this.pPanel5.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
			this.pPanel5.Location = new System.Drawing.Point(0, 65);
			this.pPanel5.Name = "pPanel5";
			this.pPanel5.Size = new System.Drawing.Size(900, 582);
			this.pPanel5.TabIndex = 7;
			// 
			// ucDraggableTreeView1
			// 
			this.ucDraggableTreeView1.Dock = DockStyle.Fill;
			this.ucDraggableTreeView1.Location = new System.Drawing.Point(0, 0);
			this.ucDraggableTreeView1.Name = "ucDraggableTreeView1";
			this.ucDraggableTreeView1.Size = new System.Drawing.Size(900, 582);
			this.ucDraggableTreeView1.TabIndex = 20;
			// 
			// dlgLabelConnectionAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 683);
			this.ControlBox = true;
			this.Controls.Add(this.pPanel5);
			this.Controls.Add(this.pPanel4);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "dlgLabelConnectionAdd";
			this.SaveSettings = true;
			this.Text = "Добавление или редактирование связи статей и системы распределения Ивана Петровича";
			this.Load += new EventHandler(this.dlgLabelConnectionAdd_Load);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.pPanel4, 0);
			this.Controls.SetChildIndex(this.pPanel5, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.pPanel4.ResumeLayout(false);
			this.pPanel4.PerformLayout();
			this.pPanel5.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
