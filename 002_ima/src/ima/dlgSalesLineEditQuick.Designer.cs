using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Data.Common;
using System.Windows.Forms;
 
using pComponents;
using Utils;
using Utils.Definitions;
using DatabaseUtils;


namespace ima
{
    public class dlgSalesLineEditQuick : Repository.dlgBase
    {
        private pLabel lblAmount;
        private pLabel lblVATAmount;
        private pLabel lblAmountInVAT;
        private pTableLayoutPanel tlpUnitCosts;
        private pPanel pnlUnitCost;
        private pLabel lblUnitCost;
        private pPanel pnlUnitCostInVAT;
        private pLabel lblUnitCostInVAT;
        private pLabel lblQuant;
        private pLabel lblUMCaption;
        public pTextBox tbAmount;
        public pTextBox tbVATAmount;
        public pTextBox tbAmountInVAT;
        public pTextBox tbUnitCost;
        public pTextBox tbUnitCostInVAT;
        public pTextBox tbQuant;
        public pLabel lblUM;
        private pToolButton btnAddWorkNumber;
        private pLabel lblWorkNumber;
        public pMultiColumnCombo cbxWorkNumber;
        public pPanel pnlAmounts;
        public pPanel pnlUnitData;
        private string oldvalue = "";
        public  decimal VatPercent = 0;
        public  int recID = -1;
        public  decimal UM_Multiplier = 1;
        public  bool vatiseu = false;
        public  bool unitprice_isgross = false;
        private IContainer components = null;


        public dlgSalesLineEditQuick()
        {           
            InitializeComponent();
        }

         private void dlgSalesLineEditQuick_Load(object sender, EventArgs e)
        {
            tbQuant.Focus();
         }

        private void textBox_Enter(object sender, EventArgs e)
        {
            oldvalue = (sender as pTextBox).Text;
        }

        private void tbQuant_Leave(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) != 
                FinFunc.GetObjValDecimal(oldvalue, 0, false))
            {       
                RecalculateAmounts(false);
            }
        }



        private void RecalculateAmounts(bool unitprice_isgross)
        {
            Defs.LocalDef.InvoiceAmounts Ret;

            //
            // recalculam datele
            //
            Ret = A.BookingFunctions.CalculateInvoiceAmounts(Defs.LocalDef.InvoiceLineModifiedData.unitcost_net,
                tbQuant.Text, tbUnitCost.Text, tbUnitCostInVAT.Text, VatPercent,
                tbAmount.Text, tbVATAmount.Text, tbAmountInVAT.Text, vatiseu, false);

            if (Ret.UnitCost_Net != -1)
                tbUnitCost.Text = Functions.MakeDouble(Ret.UnitCost_Net);
            if (Ret.UnitCost_Gross != -1)
                tbUnitCostInVAT.Text = Functions.MakeDouble(Ret.UnitCost_Gross);

            if (Ret.Amount_Net != -1)
                tbAmount.Text = Functions.MakeDouble(Ret.Amount_Net);
            if (Ret.Amount_VAT != -1)
                tbVATAmount.Text = Functions.MakeDouble(Ret.Amount_VAT);
            if (Ret.Amount_Gross != -1)
                tbAmountInVAT.Text = Functions.MakeDouble(Ret.Amount_Gross);
        }

        private void tbUnitCost_Leave(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) != 
                FinFunc.GetObjValDecimal(oldvalue, 0, false))
            {
                RecalculateAmounts(true);
            }
        }

        private void tbAmount_Leave(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) != 
                FinFunc.GetObjValDecimal(oldvalue, 0, false))
            {
                //
                // recalculam datele
                //
                Defs.LocalDef.InvoiceAmounts Ret = A.BookingFunctions.CalculateInvoiceAmounts(
                    Defs.LocalDef.InvoiceLineModifiedData.amount_net, tbQuant.Text, tbUnitCost.Text, tbUnitCostInVAT.Text,
                    VatPercent, tbAmount.Text, tbVATAmount.Text, tbAmountInVAT.Text, vatiseu, false);
                if (Ret.UnitCost_Net != -1)
                    tbUnitCost.Text = Functions.MakeDouble(Ret.UnitCost_Net);
                if (Ret.UnitCost_Gross != -1)
                    tbUnitCostInVAT.Text = Functions.MakeDouble(Ret.UnitCost_Gross);
                if (Ret.Amount_Net != -1)
                    tbAmount.Text = Functions.MakeDouble(Ret.Amount_Net);
                if (Ret.Amount_VAT != -1)
                    tbVATAmount.Text = Functions.MakeDouble(Ret.Amount_VAT);
                if (Ret.Amount_Gross != -1)
                    tbAmountInVAT.Text = Functions.MakeDouble(Ret.Amount_Gross);
            }
        }

        private void tbUnitCostInVAT_Leave(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) != 
                FinFunc.GetObjValDecimal(oldvalue, 0, false))
            {
                //
                // recalculam datele
                //
                Defs.LocalDef.InvoiceAmounts Ret = A.BookingFunctions.CalculateInvoiceAmounts(
                    Defs.LocalDef.InvoiceLineModifiedData.unitcost_gross, tbQuant.Text, tbUnitCost.Text, tbUnitCostInVAT.Text,
                    VatPercent, tbAmount.Text, tbVATAmount.Text, tbAmountInVAT.Text, vatiseu, false);
                if (Ret.UnitCost_Net != -1)
                    tbUnitCost.Text = Functions.MakeDouble(Ret.UnitCost_Net);
                if (Ret.UnitCost_Gross != -1)
                    tbUnitCostInVAT.Text = Functions.MakeDouble(Ret.UnitCost_Gross);
                if (Ret.Amount_Net != -1)
                    tbAmount.Text = Functions.MakeDouble(Ret.Amount_Net);
                if (Ret.Amount_VAT != -1)
                    tbVATAmount.Text = Functions.MakeDouble(Ret.Amount_VAT);
                if (Ret.Amount_Gross != -1)
                    tbAmountInVAT.Text = Functions.MakeDouble(Ret.Amount_Gross);
            }
        }

        private void tbVATAmount_Leave(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) != 
                FinFunc.GetObjValDecimal(oldvalue, 0, false))
            {
                //
                // recalculam datele
                //
                Defs.LocalDef.InvoiceAmounts Ret = A.BookingFunctions.CalculateInvoiceAmounts(
                    Defs.LocalDef.InvoiceLineModifiedData.amount_vat, tbQuant.Text, tbUnitCost.Text, tbUnitCostInVAT.Text,
                    VatPercent, tbAmount.Text, tbVATAmount.Text, tbAmountInVAT.Text, vatiseu, false);
                if (Ret.UnitCost_Net != -1)
                    tbUnitCost.Text = Functions.MakeDouble(Ret.UnitCost_Net);
                if (Ret.UnitCost_Gross != -1)
                    tbUnitCostInVAT.Text = Functions.MakeDouble(Ret.UnitCost_Gross);
                if (Ret.Amount_Net != -1)
                    tbAmount.Text = Functions.MakeDouble(Ret.Amount_Net);
                if (Ret.Amount_VAT != -1)
                    tbVATAmount.Text = Functions.MakeDouble(Ret.Amount_VAT);
                if (Ret.Amount_Gross != -1)
                    tbAmountInVAT.Text = Functions.MakeDouble(Ret.Amount_Gross);
            }
        }

        private void tbAmountInVAT_Leave(object sender, EventArgs e)
        {
            if (FinFunc.GetObjValDecimal((sender as pTextBox).Text, 0, false) != 
                FinFunc.GetObjValDecimal(oldvalue, 0, false))
            {
                //
                // recalculam datele
                //
                Defs.LocalDef.InvoiceAmounts Ret = A.BookingFunctions.CalculateInvoiceAmounts(
                    Defs.LocalDef.InvoiceLineModifiedData.amount_gross, tbQuant.Text, tbUnitCost.Text, tbUnitCostInVAT.Text,
                    VatPercent, tbAmount.Text, tbVATAmount.Text, tbAmountInVAT.Text, vatiseu, false);
                if (Ret.UnitCost_Net != -1)
                    tbUnitCost.Text = Functions.MakeDouble(Ret.UnitCost_Net);
                if (Ret.UnitCost_Gross != -1)
                    tbUnitCostInVAT.Text = Functions.MakeDouble(Ret.UnitCost_Gross);
                if (Ret.Amount_Net != -1)
                    tbAmount.Text = Functions.MakeDouble(Ret.Amount_Net);
                if (Ret.Amount_VAT != -1)
                    tbVATAmount.Text = Functions.MakeDouble(Ret.Amount_VAT);
                if (Ret.Amount_Gross != -1)
                    tbAmountInVAT.Text = Functions.MakeDouble(Ret.Amount_Gross);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool b = tbQuant.Focus();
            bool b1 = tbUnitCost.Focus();

            if (FinFunc.GetObjValDecimal(tbQuant.Text, -1, false) > 7777777777777m)
            {
                DialogResult r = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2183211), 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbQuant.Focus();
            }
            else
            {
                DbCommand c = null;
                c = DBUtils.CommandUpdate();
                c.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2382334) + recID.ToString();
                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407035), tbQuant.Text));
                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407060), tbUnitCost.Text));
                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407526), tbUnitCostInVAT.Text));
                       
                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407344),
                    Math.Round(FinFunc.GetObjValDecimal( tbAmount.Text, 0, false), 4, MidpointRounding.AwayFromZero)));
                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407394),
                    Math.Round(FinFunc.GetObjValDecimal( tbVATAmount.Text, 0, false), 4, MidpointRounding.AwayFromZero)));
                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407456),
                    Math.Round(FinFunc.GetObjValDecimal(tbAmountInVAT.Text, 0, false), 4, MidpointRounding.AwayFromZero)));

                c.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2383462), cbxWorkNumber.SelectedValue));
                decimal quant = FinFunc.GetObjValDecimal(tbQuant.Text, 0, false);
                quant = quant * UM_Multiplier;

                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407166), quant));
                

                decimal m = 0;
                try
                {
                    m = FinFunc.GetObjValDecimal(tbUnitCost.Text, 0, false) / quant * FinFunc.GetObjValDecimal(tbQuant.Text, 0, false);
                }
                catch (Exception) { }

                c.Parameters.Add(DBUtils.GetDBParamDecimal(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1407195), m));

                try
                {
                    TTransactionStruct tr = DBUtils.BeginTransaction();
                    c.Transaction = DBUtils.dbTransaction;
                    int rez = c.ExecuteNonQuery();

                    //
                    //actualizare receptie
                    //
                    DbCommand cr = DBUtils.CommandUpdate();
                    cr.CommandText = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2383495) + recID;
                    cr.Parameters.Clear();
                    cr.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(248366), cbxWorkNumber.SelectedValue));
                    cr.Transaction = DBUtils.dbTransaction;
                    int rez1 = cr.ExecuteNonQuery();

                    TBaseStruct t = DBUtils.Commit();
                    DialogResult = DialogResult.OK; 
                }
                catch (Exception ex)
                {
                    TBaseStruct t = DBUtils.Rollback();
                    FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2383673) + ex.Message);
                }
            }
        }

        private void btnAddWorkNumber_Click(object sender, EventArgs e)
        {
            dlgWorkNumber dlgLine = new dlgWorkNumber();
            try
            {
                SyncGrid = false;
                int rez = dlgLine.Setup(-1);
                if (rez == 0)
                {
                    DialogResult Ret = dlgLine.ShowDialog();
                    if (dlgLine.DialogResult == DialogResult.OK)
                    {
                        Functions.FillMultiColumnCombo(cbxWorkNumber, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(175741), 
                            A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(175752), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(175771), false, true);
                        Functions.SetComboValue(cbxWorkNumber, dlgLine.recID);
                    }
                }
                else if (rez == -1) Functions.ShowInsertError();
            }
            catch (Exception er)
            {
                DialogResult Ret = gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), MessageBoxButtons.OK,
                    MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(187675) + er.Message);
            }
            finally
            {
                SyncGrid = true;
                dlgLine.Dispose();
            }
        }


        private void tbQuant_TextChanged(object sender, EventArgs e)
        {
            if (tbQuant.Text.Length > 5)
                tbQuant.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgSalesLineEditQuick));
            this.pnlAmounts = new pPanel();
            this.tbAmount = new pTextBox();
            this.lblAmount = new pLabel();
            this.tbVATAmount = new pTextBox();
            this.lblVATAmount = new pLabel();
            this.tbAmountInVAT = new pTextBox();
            this.lblAmountInVAT = new pLabel();
            this.pnlUnitData = new pPanel();
            this.lblUM = new pLabel();
            this.tlpUnitCosts = new pTableLayoutPanel();
            this.pnlUnitCost = new pPanel();
            this.tbUnitCost = new pTextBox();
            this.lblUnitCost = new pLabel();
            this.pnlUnitCostInVAT = new pPanel();
            this.tbUnitCostInVAT = new pTextBox();
            this.lblUnitCostInVAT = new pLabel();
            this.tbQuant = new pTextBox();
            this.lblQuant = new pLabel();
            this.lblUMCaption = new pLabel();
            this.cbxWorkNumber = new pMultiColumnCombo();
            this.btnAddWorkNumber = new pToolButton();
            this.lblWorkNumber = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pnlAmounts.SuspendLayout();
            this.pnlUnitData.SuspendLayout();
            this.tlpUnitCosts.SuspendLayout();
            this.pnlUnitCost.SuspendLayout();
            this.pnlUnitCostInVAT.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new Point(0, 156);
            this.pPanel1.Size = new Size(563, 36);
            this.pPanel1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new Point(363, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(425));
            this.imlGridMenu.Images.SetKeyName(0, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(472));
            this.imlGridMenu.Images.SetKeyName(1, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(505));
            this.imlGridMenu.Images.SetKeyName(2, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(536));
            this.imlGridMenu.Images.SetKeyName(3, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(573));
            this.imlGridMenu.Images.SetKeyName(4, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(604));
            // 
            // pnlAmounts
            // 
            this.pnlAmounts.Controls.Add(this.tbAmount);
            this.pnlAmounts.Controls.Add(this.lblAmount);
            this.pnlAmounts.Controls.Add(this.tbVATAmount);
            this.pnlAmounts.Controls.Add(this.lblVATAmount);
            this.pnlAmounts.Controls.Add(this.tbAmountInVAT);
            this.pnlAmounts.Controls.Add(this.lblAmountInVAT);
            this.pnlAmounts.Dock = DockStyle.Top;
            this.pnlAmounts.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlAmounts.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlAmounts.Location = new Point(0, 50);
            this.pnlAmounts.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2185969);
            this.pnlAmounts.Size = new Size(563, 50);
            this.pnlAmounts.TabIndex = 0;
            // 
            // tbAmount
            // 
            this.tbAmount.BackColor = Color.White;
            this.tbAmount.DefaultValue = double.NaN;
            this.tbAmount.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmount.Location = new Point(11, 22);
            this.tbAmount.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418450);
            this.tbAmount.pAllowNegative = false;
            this.tbAmount.pColor = Color.White;
            this.tbAmount.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmount.pNegativeColor = Color.MistyRose;
            this.tbAmount.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmount.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbAmount.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmount.pText1 = "";
            this.tbAmount.pText2 = "";
            this.tbAmount.pText3 = "";
            this.tbAmount.pType = TEditType.etFloat;
            this.tbAmount.Size = new Size(142, 22);
            this.tbAmount.TabIndex = 0;
            this.tbAmount.TextAlign = HorizontalAlignment.Right;
            this.tbAmount.UseLocalDecimalPlaces = true;
            this.tbAmount.Value = null;
            this.tbAmount.Enter += new EventHandler(this.textBox_Enter);
            this.tbAmount.Leave += new EventHandler(this.tbAmount_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.Int1 = 0;
            this.lblAmount.Location = new Point(11, 3);
            this.lblAmount.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21877);
            this.lblAmount.pText1 = "";
            this.lblAmount.pText2 = "";
            this.lblAmount.pText3 = "";
            this.lblAmount.Size = new Size(137, 17);
            this.lblAmount.TabIndex = 151;
            this.lblAmount.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(415967);
            this.lblAmount.UseCompatibleTextRendering = true;
            // 
            // tbVATAmount
            // 
            this.tbVATAmount.BackColor = Color.White;
            this.tbVATAmount.DefaultValue = double.NaN;
            this.tbVATAmount.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbVATAmount.Location = new Point(158, 22);
            this.tbVATAmount.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418467);
            this.tbVATAmount.pAllowNegative = false;
            this.tbVATAmount.pColor = Color.White;
            this.tbVATAmount.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbVATAmount.pNegativeColor = Color.MistyRose;
            this.tbVATAmount.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbVATAmount.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbVATAmount.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbVATAmount.pText1 = "";
            this.tbVATAmount.pText2 = "";
            this.tbVATAmount.pText3 = "";
            this.tbVATAmount.pType = TEditType.etFloat;
            this.tbVATAmount.Size = new Size(142, 22);
            this.tbVATAmount.TabIndex = 1;
            this.tbVATAmount.TextAlign = HorizontalAlignment.Right;
            this.tbVATAmount.UseLocalDecimalPlaces = true;
            this.tbVATAmount.Value = null;
            this.tbVATAmount.Enter += new EventHandler(this.textBox_Enter);
            this.tbVATAmount.Leave += new EventHandler(this.tbVATAmount_Leave);
            // 
            // lblVATAmount
            // 
            this.lblVATAmount.Int1 = 0;
            this.lblVATAmount.Location = new Point(158, 3);
            this.lblVATAmount.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21803);
            this.lblVATAmount.pText1 = "";
            this.lblVATAmount.pText2 = "";
            this.lblVATAmount.pText3 = "";
            this.lblVATAmount.Size = new Size(137, 17);
            this.lblVATAmount.TabIndex = 155;
            this.lblVATAmount.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416170);
            this.lblVATAmount.UseCompatibleTextRendering = true;
            // 
            // tbAmountInVAT
            // 
            this.tbAmountInVAT.BackColor = Color.White;
            this.tbAmountInVAT.DefaultValue = double.NaN;
            this.tbAmountInVAT.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmountInVAT.Location = new Point(309, 22);
            this.tbAmountInVAT.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(418490);
            this.tbAmountInVAT.pAllowNegative = false;
            this.tbAmountInVAT.pColor = Color.White;
            this.tbAmountInVAT.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmountInVAT.pNegativeColor = Color.MistyRose;
            this.tbAmountInVAT.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmountInVAT.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbAmountInVAT.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbAmountInVAT.pText1 = "";
            this.tbAmountInVAT.pText2 = "";
            this.tbAmountInVAT.pText3 = "";
            this.tbAmountInVAT.pType = TEditType.etFloat;
            this.tbAmountInVAT.Size = new Size(142, 22);
            this.tbAmountInVAT.TabIndex = 2;
            this.tbAmountInVAT.TextAlign = HorizontalAlignment.Right;
            this.tbAmountInVAT.UseLocalDecimalPlaces = true;
            this.tbAmountInVAT.Value = null;
            this.tbAmountInVAT.Enter += new EventHandler(this.textBox_Enter);
            this.tbAmountInVAT.Leave += new EventHandler(this.tbAmountInVAT_Leave);
            // 
            // lblAmountInVAT
            // 
            this.lblAmountInVAT.Int1 = 0;
            this.lblAmountInVAT.Location = new Point(309, 3);
            this.lblAmountInVAT.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12671);
            this.lblAmountInVAT.pText1 = "";
            this.lblAmountInVAT.pText2 = "";
            this.lblAmountInVAT.pText3 = "";
            this.lblAmountInVAT.Size = new Size(137, 17);
            this.lblAmountInVAT.TabIndex = 159;
            this.lblAmountInVAT.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(416195);
            this.lblAmountInVAT.UseCompatibleTextRendering = true;
            // 
            // pnlUnitData
            // 
            this.pnlUnitData.Controls.Add(this.lblUM);
            this.pnlUnitData.Controls.Add(this.tlpUnitCosts);
            this.pnlUnitData.Controls.Add(this.tbQuant);
            this.pnlUnitData.Controls.Add(this.lblQuant);
            this.pnlUnitData.Controls.Add(this.lblUMCaption);
            this.pnlUnitData.Dock = DockStyle.Top;
            this.pnlUnitData.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlUnitData.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlUnitData.Location = new Point(0, 0);
            this.pnlUnitData.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2185990);
            this.pnlUnitData.Size = new Size(563, 50);
            this.pnlUnitData.TabIndex = 0;
            // 
            // lblUM
            // 
            this.lblUM.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F, FontStyle.Bold);
            this.lblUM.Int1 = 0;
            this.lblUM.Location = new Point(141, 27);
            this.lblUM.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2383744);
            this.lblUM.pText1 = "";
            this.lblUM.pText2 = "";
            this.lblUM.pText3 = "";
            this.lblUM.Size = new Size(120, 17);
            this.lblUM.TabIndex = 148;
            this.lblUM.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246327);
            this.lblUM.UseCompatibleTextRendering = true;
            // 
            // tlpUnitCosts
            // 
            this.tlpUnitCosts.ColumnCount = 2;
            this.tlpUnitCosts.ColumnStyles.Add(new ColumnStyle());
            this.tlpUnitCosts.ColumnStyles.Add(new ColumnStyle());
            this.tlpUnitCosts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpUnitCosts.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpUnitCosts.Controls.Add(this.pnlUnitCost, 0, 0);
            this.tlpUnitCosts.Controls.Add(this.pnlUnitCostInVAT, 1, 0);
            this.tlpUnitCosts.Dock = DockStyle.Right;
            this.tlpUnitCosts.Location = new Point(268, 0);
            this.tlpUnitCosts.Margin = new Padding(0);
            this.tlpUnitCosts.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(21569);
            this.tlpUnitCosts.RowCount = 1;
            this.tlpUnitCosts.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpUnitCosts.Size = new Size(295, 50);
            this.tlpUnitCosts.TabIndex = 147;
            // 
            // pnlUnitCost
            // 
            this.pnlUnitCost.Controls.Add(this.tbUnitCost);
            this.pnlUnitCost.Controls.Add(this.lblUnitCost);
            this.pnlUnitCost.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlUnitCost.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlUnitCost.Location = new Point(0, 0);
            this.pnlUnitCost.Margin = new Padding(0);
            this.pnlUnitCost.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2186013);
            this.pnlUnitCost.Size = new Size(146, 50);
            this.pnlUnitCost.TabIndex = 0;
            // 
            // tbUnitCost
            // 
            this.tbUnitCost.BackColor = Color.White;
            this.tbUnitCost.DefaultValue = double.NaN;
            this.tbUnitCost.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCost.Location = new Point(3, 24);
            this.tbUnitCost.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2186024);
            this.tbUnitCost.pAllowNegative = false;
            this.tbUnitCost.pColor = Color.White;
            this.tbUnitCost.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCost.pNegativeColor = Color.MistyRose;
            this.tbUnitCost.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCost.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbUnitCost.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCost.pText1 = "";
            this.tbUnitCost.pText2 = "";
            this.tbUnitCost.pText3 = "";
            this.tbUnitCost.pType = TEditType.etFloat;
            this.tbUnitCost.Size = new Size(135, 22);
            this.tbUnitCost.TabIndex = 0;
            this.tbUnitCost.TextAlign = HorizontalAlignment.Right;
            this.tbUnitCost.UseLocalDecimalPlaces = true;
            this.tbUnitCost.Value = null;
            this.tbUnitCost.Enter += new EventHandler(this.textBox_Enter);
            this.tbUnitCost.Leave += new EventHandler(this.tbUnitCost_Leave);
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.Int1 = 0;
            this.lblUnitCost.Location = new Point(3, 4);
            this.lblUnitCost.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13470);
            this.lblUnitCost.pText1 = "";
            this.lblUnitCost.pText2 = "";
            this.lblUnitCost.pText3 = "";
            this.lblUnitCost.Size = new Size(130, 17);
            this.lblUnitCost.TabIndex = 147;
            this.lblUnitCost.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2186045);
            this.lblUnitCost.UseCompatibleTextRendering = true;
            // 
            // pnlUnitCostInVAT
            // 
            this.pnlUnitCostInVAT.Controls.Add(this.tbUnitCostInVAT);
            this.pnlUnitCostInVAT.Controls.Add(this.lblUnitCostInVAT);
            this.pnlUnitCostInVAT.GradientEndColor = Color.FromArgb(176, 201, 255);
            this.pnlUnitCostInVAT.GradientStartColor = Color.FromArgb(210, 230, 255);
            this.pnlUnitCostInVAT.Location = new Point(146, 0);
            this.pnlUnitCostInVAT.Margin = new Padding(0);
            this.pnlUnitCostInVAT.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2186068);
            this.pnlUnitCostInVAT.Size = new Size(146, 50);
            this.pnlUnitCostInVAT.TabIndex = 1;
            // 
            // tbUnitCostInVAT
            // 
            this.tbUnitCostInVAT.BackColor = Color.White;
            this.tbUnitCostInVAT.DefaultValue = double.NaN;
            this.tbUnitCostInVAT.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCostInVAT.Location = new Point(3, 24);
            this.tbUnitCostInVAT.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2186081);
            this.tbUnitCostInVAT.pAllowNegative = false;
            this.tbUnitCostInVAT.pColor = Color.White;
            this.tbUnitCostInVAT.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCostInVAT.pNegativeColor = Color.MistyRose;
            this.tbUnitCostInVAT.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCostInVAT.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbUnitCostInVAT.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbUnitCostInVAT.pText1 = "";
            this.tbUnitCostInVAT.pText2 = "";
            this.tbUnitCostInVAT.pText3 = "";
            this.tbUnitCostInVAT.pType = TEditType.etFloat;
            this.tbUnitCostInVAT.Size = new Size(135, 22);
            this.tbUnitCostInVAT.TabIndex = 0;
            this.tbUnitCostInVAT.TextAlign = HorizontalAlignment.Right;
            this.tbUnitCostInVAT.UseLocalDecimalPlaces = true;
            this.tbUnitCostInVAT.Value = null;
            this.tbUnitCostInVAT.Enter += new EventHandler(this.textBox_Enter);
            this.tbUnitCostInVAT.Leave += new EventHandler(this.tbUnitCostInVAT_Leave);
            // 
            // lblUnitCostInVAT
            // 
            this.lblUnitCostInVAT.Int1 = 0;
            this.lblUnitCostInVAT.Location = new Point(3, 4);
            this.lblUnitCostInVAT.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73558);
            this.lblUnitCostInVAT.pText1 = "";
            this.lblUnitCostInVAT.pText2 = "";
            this.lblUnitCostInVAT.pText3 = "";
            this.lblUnitCostInVAT.Size = new Size(130, 17);
            this.lblUnitCostInVAT.TabIndex = 147;
            this.lblUnitCostInVAT.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2186112);
            this.lblUnitCostInVAT.UseCompatibleTextRendering = true;
            // 
            // tbQuant
            // 
            this.tbQuant.BackColor = Color.White;
            this.tbQuant.DefaultValue = double.NaN;
            this.tbQuant.Font = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbQuant.Location = new Point(11, 24);
            this.tbQuant.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(978791);
            this.tbQuant.pAllowNegative = false;
            this.tbQuant.pColor = Color.White;
            this.tbQuant.pFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbQuant.pNegativeColor = Color.MistyRose;
            this.tbQuant.pNegativeFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbQuant.pReadOnlyColor = Color.FromArgb(236, 233, 216);
            this.tbQuant.pReadOnlyFont = new Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
            this.tbQuant.pText1 = "";
            this.tbQuant.pText2 = "";
            this.tbQuant.pText3 = "";
            this.tbQuant.pType = TEditType.etFloat;
            this.tbQuant.Size = new Size(124, 22);
            this.tbQuant.TabIndex = 0;
            this.tbQuant.TextAlign = HorizontalAlignment.Right;
            this.tbQuant.UseLocalDecimalPlaces = true;
            this.tbQuant.Value = null;
            this.tbQuant.TextChanged += new EventHandler(this.tbQuant_TextChanged);
            this.tbQuant.Enter += new EventHandler(this.textBox_Enter);
            this.tbQuant.Leave += new EventHandler(this.tbQuant_Leave);
            // 
            // lblQuant
            // 
            this.lblQuant.Int1 = 0;
            this.lblQuant.Location = new Point(11, 4);
            this.lblQuant.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12865);
            this.lblQuant.pText1 = "";
            this.lblQuant.pText2 = "";
            this.lblQuant.pText3 = "";
            this.lblQuant.Size = new Size(119, 17);
            this.lblQuant.TabIndex = 143;
            this.lblQuant.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(267737);
            this.lblQuant.UseCompatibleTextRendering = true;
            // 
            // lblUMCaption
            // 
            this.lblUMCaption.Int1 = 0;
            this.lblUMCaption.Location = new Point(141, 4);
            this.lblUMCaption.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(13168);
            this.lblUMCaption.pText1 = "";
            this.lblUMCaption.pText2 = "";
            this.lblUMCaption.pText3 = "";
            this.lblUMCaption.Size = new Size(120, 17);
            this.lblUMCaption.TabIndex = 146;
            this.lblUMCaption.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246327);
            this.lblUMCaption.UseCompatibleTextRendering = true;
            // 
            // cbxWorkNumber
            // 
            this.cbxWorkNumber.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbxWorkNumber.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbxWorkNumber.columnNames = (StringCollection)resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303121));
            this.cbxWorkNumber.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbxWorkNumber.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxWorkNumber.FormattingEnabled = true;
            this.cbxWorkNumber.Location = new Point(11, 128);
            this.cbxWorkNumber.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303172);
            this.cbxWorkNumber.Size = new Size(253, 23);
            this.cbxWorkNumber.TabIndex = 169;
            // 
            // btnAddWorkNumber
            // 
            this.btnAddWorkNumber.BackColor = Color.Transparent;
            this.btnAddWorkNumber.BorderColor = Color.FromArgb(16, 149, 216);
            this.btnAddWorkNumber.Checked = false;
            this.btnAddWorkNumber.Down = false;
            this.btnAddWorkNumber.FlatAppearance.BorderSize = 0;
            this.btnAddWorkNumber.FlatAppearance.MouseDownBackColor = Color.FromArgb(158, 181, 228);
            this.btnAddWorkNumber.FlatAppearance.MouseOverBackColor = Color.FromArgb(198, 211, 239);
            this.btnAddWorkNumber.FlatStyle = FlatStyle.Flat;
            this.btnAddWorkNumber.ForeColor = Color.FromArgb(93, 65, 160);
            this.btnAddWorkNumber.FormNameToStart = "";
            this.btnAddWorkNumber.Image = Properties.Resources.document_add;
            this.btnAddWorkNumber.Location = new Point(272, 127);
            this.btnAddWorkNumber.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191571);
            this.btnAddWorkNumber.RightName = "";
            this.btnAddWorkNumber.Size = new Size(22, 22);
            this.btnAddWorkNumber.TabIndex = 171;
            this.btnAddWorkNumber.TabStop = false;
            this.btnAddWorkNumber.UseVisualStyleBackColor = false;
            this.btnAddWorkNumber.Click += new EventHandler(this.btnAddWorkNumber_Click);
            // 
            // lblWorkNumber
            // 
            this.lblWorkNumber.Int1 = 0;
            this.lblWorkNumber.Location = new Point(11, 108);
            this.lblWorkNumber.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(73524);
            this.lblWorkNumber.pText1 = "";
            this.lblWorkNumber.pText2 = "";
            this.lblWorkNumber.pText3 = "";
            this.lblWorkNumber.Size = new Size(253, 17);
            this.lblWorkNumber.TabIndex = 170;
            this.lblWorkNumber.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(303199);
            this.lblWorkNumber.UseCompatibleTextRendering = true;
            // 
            // dlgSalesLineEditQuick
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(563, 192);
            this.ControlBox = true;
            this.Controls.Add(this.cbxWorkNumber);
            this.Controls.Add(this.btnAddWorkNumber);
            this.Controls.Add(this.lblWorkNumber);
            this.Controls.Add(this.pnlAmounts);
            this.Controls.Add(this.pnlUnitData);
            this.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2383755);
            this.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2382289);
            this.Load += new EventHandler(this.dlgSalesLineEditQuick_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pnlUnitData, 0);
            this.Controls.SetChildIndex(this.pnlAmounts, 0);
            this.Controls.SetChildIndex(this.lblWorkNumber, 0);
            this.Controls.SetChildIndex(this.btnAddWorkNumber, 0);
            this.Controls.SetChildIndex(this.cbxWorkNumber, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pnlAmounts.ResumeLayout(false);
            this.pnlAmounts.PerformLayout();
            this.pnlUnitData.ResumeLayout(false);
            this.pnlUnitData.PerformLayout();
            this.tlpUnitCosts.ResumeLayout(false);
            this.pnlUnitCost.ResumeLayout(false);
            this.pnlUnitCost.PerformLayout();
            this.pnlUnitCostInVAT.ResumeLayout(false);
            this.pnlUnitCostInVAT.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
