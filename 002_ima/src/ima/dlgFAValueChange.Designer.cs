namespace ima
{
    partial class dlgFAValueChange
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgFAValueChange));
            this.cpAccValue = new pComponents.pCollapsePanel();
            this.tbRemAmNew = new pComponents.pTextBox();
            this.lblRemAmNew = new pComponents.pLabel();
            this.tbRemAmOld = new pComponents.pTextBox();
            this.lblRemAmOld = new pComponents.pLabel();
            this.dtpAccAmortDateNew = new pComponents.pSpecialDateTimePicker();
            this.lblAccAmortDateNew = new pComponents.pLabel();
            this.dtpAccAmortDateOld = new pComponents.pSpecialDateTimePicker();
            this.lblAccAmortDateOld = new pComponents.pLabel();
            this.lblAccKeyNewMark = new pComponents.pLabel();
            this.tbAccKeyNew = new pComponents.pTextBox();
            this.lblAccKeyNew = new pComponents.pLabel();
            this.lblAccKeyOldMark = new pComponents.pLabel();
            this.tbAccKeyOld = new pComponents.pTextBox();
            this.lblAccKeyOld = new pComponents.pLabel();
            this.pnlAcc = new pComponents.pPanel();
            this.pnlAccLine = new pComponents.pPanel();
            this.tbNettoAcc = new pComponents.pTextBox();
            this.lblNettoAcc = new pComponents.pLabel();
            this.tbBruttoAcc = new pComponents.pTextBox();
            this.lblBruttoAcc = new pComponents.pLabel();
            this.lblAmortSoFarAcc = new pComponents.pLabel();
            this.tbAmortSoFarAcc = new pComponents.pTextBox();
            this.cpTaxValue = new pComponents.pCollapsePanel();
            this.dtpTaxAmortDateNew = new pComponents.pSpecialDateTimePicker();
            this.lblTaxAmortDateNew = new pComponents.pLabel();
            this.dtpTaxAmortDateOld = new pComponents.pSpecialDateTimePicker();
            this.lblTaxAmortDateOld = new pComponents.pLabel();
            this.lblTaxKeyOldMark = new pComponents.pLabel();
            this.tbTaxKeyOld = new pComponents.pTextBox();
            this.lblTaxKeyOld = new pComponents.pLabel();
            this.pnlTax = new pComponents.pPanel();
            this.pnlTaxLine = new pComponents.pPanel();
            this.tbNettoTax = new pComponents.pTextBox();
            this.lblNettoTax = new pComponents.pLabel();
            this.tbBruttoTax = new pComponents.pTextBox();
            this.lblBruttoTax = new pComponents.pLabel();
            this.lblAmortSoFarTax = new pComponents.pLabel();
            this.tbAmortSoFarTax = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.cpAccValue.SuspendLayout();
            this.pnlAcc.SuspendLayout();
            this.cpTaxValue.SuspendLayout();
            this.pnlTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 326);
            this.pPanel1.Size = new System.Drawing.Size(672, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(462, 1);
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("FMainForm.imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "d92ef9f5076b611_m1.png");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "0619e6e744f3806.png");
            this.imlGridMenu.Images.SetKeyName(4, "c44489fd8c66e1ff3d24644dc0abc682_factura-8085-32-1.png");
            // 
            // cpAccValue
            // 
            this.cpAccValue.CanCollapse = false;
            this.cpAccValue.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpAccValue.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
            this.cpAccValue.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpAccValue.Controls.Add(this.tbRemAmNew);
            this.cpAccValue.Controls.Add(this.lblRemAmNew);
            this.cpAccValue.Controls.Add(this.tbRemAmOld);
            this.cpAccValue.Controls.Add(this.lblRemAmOld);
            this.cpAccValue.Controls.Add(this.dtpAccAmortDateNew);
            this.cpAccValue.Controls.Add(this.lblAccAmortDateNew);
            this.cpAccValue.Controls.Add(this.dtpAccAmortDateOld);
            this.cpAccValue.Controls.Add(this.lblAccAmortDateOld);
            this.cpAccValue.Controls.Add(this.lblAccKeyNewMark);
            this.cpAccValue.Controls.Add(this.tbAccKeyNew);
            this.cpAccValue.Controls.Add(this.lblAccKeyNew);
            this.cpAccValue.Controls.Add(this.lblAccKeyOldMark);
            this.cpAccValue.Controls.Add(this.tbAccKeyOld);
            this.cpAccValue.Controls.Add(this.lblAccKeyOld);
            this.cpAccValue.Controls.Add(this.pnlAcc);
            this.cpAccValue.FullHeight = 100;
            this.cpAccValue.FullWidth = 200;
            this.cpAccValue.Int1 = 0;
            this.cpAccValue.Int2 = 0;
            this.cpAccValue.Int3 = 0;
            this.cpAccValue.Int4 = 0;
            this.cpAccValue.Location = new System.Drawing.Point(12, 8);
            this.cpAccValue.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpAccValue.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpAccValue.Name = "cpAccValue";
            this.cpAccValue.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
            this.cpAccValue.Size = new System.Drawing.Size(317, 308);
            this.cpAccValue.Str1 = null;
            this.cpAccValue.Str2 = null;
            this.cpAccValue.Str3 = null;
            this.cpAccValue.Str4 = null;
            this.cpAccValue.TabIndex = 1;
            this.cpAccValue.Title = "Ke změně účetní ceny";
            this.cpAccValue.TitleAntiAlias = false;
            this.cpAccValue.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpAccValue.TitleFontColor = System.Drawing.Color.Gray;
            this.cpAccValue.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
            this.cpAccValue.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            // 
            // tbRemAmNew
            // 
            this.tbRemAmNew.BackColor = System.Drawing.Color.White;
            this.tbRemAmNew.DefaultValue = double.NaN;
            this.tbRemAmNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmNew.Location = new System.Drawing.Point(154, 278);
            this.tbRemAmNew.MaxLength = 100;
            this.tbRemAmNew.Name = "tbRemAmNew";
            this.tbRemAmNew.pAllowNegative = false;
            this.tbRemAmNew.pColor = System.Drawing.Color.White;
            this.tbRemAmNew.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmNew.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRemAmNew.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmNew.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbRemAmNew.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmNew.pText1 = "";
            this.tbRemAmNew.pText2 = "";
            this.tbRemAmNew.pText3 = "";
            this.tbRemAmNew.pType = TEditType.etFloat;
            this.tbRemAmNew.Size = new System.Drawing.Size(136, 22);
            this.tbRemAmNew.TabIndex = 115;
            this.tbRemAmNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRemAmNew.Value = null;
            this.tbRemAmNew.TextChanged += new System.EventHandler(this.tbRemAmNew_TextChanged);
            // 
            // lblRemAmNew
            // 
            this.lblRemAmNew.Int1 = 0;
            this.lblRemAmNew.Location = new System.Drawing.Point(12, 281);
            this.lblRemAmNew.Name = "lblRemAmNew";
            this.lblRemAmNew.pText1 = "";
            this.lblRemAmNew.pText2 = "";
            this.lblRemAmNew.pText3 = "";
            this.lblRemAmNew.Size = new System.Drawing.Size(136, 16);
            this.lblRemAmNew.TabIndex = 114;
            this.lblRemAmNew.Text = "Nová zůstatková cena";
            this.lblRemAmNew.UseCompatibleTextRendering = true;
            // 
            // tbRemAmOld
            // 
            this.tbRemAmOld.BackColor = System.Drawing.Color.Beige;
            this.tbRemAmOld.DefaultValue = double.NaN;
            this.tbRemAmOld.Enabled = false;
            this.tbRemAmOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmOld.Location = new System.Drawing.Point(154, 250);
            this.tbRemAmOld.MaxLength = 100;
            this.tbRemAmOld.Name = "tbRemAmOld";
            this.tbRemAmOld.pAllowNegative = false;
            this.tbRemAmOld.pColor = System.Drawing.Color.Beige;
            this.tbRemAmOld.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmOld.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRemAmOld.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmOld.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbRemAmOld.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbRemAmOld.pText1 = "";
            this.tbRemAmOld.pText2 = "";
            this.tbRemAmOld.pText3 = "";
            this.tbRemAmOld.pType = TEditType.etFloat;
            this.tbRemAmOld.Size = new System.Drawing.Size(136, 22);
            this.tbRemAmOld.TabIndex = 112;
            this.tbRemAmOld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRemAmOld.Value = null;
            // 
            // lblRemAmOld
            // 
            this.lblRemAmOld.Int1 = 0;
            this.lblRemAmOld.Location = new System.Drawing.Point(12, 253);
            this.lblRemAmOld.Name = "lblRemAmOld";
            this.lblRemAmOld.pText1 = "";
            this.lblRemAmOld.pText2 = "";
            this.lblRemAmOld.pText3 = "";
            this.lblRemAmOld.Size = new System.Drawing.Size(136, 16);
            this.lblRemAmOld.TabIndex = 113;
            this.lblRemAmOld.Text = "Stávající zůstatková cena";
            this.lblRemAmOld.UseCompatibleTextRendering = true;
            // 
            // dtpAccAmortDateNew
            // 
            this.dtpAccAmortDateNew.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpAccAmortDateNew.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpAccAmortDateNew.Location = new System.Drawing.Point(154, 222);
            this.dtpAccAmortDateNew.Name = "dtpAccAmortDateNew";
            this.dtpAccAmortDateNew.Size = new System.Drawing.Size(123, 22);
            this.dtpAccAmortDateNew.TabIndex = 111;
            this.dtpAccAmortDateNew.UseShortTimeFormat = false;
            this.dtpAccAmortDateNew.Value = -1;
            this.dtpAccAmortDateNew.Enter += new System.EventHandler(this.dtpAccAmortDateNew_Enter);
            this.dtpAccAmortDateNew.Leave += new System.EventHandler(this.dtpAccAmortDateNew_Leave);
            // 
            // lblAccAmortDateNew
            // 
            this.lblAccAmortDateNew.Int1 = 0;
            this.lblAccAmortDateNew.Location = new System.Drawing.Point(12, 226);
            this.lblAccAmortDateNew.Name = "lblAccAmortDateNew";
            this.lblAccAmortDateNew.pText1 = "";
            this.lblAccAmortDateNew.pText2 = "";
            this.lblAccAmortDateNew.pText3 = "";
            this.lblAccAmortDateNew.Size = new System.Drawing.Size(136, 16);
            this.lblAccAmortDateNew.TabIndex = 110;
            this.lblAccAmortDateNew.Text = "Nové datum v.ceny pro účty";
            this.lblAccAmortDateNew.UseCompatibleTextRendering = true;
            // 
            // dtpAccAmortDateOld
            // 
            this.dtpAccAmortDateOld.EditorBackColor = System.Drawing.Color.Beige;
            this.dtpAccAmortDateOld.Enabled = false;
            this.dtpAccAmortDateOld.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpAccAmortDateOld.Location = new System.Drawing.Point(154, 194);
            this.dtpAccAmortDateOld.Name = "dtpAccAmortDateOld";
            this.dtpAccAmortDateOld.Size = new System.Drawing.Size(123, 22);
            this.dtpAccAmortDateOld.TabIndex = 109;
            this.dtpAccAmortDateOld.UseShortTimeFormat = false;
            this.dtpAccAmortDateOld.Value = -1;
            // 
            // lblAccAmortDateOld
            // 
            this.lblAccAmortDateOld.Int1 = 0;
            this.lblAccAmortDateOld.Location = new System.Drawing.Point(12, 198);
            this.lblAccAmortDateOld.Name = "lblAccAmortDateOld";
            this.lblAccAmortDateOld.pText1 = "";
            this.lblAccAmortDateOld.pText2 = "";
            this.lblAccAmortDateOld.pText3 = "";
            this.lblAccAmortDateOld.Size = new System.Drawing.Size(136, 16);
            this.lblAccAmortDateOld.TabIndex = 108;
            this.lblAccAmortDateOld.Text = "Stávající datum v.ceny pro účty";
            this.lblAccAmortDateOld.UseCompatibleTextRendering = true;
            // 
            // lblAccKeyNewMark
            // 
            this.lblAccKeyNewMark.Int1 = 0;
            this.lblAccKeyNewMark.Location = new System.Drawing.Point(228, 167);
            this.lblAccKeyNewMark.Name = "lblAccKeyNewMark";
            this.lblAccKeyNewMark.pText1 = "";
            this.lblAccKeyNewMark.pText2 = "";
            this.lblAccKeyNewMark.pText3 = "";
            this.lblAccKeyNewMark.Size = new System.Drawing.Size(35, 16);
            this.lblAccKeyNewMark.TabIndex = 107;
            this.lblAccKeyNewMark.Text = "nová";
            this.lblAccKeyNewMark.UseCompatibleTextRendering = true;
            // 
            // tbAccKeyNew
            // 
            this.tbAccKeyNew.BackColor = System.Drawing.Color.White;
            this.tbAccKeyNew.DefaultValue = double.NaN;
            this.tbAccKeyNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyNew.Location = new System.Drawing.Point(154, 164);
            this.tbAccKeyNew.MaxLength = 100;
            this.tbAccKeyNew.Name = "tbAccKeyNew";
            this.tbAccKeyNew.pAllowNegative = false;
            this.tbAccKeyNew.pColor = System.Drawing.Color.White;
            this.tbAccKeyNew.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyNew.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAccKeyNew.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyNew.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbAccKeyNew.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyNew.pText1 = "";
            this.tbAccKeyNew.pText2 = "";
            this.tbAccKeyNew.pText3 = "";
            this.tbAccKeyNew.pType = TEditType.etFloat;
            this.tbAccKeyNew.Size = new System.Drawing.Size(68, 22);
            this.tbAccKeyNew.TabIndex = 105;
            this.tbAccKeyNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAccKeyNew.UseLocalDecimalPlaces = true;
            this.tbAccKeyNew.Value = null;
            this.tbAccKeyNew.TextChanged += new System.EventHandler(this.tbAccKeyNew_TextChanged);
            // 
            // lblAccKeyNew
            // 
            this.lblAccKeyNew.Int1 = 0;
            this.lblAccKeyNew.Location = new System.Drawing.Point(12, 167);
            this.lblAccKeyNew.Name = "lblAccKeyNew";
            this.lblAccKeyNew.pText1 = "";
            this.lblAccKeyNew.pText2 = "";
            this.lblAccKeyNew.pText3 = "";
            this.lblAccKeyNew.Size = new System.Drawing.Size(136, 16);
            this.lblAccKeyNew.TabIndex = 106;
            this.lblAccKeyNew.Text = "Koef.účet novelizace";
            this.lblAccKeyNew.UseCompatibleTextRendering = true;
            // 
            // lblAccKeyOldMark
            // 
            this.lblAccKeyOldMark.Int1 = 0;
            this.lblAccKeyOldMark.Location = new System.Drawing.Point(228, 139);
            this.lblAccKeyOldMark.Name = "lblAccKeyOldMark";
            this.lblAccKeyOldMark.pText1 = "";
            this.lblAccKeyOldMark.pText2 = "";
            this.lblAccKeyOldMark.pText3 = "";
            this.lblAccKeyOldMark.Size = new System.Drawing.Size(35, 16);
            this.lblAccKeyOldMark.TabIndex = 104;
            this.lblAccKeyOldMark.Text = "stará";
            this.lblAccKeyOldMark.UseCompatibleTextRendering = true;
            // 
            // tbAccKeyOld
            // 
            this.tbAccKeyOld.BackColor = System.Drawing.Color.Beige;
            this.tbAccKeyOld.DefaultValue = double.NaN;
            this.tbAccKeyOld.Enabled = false;
            this.tbAccKeyOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyOld.Location = new System.Drawing.Point(154, 136);
            this.tbAccKeyOld.MaxLength = 100;
            this.tbAccKeyOld.Name = "tbAccKeyOld";
            this.tbAccKeyOld.pAllowNegative = false;
            this.tbAccKeyOld.pColor = System.Drawing.Color.Beige;
            this.tbAccKeyOld.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyOld.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAccKeyOld.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyOld.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbAccKeyOld.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAccKeyOld.pText1 = "";
            this.tbAccKeyOld.pText2 = "";
            this.tbAccKeyOld.pText3 = "";
            this.tbAccKeyOld.pType = TEditType.etFloat;
            this.tbAccKeyOld.Size = new System.Drawing.Size(68, 22);
            this.tbAccKeyOld.TabIndex = 102;
            this.tbAccKeyOld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAccKeyOld.UseLocalDecimalPlaces = true;
            this.tbAccKeyOld.Value = null;
            // 
            // lblAccKeyOld
            // 
            this.lblAccKeyOld.Int1 = 0;
            this.lblAccKeyOld.Location = new System.Drawing.Point(12, 139);
            this.lblAccKeyOld.Name = "lblAccKeyOld";
            this.lblAccKeyOld.pText1 = "";
            this.lblAccKeyOld.pText2 = "";
            this.lblAccKeyOld.pText3 = "";
            this.lblAccKeyOld.Size = new System.Drawing.Size(136, 16);
            this.lblAccKeyOld.TabIndex = 103;
            this.lblAccKeyOld.Text = "Koef.účet";
            this.lblAccKeyOld.UseCompatibleTextRendering = true;
            // 
            // pnlAcc
            // 
            this.pnlAcc.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlAcc.Controls.Add(this.pnlAccLine);
            this.pnlAcc.Controls.Add(this.tbNettoAcc);
            this.pnlAcc.Controls.Add(this.lblNettoAcc);
            this.pnlAcc.Controls.Add(this.tbBruttoAcc);
            this.pnlAcc.Controls.Add(this.lblBruttoAcc);
            this.pnlAcc.Controls.Add(this.lblAmortSoFarAcc);
            this.pnlAcc.Controls.Add(this.tbAmortSoFarAcc);
            this.pnlAcc.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlAcc.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlAcc.Location = new System.Drawing.Point(1, 23);
            this.pnlAcc.Name = "pnlAcc";
            this.pnlAcc.Size = new System.Drawing.Size(314, 100);
            this.pnlAcc.TabIndex = 101;
            // 
            // pnlAccLine
            // 
            this.pnlAccLine.BackColor = System.Drawing.Color.Silver;
            this.pnlAccLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAccLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlAccLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlAccLine.Location = new System.Drawing.Point(0, 99);
            this.pnlAccLine.Name = "pnlAccLine";
            this.pnlAccLine.Size = new System.Drawing.Size(314, 1);
            this.pnlAccLine.TabIndex = 101;
            // 
            // tbNettoAcc
            // 
            this.tbNettoAcc.BackColor = System.Drawing.Color.Beige;
            this.tbNettoAcc.DefaultValue = double.NaN;
            this.tbNettoAcc.Enabled = false;
            this.tbNettoAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoAcc.Location = new System.Drawing.Point(153, 66);
            this.tbNettoAcc.MaxLength = 100;
            this.tbNettoAcc.Name = "tbNettoAcc";
            this.tbNettoAcc.pAllowNegative = false;
            this.tbNettoAcc.pColor = System.Drawing.Color.Beige;
            this.tbNettoAcc.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoAcc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNettoAcc.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoAcc.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbNettoAcc.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoAcc.pText1 = "";
            this.tbNettoAcc.pText2 = "";
            this.tbNettoAcc.pText3 = "";
            this.tbNettoAcc.pType = TEditType.etFloat;
            this.tbNettoAcc.Size = new System.Drawing.Size(136, 22);
            this.tbNettoAcc.TabIndex = 99;
            this.tbNettoAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNettoAcc.Value = null;
            // 
            // lblNettoAcc
            // 
            this.lblNettoAcc.Int1 = 0;
            this.lblNettoAcc.Location = new System.Drawing.Point(11, 69);
            this.lblNettoAcc.Name = "lblNettoAcc";
            this.lblNettoAcc.pText1 = "";
            this.lblNettoAcc.pText2 = "";
            this.lblNettoAcc.pText3 = "";
            this.lblNettoAcc.Size = new System.Drawing.Size(136, 16);
            this.lblNettoAcc.TabIndex = 100;
            this.lblNettoAcc.Text = "Nová zůst.cena";
            this.lblNettoAcc.UseCompatibleTextRendering = true;
            // 
            // tbBruttoAcc
            // 
            this.tbBruttoAcc.BackColor = System.Drawing.Color.Beige;
            this.tbBruttoAcc.DefaultValue = double.NaN;
            this.tbBruttoAcc.Enabled = false;
            this.tbBruttoAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoAcc.Location = new System.Drawing.Point(153, 10);
            this.tbBruttoAcc.MaxLength = 100;
            this.tbBruttoAcc.Name = "tbBruttoAcc";
            this.tbBruttoAcc.pAllowNegative = false;
            this.tbBruttoAcc.pColor = System.Drawing.Color.Beige;
            this.tbBruttoAcc.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoAcc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBruttoAcc.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoAcc.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbBruttoAcc.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoAcc.pText1 = "";
            this.tbBruttoAcc.pText2 = "";
            this.tbBruttoAcc.pText3 = "";
            this.tbBruttoAcc.pType = TEditType.etFloat;
            this.tbBruttoAcc.Size = new System.Drawing.Size(136, 22);
            this.tbBruttoAcc.TabIndex = 95;
            this.tbBruttoAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBruttoAcc.Value = null;
            // 
            // lblBruttoAcc
            // 
            this.lblBruttoAcc.Int1 = 0;
            this.lblBruttoAcc.Location = new System.Drawing.Point(11, 13);
            this.lblBruttoAcc.Name = "lblBruttoAcc";
            this.lblBruttoAcc.pText1 = "";
            this.lblBruttoAcc.pText2 = "";
            this.lblBruttoAcc.pText3 = "";
            this.lblBruttoAcc.Size = new System.Drawing.Size(136, 16);
            this.lblBruttoAcc.TabIndex = 96;
            this.lblBruttoAcc.Text = "Účetní cena";
            this.lblBruttoAcc.UseCompatibleTextRendering = true;
            // 
            // lblAmortSoFarAcc
            // 
            this.lblAmortSoFarAcc.Int1 = 0;
            this.lblAmortSoFarAcc.Location = new System.Drawing.Point(11, 41);
            this.lblAmortSoFarAcc.Name = "lblAmortSoFarAcc";
            this.lblAmortSoFarAcc.pText1 = "";
            this.lblAmortSoFarAcc.pText2 = "";
            this.lblAmortSoFarAcc.pText3 = "";
            this.lblAmortSoFarAcc.Size = new System.Drawing.Size(136, 16);
            this.lblAmortSoFarAcc.TabIndex = 98;
            this.lblAmortSoFarAcc.Text = "Oprávky k datu změny";
            this.lblAmortSoFarAcc.UseCompatibleTextRendering = true;
            // 
            // tbAmortSoFarAcc
            // 
            this.tbAmortSoFarAcc.BackColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarAcc.DefaultValue = double.NaN;
            this.tbAmortSoFarAcc.Enabled = false;
            this.tbAmortSoFarAcc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarAcc.Location = new System.Drawing.Point(153, 38);
            this.tbAmortSoFarAcc.MaxLength = 100;
            this.tbAmortSoFarAcc.Name = "tbAmortSoFarAcc";
            this.tbAmortSoFarAcc.pAllowNegative = false;
            this.tbAmortSoFarAcc.pColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarAcc.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarAcc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmortSoFarAcc.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarAcc.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarAcc.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarAcc.pText1 = "";
            this.tbAmortSoFarAcc.pText2 = "";
            this.tbAmortSoFarAcc.pText3 = "";
            this.tbAmortSoFarAcc.pType = TEditType.etFloat;
            this.tbAmortSoFarAcc.Size = new System.Drawing.Size(136, 22);
            this.tbAmortSoFarAcc.TabIndex = 97;
            this.tbAmortSoFarAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmortSoFarAcc.Value = null;
            // 
            // cpTaxValue
            // 
            this.cpTaxValue.CanCollapse = false;
            this.cpTaxValue.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
            this.cpTaxValue.ColorInnerLine = System.Drawing.Color.MistyRose;
            this.cpTaxValue.ColorOuterLine = System.Drawing.Color.FromArgb(255, 183, 183);
            this.cpTaxValue.Controls.Add(this.dtpTaxAmortDateNew);
            this.cpTaxValue.Controls.Add(this.lblTaxAmortDateNew);
            this.cpTaxValue.Controls.Add(this.dtpTaxAmortDateOld);
            this.cpTaxValue.Controls.Add(this.lblTaxAmortDateOld);
            this.cpTaxValue.Controls.Add(this.lblTaxKeyOldMark);
            this.cpTaxValue.Controls.Add(this.tbTaxKeyOld);
            this.cpTaxValue.Controls.Add(this.lblTaxKeyOld);
            this.cpTaxValue.Controls.Add(this.pnlTax);
            this.cpTaxValue.FullHeight = 100;
            this.cpTaxValue.FullWidth = 200;
            this.cpTaxValue.Int1 = 0;
            this.cpTaxValue.Int2 = 0;
            this.cpTaxValue.Int3 = 0;
            this.cpTaxValue.Int4 = 0;
            this.cpTaxValue.Location = new System.Drawing.Point(342, 8);
            this.cpTaxValue.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.cpTaxValue.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
            this.cpTaxValue.Name = "cpTaxValue";
            this.cpTaxValue.SepparatorLineColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.cpTaxValue.Size = new System.Drawing.Size(317, 308);
            this.cpTaxValue.Str1 = null;
            this.cpTaxValue.Str2 = null;
            this.cpTaxValue.Str3 = null;
            this.cpTaxValue.Str4 = null;
            this.cpTaxValue.TabIndex = 2;
            this.cpTaxValue.Title = "Ke změně daňové ceny";
            this.cpTaxValue.TitleAntiAlias = false;
            this.cpTaxValue.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cpTaxValue.TitleFontColor = System.Drawing.Color.Firebrick;
            this.cpTaxValue.TitleGradientEndColor = System.Drawing.Color.FromArgb(255, 183, 183);
            this.cpTaxValue.TitleGradientStartColor = System.Drawing.Color.MistyRose;
            // 
            // dtpTaxAmortDateNew
            // 
            this.dtpTaxAmortDateNew.EditorBackColor = System.Drawing.Color.Beige;
            this.dtpTaxAmortDateNew.Enabled = false;
            this.dtpTaxAmortDateNew.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTaxAmortDateNew.Location = new System.Drawing.Point(154, 222);
            this.dtpTaxAmortDateNew.Name = "dtpTaxAmortDateNew";
            this.dtpTaxAmortDateNew.Size = new System.Drawing.Size(123, 22);
            this.dtpTaxAmortDateNew.TabIndex = 115;
            this.dtpTaxAmortDateNew.UseShortTimeFormat = false;
            this.dtpTaxAmortDateNew.Value = -1;
            // 
            // lblTaxAmortDateNew
            // 
            this.lblTaxAmortDateNew.Int1 = 0;
            this.lblTaxAmortDateNew.Location = new System.Drawing.Point(12, 226);
            this.lblTaxAmortDateNew.Name = "lblTaxAmortDateNew";
            this.lblTaxAmortDateNew.pText1 = "";
            this.lblTaxAmortDateNew.pText2 = "";
            this.lblTaxAmortDateNew.pText3 = "";
            this.lblTaxAmortDateNew.Size = new System.Drawing.Size(136, 16);
            this.lblTaxAmortDateNew.TabIndex = 114;
            this.lblTaxAmortDateNew.Text = "Nové datum v.ceny pro účty";
            this.lblTaxAmortDateNew.UseCompatibleTextRendering = true;
            // 
            // dtpTaxAmortDateOld
            // 
            this.dtpTaxAmortDateOld.EditorBackColor = System.Drawing.Color.Beige;
            this.dtpTaxAmortDateOld.Enabled = false;
            this.dtpTaxAmortDateOld.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpTaxAmortDateOld.Location = new System.Drawing.Point(154, 194);
            this.dtpTaxAmortDateOld.Name = "dtpTaxAmortDateOld";
            this.dtpTaxAmortDateOld.Size = new System.Drawing.Size(123, 22);
            this.dtpTaxAmortDateOld.TabIndex = 113;
            this.dtpTaxAmortDateOld.UseShortTimeFormat = false;
            this.dtpTaxAmortDateOld.Value = -1;
            // 
            // lblTaxAmortDateOld
            // 
            this.lblTaxAmortDateOld.Int1 = 0;
            this.lblTaxAmortDateOld.Location = new System.Drawing.Point(12, 198);
            this.lblTaxAmortDateOld.Name = "lblTaxAmortDateOld";
            this.lblTaxAmortDateOld.pText1 = "";
            this.lblTaxAmortDateOld.pText2 = "";
            this.lblTaxAmortDateOld.pText3 = "";
            this.lblTaxAmortDateOld.Size = new System.Drawing.Size(136, 16);
            this.lblTaxAmortDateOld.TabIndex = 112;
            this.lblTaxAmortDateOld.Text = "Stávající datum v.ceny pro účty";
            this.lblTaxAmortDateOld.UseCompatibleTextRendering = true;
            // 
            // lblTaxKeyOldMark
            // 
            this.lblTaxKeyOldMark.Int1 = 0;
            this.lblTaxKeyOldMark.Location = new System.Drawing.Point(228, 146);
            this.lblTaxKeyOldMark.Name = "lblTaxKeyOldMark";
            this.lblTaxKeyOldMark.pText1 = "";
            this.lblTaxKeyOldMark.pText2 = "";
            this.lblTaxKeyOldMark.pText3 = "";
            this.lblTaxKeyOldMark.Size = new System.Drawing.Size(35, 16);
            this.lblTaxKeyOldMark.TabIndex = 107;
            this.lblTaxKeyOldMark.Text = "nová";
            this.lblTaxKeyOldMark.UseCompatibleTextRendering = true;
            // 
            // tbTaxKeyOld
            // 
            this.tbTaxKeyOld.BackColor = System.Drawing.Color.Beige;
            this.tbTaxKeyOld.DefaultValue = double.NaN;
            this.tbTaxKeyOld.Enabled = false;
            this.tbTaxKeyOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTaxKeyOld.Location = new System.Drawing.Point(154, 143);
            this.tbTaxKeyOld.MaxLength = 100;
            this.tbTaxKeyOld.Name = "tbTaxKeyOld";
            this.tbTaxKeyOld.pAllowNegative = false;
            this.tbTaxKeyOld.pColor = System.Drawing.Color.Beige;
            this.tbTaxKeyOld.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTaxKeyOld.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbTaxKeyOld.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTaxKeyOld.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbTaxKeyOld.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbTaxKeyOld.pText1 = "";
            this.tbTaxKeyOld.pText2 = "";
            this.tbTaxKeyOld.pText3 = "";
            this.tbTaxKeyOld.pType = TEditType.etFloat;
            this.tbTaxKeyOld.Size = new System.Drawing.Size(68, 22);
            this.tbTaxKeyOld.TabIndex = 105;
            this.tbTaxKeyOld.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTaxKeyOld.Value = null;
            // 
            // lblTaxKeyOld
            // 
            this.lblTaxKeyOld.Int1 = 0;
            this.lblTaxKeyOld.Location = new System.Drawing.Point(12, 146);
            this.lblTaxKeyOld.Name = "lblTaxKeyOld";
            this.lblTaxKeyOld.pText1 = "";
            this.lblTaxKeyOld.pText2 = "";
            this.lblTaxKeyOld.pText3 = "";
            this.lblTaxKeyOld.Size = new System.Drawing.Size(136, 16);
            this.lblTaxKeyOld.TabIndex = 106;
            this.lblTaxKeyOld.Text = "Koef.účet novelizace";
            this.lblTaxKeyOld.UseCompatibleTextRendering = true;
            // 
            // pnlTax
            // 
            this.pnlTax.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlTax.Controls.Add(this.pnlTaxLine);
            this.pnlTax.Controls.Add(this.tbNettoTax);
            this.pnlTax.Controls.Add(this.lblNettoTax);
            this.pnlTax.Controls.Add(this.tbBruttoTax);
            this.pnlTax.Controls.Add(this.lblBruttoTax);
            this.pnlTax.Controls.Add(this.lblAmortSoFarTax);
            this.pnlTax.Controls.Add(this.tbAmortSoFarTax);
            this.pnlTax.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTax.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTax.Location = new System.Drawing.Point(1, 23);
            this.pnlTax.Name = "pnlTax";
            this.pnlTax.Size = new System.Drawing.Size(314, 100);
            this.pnlTax.TabIndex = 102;
            // 
            // pnlTaxLine
            // 
            this.pnlTaxLine.BackColor = System.Drawing.Color.Silver;
            this.pnlTaxLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTaxLine.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlTaxLine.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlTaxLine.Location = new System.Drawing.Point(0, 99);
            this.pnlTaxLine.Name = "pnlTaxLine";
            this.pnlTaxLine.Size = new System.Drawing.Size(314, 1);
            this.pnlTaxLine.TabIndex = 101;
            // 
            // tbNettoTax
            // 
            this.tbNettoTax.BackColor = System.Drawing.Color.Beige;
            this.tbNettoTax.DefaultValue = double.NaN;
            this.tbNettoTax.Enabled = false;
            this.tbNettoTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoTax.Location = new System.Drawing.Point(153, 66);
            this.tbNettoTax.MaxLength = 100;
            this.tbNettoTax.Name = "tbNettoTax";
            this.tbNettoTax.pAllowNegative = false;
            this.tbNettoTax.pColor = System.Drawing.Color.Beige;
            this.tbNettoTax.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoTax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNettoTax.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoTax.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbNettoTax.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbNettoTax.pText1 = "";
            this.tbNettoTax.pText2 = "";
            this.tbNettoTax.pText3 = "";
            this.tbNettoTax.pType = TEditType.etFloat;
            this.tbNettoTax.Size = new System.Drawing.Size(136, 22);
            this.tbNettoTax.TabIndex = 99;
            this.tbNettoTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNettoTax.Value = null;
            // 
            // lblNettoTax
            // 
            this.lblNettoTax.Int1 = 0;
            this.lblNettoTax.Location = new System.Drawing.Point(11, 69);
            this.lblNettoTax.Name = "lblNettoTax";
            this.lblNettoTax.pText1 = "";
            this.lblNettoTax.pText2 = "";
            this.lblNettoTax.pText3 = "";
            this.lblNettoTax.Size = new System.Drawing.Size(136, 16);
            this.lblNettoTax.TabIndex = 100;
            this.lblNettoTax.Text = "Nová zůst.cena";
            this.lblNettoTax.UseCompatibleTextRendering = true;
            // 
            // tbBruttoTax
            // 
            this.tbBruttoTax.BackColor = System.Drawing.Color.Beige;
            this.tbBruttoTax.DefaultValue = double.NaN;
            this.tbBruttoTax.Enabled = false;
            this.tbBruttoTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoTax.Location = new System.Drawing.Point(153, 10);
            this.tbBruttoTax.MaxLength = 100;
            this.tbBruttoTax.Name = "tbBruttoTax";
            this.tbBruttoTax.pAllowNegative = false;
            this.tbBruttoTax.pColor = System.Drawing.Color.Beige;
            this.tbBruttoTax.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoTax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbBruttoTax.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoTax.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbBruttoTax.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbBruttoTax.pText1 = "";
            this.tbBruttoTax.pText2 = "";
            this.tbBruttoTax.pText3 = "";
            this.tbBruttoTax.pType = TEditType.etFloat;
            this.tbBruttoTax.Size = new System.Drawing.Size(136, 22);
            this.tbBruttoTax.TabIndex = 95;
            this.tbBruttoTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBruttoTax.Value = null;
            // 
            // lblBruttoTax
            // 
            this.lblBruttoTax.Int1 = 0;
            this.lblBruttoTax.Location = new System.Drawing.Point(11, 13);
            this.lblBruttoTax.Name = "lblBruttoTax";
            this.lblBruttoTax.pText1 = "";
            this.lblBruttoTax.pText2 = "";
            this.lblBruttoTax.pText3 = "";
            this.lblBruttoTax.Size = new System.Drawing.Size(136, 16);
            this.lblBruttoTax.TabIndex = 96;
            this.lblBruttoTax.Text = "Účetní cena";
            this.lblBruttoTax.UseCompatibleTextRendering = true;
            // 
            // lblAmortSoFarTax
            // 
            this.lblAmortSoFarTax.Int1 = 0;
            this.lblAmortSoFarTax.Location = new System.Drawing.Point(11, 41);
            this.lblAmortSoFarTax.Name = "lblAmortSoFarTax";
            this.lblAmortSoFarTax.pText1 = "";
            this.lblAmortSoFarTax.pText2 = "";
            this.lblAmortSoFarTax.pText3 = "";
            this.lblAmortSoFarTax.Size = new System.Drawing.Size(136, 16);
            this.lblAmortSoFarTax.TabIndex = 98;
            this.lblAmortSoFarTax.Text = "Oprávky k datu změny";
            this.lblAmortSoFarTax.UseCompatibleTextRendering = true;
            // 
            // tbAmortSoFarTax
            // 
            this.tbAmortSoFarTax.BackColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarTax.DefaultValue = double.NaN;
            this.tbAmortSoFarTax.Enabled = false;
            this.tbAmortSoFarTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarTax.Location = new System.Drawing.Point(153, 38);
            this.tbAmortSoFarTax.MaxLength = 100;
            this.tbAmortSoFarTax.Name = "tbAmortSoFarTax";
            this.tbAmortSoFarTax.pAllowNegative = false;
            this.tbAmortSoFarTax.pColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarTax.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarTax.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbAmortSoFarTax.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarTax.pReadOnlyColor = System.Drawing.Color.Beige;
            this.tbAmortSoFarTax.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbAmortSoFarTax.pText1 = "";
            this.tbAmortSoFarTax.pText2 = "";
            this.tbAmortSoFarTax.pText3 = "";
            this.tbAmortSoFarTax.pType = TEditType.etFloat;
            this.tbAmortSoFarTax.Size = new System.Drawing.Size(136, 22);
            this.tbAmortSoFarTax.TabIndex = 97;
            this.tbAmortSoFarTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAmortSoFarTax.Value = null;
            // 
            // dlgFAValueChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 362);
            this.ControlBox = true;
            this.Controls.Add(this.cpTaxValue);
            this.Controls.Add(this.cpAccValue);
            this.Name = "dlgFAValueChange";
            this.Text = "IMA - ND.Změna ocenění IM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgFAValueChange_FormClosing);
            this.Controls.SetChildIndex(this.cpAccValue, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.cpTaxValue, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.cpAccValue.ResumeLayout(false);
            this.cpAccValue.PerformLayout();
            this.pnlAcc.ResumeLayout(false);
            this.pnlAcc.PerformLayout();
            this.cpTaxValue.ResumeLayout(false);
            this.cpTaxValue.PerformLayout();
            this.pnlTax.ResumeLayout(false);
            this.pnlTax.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private pComponents.pCollapsePanel cpAccValue;
        private pComponents.pCollapsePanel cpTaxValue;
        private pComponents.pLabel lblBruttoAcc;
        public pComponents.pTextBox tbBruttoAcc;
        private pComponents.pLabel lblAmortSoFarAcc;
        public pComponents.pTextBox tbAmortSoFarAcc;
        private pComponents.pLabel lblNettoAcc;
        public pComponents.pTextBox tbNettoAcc;
        private pComponents.pPanel pnlAcc;
        private pComponents.pPanel pnlAccLine;
        private pComponents.pPanel pnlTax;
        private pComponents.pPanel pnlTaxLine;
        public pComponents.pTextBox tbNettoTax;
        private pComponents.pLabel lblNettoTax;
        public pComponents.pTextBox tbBruttoTax;
        private pComponents.pLabel lblBruttoTax;
        private pComponents.pLabel lblAmortSoFarTax;
        public pComponents.pTextBox tbAmortSoFarTax;
        private pComponents.pLabel lblAccKeyOldMark;
        public pComponents.pTextBox tbAccKeyOld;
        private pComponents.pLabel lblAccKeyOld;
        private pComponents.pLabel lblAccKeyNewMark;
        public pComponents.pTextBox tbAccKeyNew;
        private pComponents.pLabel lblAccKeyNew;
        private pComponents.pLabel lblTaxKeyOldMark;
        public pComponents.pTextBox tbTaxKeyOld;
        private pComponents.pLabel lblTaxKeyOld;
        private pComponents.pLabel lblAccAmortDateOld;
        private pComponents.pSpecialDateTimePicker dtpAccAmortDateOld;
        private pComponents.pSpecialDateTimePicker dtpAccAmortDateNew;
        private pComponents.pLabel lblAccAmortDateNew;
        private pComponents.pSpecialDateTimePicker dtpTaxAmortDateNew;
        private pComponents.pLabel lblTaxAmortDateNew;
        private pComponents.pSpecialDateTimePicker dtpTaxAmortDateOld;
        private pComponents.pLabel lblTaxAmortDateOld;
        public pComponents.pTextBox tbRemAmNew;
        private pComponents.pLabel lblRemAmNew;
        public pComponents.pTextBox tbRemAmOld;
        private pComponents.pLabel lblRemAmOld;
    }
}
