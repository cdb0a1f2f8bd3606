/*
 * A dialog collects a description, unit of measure, quantity and price for one line and hands them
 * back through public fields. The constructor fills the unit combo from a data set. After OK,
 * btnOK_Click copies the parsed values into UM_ID, Desc, Quant and Price, falling back to -1 or
 * double.MinValue when parsing fails. A caller may set TotalAmount first so that typing a quantity
 * fills in the price.
 */
namespace ima
{
    #region

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using pComponents;

    using Repository;

    using Utils;

    #endregion

    /// <summary>
    /// Dialog for editing a sales contraction line.
    /// </summary>
    public class dlgSalesContractionEdit : dlgBase
    {
        public pTextBox tbDesc;

        public pComboBox cbxUnitOfMeasure;

        public pTextBox tbQuantity;

        public pTextBox tbPrice;

        private pLabel lblDesc;

        private pLabel lblUnitOfMeasure;

        private pLabel lblQuantity;

        private pLabel lblPrice;

        /// <summary>
        /// Stays -1 when no unit is picked or SelectedValue is not an int.
        /// </summary>
        public int UM_ID = -1;

        public string Desc = "";

        /// <summary>
        /// double.MinValue marks a quantity that was blank or not a number; Price uses the same
        /// marker.
        /// </summary>
        public double Quant = double.MinValue;

        public double Price = double.MinValue;

        /// <summary>
        /// Assigned only by the caller; if left at 0, any nonzero quantity sets the price to 0.
        /// </summary>
        public double TotalAmount = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public dlgSalesContractionEdit()
        {
            InitializeComponent();

            Functions.FillCombo(cbxUnitOfMeasure, "UnitOfMeasure", "UM_Desc", Functions.GetUnitOfMeasureDS().dataSet, false, true);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSalesContractionEdit));
            this.lblDesc = new pLabel();
            this.tbDesc = new pTextBox();
            this.lblUnitOfMeasure = new pLabel();
            this.cbxUnitOfMeasure = new pComboBox();
            this.lblQuantity = new pLabel();
            this.tbQuantity = new pTextBox();
            this.tbPrice = new pTextBox();
            this.lblPrice = new pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.Location = new System.Drawing.Point(0, 121);
            this.pPanel1.Size = new System.Drawing.Size(420, 36);
            this.pPanel1.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.pPanel3.Location = new System.Drawing.Point(220, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "");
            this.imlGridMenu.Images.SetKeyName(1, "");
            this.imlGridMenu.Images.SetKeyName(2, "");
            this.imlGridMenu.Images.SetKeyName(3, "");
            this.imlGridMenu.Images.SetKeyName(4, "");
            this.lblDesc.Int1 = 0;
            this.lblDesc.Location = new System.Drawing.Point(12, 9);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.pText1 = "";
            this.lblDesc.pText2 = "";
            this.lblDesc.pText3 = "";
            this.lblDesc.Size = new System.Drawing.Size(153, 16);
            this.lblDesc.TabIndex = 1;
            this.lblDesc.Text = "Sales Contraction Desciption";
            this.lblDesc.UseCompatibleTextRendering = true;
            this.tbDesc.BackColor = System.Drawing.Color.White;
            this.tbDesc.DefaultValue = ((System.Double)(Double.NaN));
            this.tbDesc.Font = new System.Drawing.Font("Arial", 9F);
            this.tbDesc.Location = new System.Drawing.Point(12, 28);
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.pColor = System.Drawing.Color.White;
            this.tbDesc.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbDesc.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbDesc.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbDesc.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbDesc.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbDesc.pText1 = "";
            this.tbDesc.pText2 = "";
            this.tbDesc.pText3 = "";
            this.tbDesc.pType = TEditType.etText;
            this.tbDesc.Size = new System.Drawing.Size(388, 22);
            this.tbDesc.TabIndex = 0;
            this.tbDesc.Value = "";
            this.lblUnitOfMeasure.Int1 = 0;
            this.lblUnitOfMeasure.Location = new System.Drawing.Point(12, 65);
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            this.lblUnitOfMeasure.pText1 = "";
            this.lblUnitOfMeasure.pText2 = "";
            this.lblUnitOfMeasure.pText3 = "";
            this.lblUnitOfMeasure.Size = new System.Drawing.Size(121, 16);
            this.lblUnitOfMeasure.TabIndex = 3;
            this.lblUnitOfMeasure.Text = "Unit of Measure";
            this.lblUnitOfMeasure.UseCompatibleTextRendering = true;
            this.cbxUnitOfMeasure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbxUnitOfMeasure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnitOfMeasure.FormattingEnabled = true;
            this.cbxUnitOfMeasure.Location = new System.Drawing.Point(12, 84);
            this.cbxUnitOfMeasure.Name = "cbxUnitOfMeasure";
            this.cbxUnitOfMeasure.SearchValueResetInterval = ((double)(2000));
            this.cbxUnitOfMeasure.Size = new System.Drawing.Size(121, 22);
            this.cbxUnitOfMeasure.TabIndex = 1;
            this.cbxUnitOfMeasure.TranslateIt = false;
            this.lblQuantity.Int1 = 0;
            this.lblQuantity.Location = new System.Drawing.Point(145, 65);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.pText1 = "";
            this.lblQuantity.pText2 = "";
            this.lblQuantity.pText3 = "";
            this.lblQuantity.Size = new System.Drawing.Size(121, 16);
            this.lblQuantity.TabIndex = 5;
            this.lblQuantity.Text = "Quantity";
            this.lblQuantity.UseCompatibleTextRendering = true;
            this.tbQuantity.BackColor = System.Drawing.Color.White;
            this.tbQuantity.DefaultValue = ((System.Double)(Double.NaN));
            this.tbQuantity.Font = new System.Drawing.Font("Arial", 9F);
            this.tbQuantity.Location = new System.Drawing.Point(145, 84);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.pColor = System.Drawing.Color.White;
            this.tbQuantity.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbQuantity.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbQuantity.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbQuantity.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbQuantity.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbQuantity.pText1 = "";
            this.tbQuantity.pText2 = "";
            this.tbQuantity.pText3 = "";
            this.tbQuantity.pType = TEditType.etFloat;
            this.tbQuantity.Size = new System.Drawing.Size(121, 22);
            this.tbQuantity.TabIndex = 2;
            this.tbQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbQuantity.Value = null;
            this.tbQuantity.TextChanged += new System.EventHandler(this.tbQuantity_TextChanged);
            this.tbPrice.BackColor = System.Drawing.Color.White;
            this.tbPrice.DefaultValue = ((System.Double)(Double.NaN));
            this.tbPrice.Font = new System.Drawing.Font("Arial", 9F);
            this.tbPrice.Location = new System.Drawing.Point(279, 84);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.pColor = System.Drawing.Color.White;
            this.tbPrice.pFont = new System.Drawing.Font("Arial", 9F);
            this.tbPrice.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPrice.pNegativeFont = new System.Drawing.Font("Arial", 9F);
            this.tbPrice.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPrice.pReadOnlyFont = new System.Drawing.Font("Arial", 9F);
            this.tbPrice.pText1 = "";
            this.tbPrice.pText2 = "";
            this.tbPrice.pText3 = "";
            this.tbPrice.pType = TEditType.etFloat;
            this.tbPrice.Size = new System.Drawing.Size(121, 22);
            this.tbPrice.TabIndex = 3;
            this.tbPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPrice.Value = null;
            this.lblPrice.Int1 = 0;
            this.lblPrice.Location = new System.Drawing.Point(279, 65);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.pText1 = "";
            this.lblPrice.pText2 = "";
            this.lblPrice.pText3 = "";
            this.lblPrice.Size = new System.Drawing.Size(121, 16);
            this.lblPrice.TabIndex = 7;
            this.lblPrice.Text = "Price";
            this.lblPrice.UseCompatibleTextRendering = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 157);
            this.ControlBox = true;
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.tbQuantity);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.cbxUnitOfMeasure);
            this.Controls.Add(this.lblUnitOfMeasure);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.tbDesc);
            this.Name = "dlgSalesContractionEdit";
            this.Text = "Sales Contraction";
            this.Controls.SetChildIndex(this.tbDesc, 0);
            this.Controls.SetChildIndex(this.lblDesc, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.lblUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.cbxUnitOfMeasure, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.tbQuantity, 0);
            this.Controls.SetChildIndex(this.lblPrice, 0);
            this.Controls.SetChildIndex(this.tbPrice, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Leaving DialogResult unset keeps the dialog open so the user can type a description.
            if (tbDesc.Text == "")
            {
                DialogResult res = gf.pMessage("Please Enter Description...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                tbDesc.Focus();
            }
            else
            {
                try
                {
                    // Unboxing throws when SelectedValue is null or not an int, so the catch falls
                    // back to -1.
                    this.UM_ID = (int)cbxUnitOfMeasure.SelectedValue;
                }
                catch
                {
                    this.UM_ID = -1;
                }
                this.Desc = tbDesc.Text;
                try
                {
                    this.Quant = Convert.ToDouble(this.tbQuantity.Text);
                }
                catch
                {
                    this.Quant = double.MinValue;
                }
                try
                {
                    this.Price = Convert.ToDouble(this.tbPrice.Text);
                }
                catch
                {
                    this.Price = double.MinValue;
                }
                // Setting DialogResult closes a modal dialog and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void tbQuantity_TextChanged(object sender, EventArgs e)
        {
            double qty = 0;
            try
            {
                qty = Convert.ToDouble(tbQuantity.Text);
                // A zero quantity is skipped so there is no division by zero, and text that does
                // not parse leaves the price unchanged. For example, TotalAmount 100 with quantity
                // 4 gives a price of 25.
                if (qty != 0)
                {
                    tbPrice.Text = Functions.MakeDouble(this.TotalAmount / qty);
                }
            }
            catch
            {
            }
        }
    }
}
