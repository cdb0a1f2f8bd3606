/*
 * Builds the stock report filter panel: combo boxes for warehouse, stock type and partner, four
 * check boxes, a text field, a search button and their labels, placed at fixed positions. Every
 * input control's change, click or key event is wired to a handler in the other part of the class.
 * At start the search button is hidden, the closed-items box is disabled and the last check box is
 * ticked.
 */
namespace ima
{
  partial class ucRepStockFilter
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container is touched only when disposing is true, i.e. on an explicit
      // Dispose rather than from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Always called, so the base control releases its own resources whether or not managed
      // cleanup ran.
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
		this.pLabel3 = new pComponents.pLabel();
		this.cbxPartner = new pComponents.pComboBox();
		this.cbxStockType = new pComponents.pComboBox();
		this.pLabel1 = new pComponents.pLabel();
		this.chbDisplayClosedItems = new pComponents.pCheckBox();
		this.btnSearch = new pComponents.pButton();
		this.pLabel2 = new pComponents.pLabel();
		this.tbFilter = new pComponents.pTextBox();
		this.chbDisplayZeroQuant = new pComponents.pCheckBox();
		this.pLabel4 = new pComponents.pLabel();
		this.cbxWarehouse = new pComponents.pComboBox();
		this.chbShowFillableColumn = new pComponents.pCheckBox();
		this.chbShowAmounts = new pComponents.pCheckBox();
		this.chbShowPrintedAtFromUcFilter = new pComponents.pCheckBox();
		this.SuspendLayout();
		// 
		// pLabel3
		// 
		this.pLabel3.Int1 = 0;
		this.pLabel3.Location = new System.Drawing.Point(10, 94);
		this.pLabel3.Name = "pLabel3";
		this.pLabel3.pText1 = "";
		this.pLabel3.pText2 = "";
		this.pLabel3.pText3 = "";
		this.pLabel3.Size = new System.Drawing.Size(148, 17);
		this.pLabel3.TabIndex = 125;
		this.pLabel3.Text = "Partner";
		this.pLabel3.UseCompatibleTextRendering = true;
		// 
		// cbxPartner
		// 
		this.cbxPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
		this.cbxPartner.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
		this.cbxPartner.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbxPartner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbxPartner.FormattingEnabled = true;
		this.cbxPartner.Location = new System.Drawing.Point(10, 114);
		this.cbxPartner.Name = "cbxPartner";
		this.cbxPartner.SearchValueResetInterval = 2000;
		this.cbxPartner.Size = new System.Drawing.Size(194, 21);
		this.cbxPartner.TabIndex = 2;
		this.cbxPartner.TranslateIt = false;
		this.cbxPartner.SelectedValueChanged += new System.EventHandler(this.cbxPartner_SelectedValueChanged);
		// 
		// cbxStockType
		// 
		this.cbxStockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbxStockType.FormattingEnabled = true;
		this.cbxStockType.Location = new System.Drawing.Point(10, 70);
		this.cbxStockType.Name = "cbxStockType";
		this.cbxStockType.SearchValueResetInterval = 2000;
		this.cbxStockType.Size = new System.Drawing.Size(148, 21);
		this.cbxStockType.TabIndex = 1;
		this.cbxStockType.TranslateIt = false;
		this.cbxStockType.SelectedIndexChanged += new System.EventHandler(this.cbxStockType_SelectedIndexChanged);
		// 
		// pLabel1
		// 
		this.pLabel1.Int1 = 0;
		this.pLabel1.Location = new System.Drawing.Point(10, 51);
		this.pLabel1.Name = "pLabel1";
		this.pLabel1.pText1 = "";
		this.pLabel1.pText2 = "";
		this.pLabel1.pText3 = "";
		this.pLabel1.Size = new System.Drawing.Size(160, 17);
		this.pLabel1.TabIndex = 122;
		this.pLabel1.Text = "Vrsta zaloge";
		this.pLabel1.UseCompatibleTextRendering = true;
		// 
		// chbDisplayClosedItems
		// 
		this.chbDisplayClosedItems.AutoSize = true;
		this.chbDisplayClosedItems.Enabled = false;
		this.chbDisplayClosedItems.Location = new System.Drawing.Point(10, 169);
		this.chbDisplayClosedItems.Name = "chbDisplayClosedItems";
		this.chbDisplayClosedItems.Size = new System.Drawing.Size(126, 18);
		this.chbDisplayClosedItems.TabIndex = 4;
		this.chbDisplayClosedItems.Text = "Prikaži zaprte artikle";
		this.chbDisplayClosedItems.UseCompatibleTextRendering = true;
		this.chbDisplayClosedItems.UseVisualStyleBackColor = true;
		this.chbDisplayClosedItems.CheckedChanged += new System.EventHandler(this.chbDisplayClosedItems_CheckedChanged);
		// 
		// btnSearch
		// 
		this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.btnSearch.ForeColor = System.Drawing.Color.DimGray;
		this.btnSearch.Image = global::ima.Properties.Resources.document_view;
		this.btnSearch.Location = new System.Drawing.Point(127, 190);
		this.btnSearch.Name = "btnSearch";
		this.btnSearch.Size = new System.Drawing.Size(77, 24);
		this.btnSearch.TabIndex = 6;
		this.btnSearch.Text = "Išči";
		this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.btnSearch.UseVisualStyleBackColor = true;
		this.btnSearch.Visible = false;
		this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
		// 
		// pLabel2
		// 
		this.pLabel2.Int1 = 0;
		this.pLabel2.Location = new System.Drawing.Point(10, 197);
		this.pLabel2.Name = "pLabel2";
		this.pLabel2.pText1 = "";
		this.pLabel2.pText2 = "";
		this.pLabel2.pText3 = "";
		this.pLabel2.Size = new System.Drawing.Size(168, 17);
		this.pLabel2.TabIndex = 119;
		this.pLabel2.Text = "Šifra, naziv, ARP";
		this.pLabel2.UseCompatibleTextRendering = true;
		// 
		// tbFilter
		// 
		this.tbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.tbFilter.BackColor = System.Drawing.Color.White;
		this.tbFilter.DefaultValue = ((double)(double.NaN));
		this.tbFilter.Font = new System.Drawing.Font("Tahoma", 9F);
		this.tbFilter.Location = new System.Drawing.Point(10, 217);
		this.tbFilter.Name = "tbFilter";
		this.tbFilter.pColor = System.Drawing.Color.White;
		this.tbFilter.pFont = new System.Drawing.Font("Tahoma", 9F);
		this.tbFilter.pNegativeColor = System.Drawing.Color.MistyRose;
		this.tbFilter.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
		this.tbFilter.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
		this.tbFilter.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
		this.tbFilter.pText1 = "";
		this.tbFilter.pText2 = "";
		this.tbFilter.pText3 = "";
		this.tbFilter.pType = TEditType.etText;
		this.tbFilter.Size = new System.Drawing.Size(194, 22);
		this.tbFilter.TabIndex = 5;
		this.tbFilter.Value = "";
		this.tbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbFilter_KeyDown);
		// 
		// chbDisplayZeroQuant
		// 
		this.chbDisplayZeroQuant.AutoSize = true;
		this.chbDisplayZeroQuant.Location = new System.Drawing.Point(10, 145);
		this.chbDisplayZeroQuant.Name = "chbDisplayZeroQuant";
		this.chbDisplayZeroQuant.Size = new System.Drawing.Size(158, 17);
		this.chbDisplayZeroQuant.TabIndex = 3;
		this.chbDisplayZeroQuant.Text = "Prikaži prazne zaloge";
		this.chbDisplayZeroQuant.UseVisualStyleBackColor = true;
		this.chbDisplayZeroQuant.CheckedChanged += new System.EventHandler(this.chbZeroQuant_CheckedChanged);
		// 
		// pLabel4
		// 
		this.pLabel4.Int1 = 0;
		this.pLabel4.Location = new System.Drawing.Point(10, 2);
		this.pLabel4.Name = "pLabel4";
		this.pLabel4.pText1 = "";
		this.pLabel4.pText2 = "";
		this.pLabel4.pText3 = "";
		this.pLabel4.Size = new System.Drawing.Size(205, 17);
		this.pLabel4.TabIndex = 116;
		this.pLabel4.Text = "Skladišče";
		this.pLabel4.UseCompatibleTextRendering = true;
		// 
		// cbxWarehouse
		// 
		this.cbxWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
		this.cbxWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
		this.cbxWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbxWarehouse.FormattingEnabled = true;
		this.cbxWarehouse.Location = new System.Drawing.Point(10, 21);
		this.cbxWarehouse.Name = "cbxWarehouse";
		this.cbxWarehouse.SearchValueResetInterval = 2000;
		this.cbxWarehouse.Size = new System.Drawing.Size(194, 21);
		this.cbxWarehouse.TabIndex = 0;
		this.cbxWarehouse.TranslateIt = false;
		this.cbxWarehouse.SelectedValueChanged += new System.EventHandler(this.cbxWarehouse_SelectedValueChanged);
		// 
		// chbShowFillableColumn
		// 
		this.chbShowFillableColumn.AutoSize = true;
		this.chbShowFillableColumn.ForeColor = System.Drawing.Color.Gainsboro;
		this.chbShowFillableColumn.Location = new System.Drawing.Point(10, 279);
		this.chbShowFillableColumn.Name = "chbShowFillableColumn";
		this.chbShowFillableColumn.Size = new System.Drawing.Size(126, 18);
		this.chbShowFillableColumn.TabIndex = 8;
		this.chbShowFillableColumn.Text = "Prikaži max. dolivek";
		this.chbShowFillableColumn.UseCompatibleTextRendering = true;
		this.chbShowFillableColumn.UseVisualStyleBackColor = true;
		this.chbShowFillableColumn.CheckedChanged += new System.EventHandler(this.chbZeroQuant_CheckedChanged1);
		// 
		// chbShowAmounts
		// 
		this.chbShowAmounts.AutoSize = true;
		this.chbShowAmounts.ForeColor = System.Drawing.Color.Gainsboro;
		this.chbShowAmounts.Location = new System.Drawing.Point(10, 252);
		this.chbShowAmounts.Name = "chbShowAmounts";
		this.chbShowAmounts.Size = new System.Drawing.Size(96, 18);
		this.chbShowAmounts.TabIndex = 7;
		this.chbShowAmounts.Text = "Prikaži vrednosti";
		this.chbShowAmounts.UseCompatibleTextRendering = true;
		this.chbShowAmounts.UseVisualStyleBackColor = true;
		this.chbShowAmounts.CheckedChanged += new System.EventHandler(this.chbShowAmounts_CheckedChanged);
		// 
		// chbShowPrintedAtFromUcFilter
		// 
		this.chbShowPrintedAtFromUcFilter.AutoSize = true;
		this.chbShowPrintedAtFromUcFilter.Checked = true;
		this.chbShowPrintedAtFromUcFilter.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chbShowPrintedAtFromUcFilter.ForeColor = System.Drawing.Color.Gainsboro;
		this.chbShowPrintedAtFromUcFilter.Location = new System.Drawing.Point(10, 303);
		this.chbShowPrintedAtFromUcFilter.Name = "chbShowPrintedAtFromUcFilter";
		this.chbShowPrintedAtFromUcFilter.Size = new System.Drawing.Size(96, 17);
		this.chbShowPrintedAtFromUcFilter.TabIndex = 126;
		this.chbShowPrintedAtFromUcFilter.Text = "Tiskano";
		this.chbShowPrintedAtFromUcFilter.UseVisualStyleBackColor = true;
		this.chbShowPrintedAtFromUcFilter.CheckedChanged += new System.EventHandler(this.chbShowPrintedAtFromUcFilter_CheckedChanged);
		// 
		// ucRepStockFilter
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(132)))));
		this.Controls.Add(this.chbShowPrintedAtFromUcFilter);
		this.Controls.Add(this.chbShowFillableColumn);
		this.Controls.Add(this.chbShowAmounts);
		this.Controls.Add(this.pLabel3);
		this.Controls.Add(this.cbxPartner);
		this.Controls.Add(this.cbxStockType);
		this.Controls.Add(this.pLabel1);
		this.Controls.Add(this.chbDisplayClosedItems);
		this.Controls.Add(this.btnSearch);
		this.Controls.Add(this.pLabel2);
		this.Controls.Add(this.tbFilter);
		this.Controls.Add(this.chbDisplayZeroQuant);
		this.Controls.Add(this.pLabel4);
		this.Controls.Add(this.cbxWarehouse);
		this.ForeColor = System.Drawing.Color.Gainsboro;
		this.MinimumSize = new System.Drawing.Size(212, 301);
		this.Name = "ucRepStockFilter";
		this.Size = new System.Drawing.Size(212, 329);
		this.ResumeLayout(false);
		this.PerformLayout();

    }

    #endregion
    /// <summary>
    /// Labels stay private because nothing outside the layout changes them.
    /// </summary>
    private pComponents.pLabel pLabel4;
    private pComponents.pLabel pLabel1;
    private pComponents.pLabel pLabel2;
    private pComponents.pLabel pLabel3;
    /// <summary>
    /// Input controls are public so host forms can read and set the filter state directly.
    /// </summary>
    public pComponents.pComboBox cbxPartner;
  	public pComponents.pComboBox cbxStockType;
  	public pComponents.pCheckBox chbDisplayClosedItems;
  	public pComponents.pButton btnSearch;
  	public pComponents.pTextBox tbFilter;
  	public pComponents.pCheckBox chbDisplayZeroQuant;
  	public pComponents.pComboBox cbxWarehouse;
	public pComponents.pCheckBox chbShowFillableColumn;
	public pComponents.pCheckBox chbShowAmounts;
	public pComponents.pCheckBox chbShowPrintedAtFromUcFilter;
  }
}
