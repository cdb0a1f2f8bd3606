using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FastReport;
using DatabaseUtils;
using Utils;
using Utils.Definitions;
using pCommon;
using pComponents;
using global::System.ComponentModel;
using AxSCANNERLib;


namespace ima.HotelEvents
{
  public class dlgHotelEventTemplateTextEdit : Repository.dlgBase
  {
    private pPanel pPanel2;
    private pPanel pPanel11;
    private pTabControl pTabControl1;
    private TabPage pTabPage2;
    private pPanel pPanel7;
    private pTableLayoutPanel pTableLayoutPanel1;
    private pPanel pPanel4;
    private UserControls.ucPrintDocsEditor printDocsEditor1;
    private pPanel pPanel15;
    private pPanel pPanel5;
    private UserControls.ucPrintDocsEditor printDocsEditor2;
    private pPanel pPanel6;
    private TabPage pTabPage1;
    private pPanel pPanel8;
    private pTableLayoutPanel tableLayoutPanel2;
    private pPanel pPanel10;
    private UserControls.ucPrintDocsEditor printDocsEditor3;
    private pPanel pPanel9;
    private pPanel pPanel13;
    private UserControls.ucPrintDocsEditor printDocsEditor4;
    private pPanel pPanel14;
    private pCollapsePanel pCollapsePanel1;
    private pDBGridViewSpecial_Daltavo2 grd;

    #region Windows Form Designer generated code
    //Designer properties/methods
    private IContainer components = null;

    public dlgHotelEventTemplateTextEdit()
    {
      InitializeComponent();
      grd.Language = pLanguageClass.lngMain;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing & components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgHotelEventTemplateTextEdit));
      pPanel2 = new pPanel();
      pPanel11 = new pPanel();
      pTabControl1 = new pTabControl();
      pTabPage2 = new TabPage();
      pPanel7 = new pPanel();
      pTableLayoutPanel1 = new pTableLayoutPanel();
      pPanel4 = new pPanel();
      printDocsEditor1 = new UserControls.ucPrintDocsEditor();
      pPanel15 = new pPanel();
      pPanel5 = new pPanel();
      printDocsEditor2 = new UserControls.ucPrintDocsEditor();
      pPanel6 = new pPanel();
      pTabPage1 = new TabPage();
      pPanel8 = new pPanel();
      tableLayoutPanel2 = new pTableLayoutPanel();
      pPanel10 = new pPanel();
      printDocsEditor3 = new UserControls.ucPrintDocsEditor();
      pPanel9 = new pPanel();
      pPanel13 = new pPanel();
      printDocsEditor4 = new UserControls.ucPrintDocsEditor();
      pPanel14 = new pPanel();
      pCollapsePanel1 = new pCollapsePanel();
      grd = new pDBGridViewSpecial_Daltavo2();
      pPanel1.SuspendLayout();
      pPanel3.SuspendLayout();
      pPanel2.SuspendLayout();
      pPanel11.SuspendLayout();
      pTabControl1.SuspendLayout();
      pTabPage2.SuspendLayout();
      pPanel7.SuspendLayout();
      pTableLayoutPanel1.SuspendLayout();
      pPanel4.SuspendLayout();
      pPanel5.SuspendLayout();
      pTabPage1.SuspendLayout();
      pPanel8.SuspendLayout();
      tableLayoutPanel2.SuspendLayout();
      pPanel10.SuspendLayout();
      pPanel13.SuspendLayout();
      pCollapsePanel1.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)grd).BeginInit();
      SuspendLayout();
      // 
      // pPanel1
      // 
      pPanel1.GradientDirection = TGradientDirection.gdVerticalHalf;
      pPanel1.Location = new System.Drawing.Point(0, 586);
      pPanel1.Size = new System.Drawing.Size(876, 36);
      // 
      // btnOK
      // 
      btnOK.Click += btnOK_Click;
      // 
      // pPanel3
      // 
      pPanel3.GradientDirection = TGradientDirection.gdVerticalHalf;
      pPanel3.Location = new System.Drawing.Point(676, 1);
      // 
      // imlGridMenu
      // 
      imlGridMenu.ImageStream = (ImageListStreamer)resources.GetObject("imlGridMenu.ImageStream");
      imlGridMenu.Images.SetKeyName(0, "group.bmp");
      imlGridMenu.Images.SetKeyName(1, "hide.bmp");
      imlGridMenu.Images.SetKeyName(2, "changevis.bmp");
      imlGridMenu.Images.SetKeyName(3, "tocsv.ico");
      imlGridMenu.Images.SetKeyName(4, "toxls.ico");
      // 
      // pPanel2
      // 
      pPanel2.Controls.Add(pPanel11);
      pPanel2.Controls.Add(pCollapsePanel1);
      pPanel2.Dock = DockStyle.Fill;
      pPanel2.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel2.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel2.Location = new Point(0, 0);
      pPanel2.Name = "pPanel2";
      pPanel2.Size = new Size(876, 586);
      pPanel2.TabIndex = 3;
      // 
      // pPanel11
      // 
      pPanel11.Controls.Add(pTabControl1);
      pPanel11.Dock = DockStyle.Fill;
      pPanel11.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel11.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel11.Location = new Point(377, 0);
      pPanel11.Name = "pPanel11";
      pPanel11.Size = new Size(499, 586);
      pPanel11.TabIndex = 1;
      // 
      // pTabControl1
      // 
      pTabControl1.Controls.Add(pTabPage2);
      pTabControl1.Controls.Add(pTabPage1);
      pTabControl1.Dock = DockStyle.Fill;
      pTabControl1.Location = new Point(0, 0);
      pTabControl1.Name = "pPanel5";
      pTabControl1.SelectedIndex = 0;
      pTabControl1.Size = new Size(499, 586);
      pTabControl1.TabIndex = 4;
      // 
      // pTabPage2
      // 
      pTabPage2.Controls.Add(pPanel7);
      pTabPage2.Location = new Point(4, 24);
      pTabPage2.Name = "pTabPage2";
      pTabPage2.Padding = new Padding(3);
      pTabPage2.Size = new Size(491, 558);
      pTabPage2.TabIndex = 0;
      pTabPage2.Text = "ES";
      pTabPage2.UseVisualStyleBackColor = true;
      // 
      // pPanel7
      // 
      pPanel7.Controls.Add(pTableLayoutPanel1);
      pPanel7.Dock = DockStyle.Fill;
      pPanel7.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel7.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel7.Location = new Point(3, 3);
      pPanel7.Name = "pPanel7";
      pPanel7.Size = new Size(485, 552);
      pPanel7.TabIndex = 2;
      // 
      // pTableLayoutPanel1
      // 
      pTableLayoutPanel1.ColumnCount = 1;
      pTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      pTableLayoutPanel1.Controls.Add(pPanel4, 0, 0);
      pTableLayoutPanel1.Controls.Add(pPanel5, 0, 1);
      pTableLayoutPanel1.Dock = DockStyle.Fill;
      pTableLayoutPanel1.Location = new Point(0, 0);
      pTableLayoutPanel1.Name = "pTableLayoutPanel1";
      pTableLayoutPanel1.RowCount = 2;
      pTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      pTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      pTableLayoutPanel1.Size = new Size(485, 552);
      pTableLayoutPanel1.TabIndex = 0;
      //
      // pPanel4
      // 
      pPanel4.Controls.Add(printDocsEditor1);
      pPanel4.Controls.Add(pPanel15);
      pPanel4.Dock = DockStyle.Fill;
      pPanel4.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel4.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel4.Location = new Point(3, 3);
      pPanel4.Name = "pPanel4";
      pPanel4.Size = new Size(479, 270);
      pPanel4.TabIndex = 0;
      // 
      // printDocsEditor1
      // 
      printDocsEditor1.BackColor = Color.LightSteelBlue;
      printDocsEditor1.Dock = DockStyle.Fill;
      printDocsEditor1.Location = new Point(0, 7);
      printDocsEditor1.Name = "printDocsEditor1";
      printDocsEditor1.Padding = new Padding(1);
      printDocsEditor1.Rtf = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1036{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 " + "Tahoma;}{\\f1\\fnil\\fcharset0 Microsoft Sans Serif;}{\\f2\\fnil\\fcharset0 Tahoma;}}\r\n{" + "\\colortbl ;\\red0\\green0\\blue0;\\red255\\green255\\blue255;\\red171\\green194\\blue245;\\red208\\gree" + "n223\\blue255;}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17                                                      " + "                            \\par\r\n}\r\n";
      printDocsEditor1.SelectedText = "";
      printDocsEditor1.Size = new Size(479, 263);
      printDocsEditor1.TabIndex = 1;
      // 
      // pPanel15
      // 
      pPanel15.Dock = DockStyle.Top;
      pPanel15.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel15.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel15.Location = new Point(0, 0);
      pPanel15.Name = "pPanel15";
      pPanel15.Size = new Size(479, 7);
      pPanel15.TabIndex = 0;
      // 
      // pPanel5
      // 
      pPanel5.Controls.Add(printDocsEditor2);
      pPanel5.Controls.Add(pPanel6);
      pPanel5.Dock = DockStyle.Fill;
      pPanel5.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel5.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel5.Location = new Point(3, 279);
      pPanel5.Name = "pPanel5";
      pPanel5.Size = new Size(479, 270);
      pPanel5.TabIndex = 1;
      // 
      // printDocsEditor2
      // 
      printDocsEditor2.BackColor = Color.LightSteelBlue;
      printDocsEditor2.Dock = DockStyle.Fill;
      printDocsEditor2.Location = new Point(0, 7);
      printDocsEditor2.Name = "printDocsEditor2";
      printDocsEditor2.Padding = new Padding(1);
      printDocsEditor2.Rtf = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1036{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 " + "Tahoma;}{\\f1\\fnil\\fcharset0 Microsoft Sans Serif;}{\\f2\\fnil\\fcharset0 Tahoma;}}\r\n{" + "\\colortbl ;\\red0\\green0\\blue0;\\red255\\green255\\blue255;\\red171\\green194\\blue245;\\red208\\gree" + "n223\\blue255;}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17                                                      " + "                            \\par\r\n}\r\n";
      printDocsEditor2.SelectedText = "";
      printDocsEditor2.Size = new Size(479, 263);
      printDocsEditor2.TabIndex = 1;
      // 
      // pPanel6
      // 
      pPanel6.Dock = DockStyle.Top;
      pPanel6.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel6.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel6.Location = new Point(0, 0);
      pPanel6.Name = "pPanel6";
      pPanel6.Size = new Size(479, 7);
      pPanel6.TabIndex = 0;
      // 
      // pTabPage1
      // 
      pTabPage1.Controls.Add(pPanel8);
      pTabPage1.Location = new Point(4, 24);
      pTabPage1.Name = "pTabPage1";
      pTabPage1.Padding = new Padding(3);
      pTabPage1.Size = new Size(552, 548);
      pTabPage1.TabIndex = 1;
      pTabPage1.Text = "UK";
      pTabPage1.UseVisualStyleBackColor = true;
      // 
      // pPanel8
      // 
      pPanel8.Controls.Add(tableLayoutPanel2);
      pPanel8.Dock = DockStyle.Fill;
      pPanel8.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel8.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel8.Location = new Point(3, 3);
      pPanel8.Name = "pPanel8";
      pPanel8.Size = new Size(546, 542);
      pPanel8.TabIndex = 3;
      // 
      // tableLayoutPanel2
      // 
      tableLayoutPanel2.ColumnCount = 1;
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanel2.Controls.Add(pPanel10, 0, 0);
      tableLayoutPanel2.Controls.Add(pPanel13, 0, 1);
      tableLayoutPanel2.Dock = DockStyle.Fill;
      tableLayoutPanel2.Location = new Point(0, 0);
      tableLayoutPanel2.Name = "tableLayoutPanel2";
      tableLayoutPanel2.RowCount = 2;
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tableLayoutPanel2.Size = new Size(546, 542);
      tableLayoutPanel2.TabIndex = 0;
      // 
      // pPanel10
      // 
      pPanel10.Controls.Add(printDocsEditor3);
      pPanel10.Controls.Add(pPanel9);
      pPanel10.Dock = DockStyle.Fill;
      pPanel10.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel10.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel10.Location = new Point(3, 3);
      pPanel10.Name = "pPanel10";
      pPanel10.Size = new Size(540, 265);
      pPanel10.TabIndex = 0;
      // 
      // printDocsEditor3
      // 
      printDocsEditor3.BackColor = Color.LightSteelBlue;
      printDocsEditor3.Dock = DockStyle.Fill;
      printDocsEditor3.Location = new Point(0, 7);
      printDocsEditor3.Name = "printDocsEditor3";
      printDocsEditor3.Padding = new Padding(1);
      printDocsEditor3.Rtf = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1036{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 " + "Tahoma;}{\\f1\\fnil\\fcharset0 Microsoft Sans Serif;}{\\f2\\fnil\\fcharset0 Tahoma;}}\r\n{" + "\\colortbl ;\\red0\\green0\\blue0;\\red255\\green255\\blue255;\\red171\\green194\\blue245;\\red208\\gree" + "n223\\blue255;}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17                                                      " + "                            \\par\r\n}\r\n";
      printDocsEditor3.SelectedText = "";
      printDocsEditor3.Size = new Size(540, 258);
      printDocsEditor3.TabIndex = 1;
      // 
      // pPanel9
      // 
      pPanel9.Dock = DockStyle.Top;
      pPanel9.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel9.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel9.Location = new Point(0, 0);
      pPanel9.Name = "pPanel9";
      pPanel9.Size = new Size(540, 7);
      pPanel9.TabIndex = 0;
      // 
      // pPanel13
      // 
      pPanel13.Controls.Add(printDocsEditor4);
      pPanel13.Controls.Add(pPanel14);
      pPanel13.Dock = DockStyle.Fill;
      pPanel13.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel13.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel13.Location = new Point(3, 274);
      pPanel13.Name = "pPanel13";
      pPanel13.Size = new Size(540, 265);
      pPanel13.TabIndex = 1;
      // 
      // printDocsEditor4
      // 
      printDocsEditor4.BackColor = Color.LightSteelBlue;
      printDocsEditor4.Dock = DockStyle.Fill;
      printDocsEditor4.Location = new Point(0, 7);
      printDocsEditor4.Name = "printDocsEditor4";
      printDocsEditor4.Padding = new Padding(1);
      printDocsEditor4.Rtf = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang1036{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 " + "Tahoma;}{\\f1\\fnil\\fcharset0 Microsoft Sans Serif;}{\\f2\\fnil\\fcharset0 Tahoma;}}\r\n{" + "\\colortbl ;\\red0\\green0\\blue0;\\red255\\green255\\blue255;\\red171\\green194\\blue245;\\red208\\gree" + "n223\\blue255;}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17                                                      " + "                            \\par\r\n}\r\n";
      printDocsEditor4.SelectedText = "";
      printDocsEditor4.Size = new Size(540, 258);
      printDocsEditor4.TabIndex = 1;
      // 
      // pPanel14
      // 
      pPanel14.Dock = DockStyle.Top;
      pPanel14.GradientEndColor = Color.FromArgb(176, 201, 255);
      pPanel14.GradientStartColor = Color.FromArgb(210, 230, 255);
      pPanel14.Location = new Point(0, 0);
      pPanel14.Name = "pPanel14";
      pPanel14.Size = new Size(540, 7);
      pPanel14.TabIndex = 0;
      // 
      // pCollapsePanel1
      // 
      pCollapsePanel1.ColorArrow = Color.FromArgb(0, 128, 192);
      pCollapsePanel1.ColorInnerLine = Color.FromArgb(238, 243, 250);
      pCollapsePanel1.ColorOuterLine = Color.FromArgb(196, 209, 222);
      pCollapsePanel1.Controls.Add(grd);
      pCollapsePanel1.Dock = DockStyle.Left;
      pCollapsePanel1.FullHeight = 100;
      pCollapsePanel1.FullWidth = 200;
      pCollapsePanel1.Int1 = 0;
      pCollapsePanel1.Int2 = 0;
      pCollapsePanel1.Int3 = 0;
      pCollapsePanel1.Int4 = 0;
      pCollapsePanel1.Location = new Point(0, 0);
      pCollapsePanel1.MainGradientDirection = TGradientDirection.gdHorizontalHalf;
      pCollapsePanel1.MainGradientEndColor = Color.FromArgb(191, 219, 255);
      pCollapsePanel1.MainGradientStartColor = Color.FromArgb(225, 238, 255);
      pCollapsePanel1.Name = "pCollapsePanel1";
      pCollapsePanel1.SepparatorLineColor = Color.FromArgb(196, 209, 222);
      pCollapsePanel1.Size = new Size(377, 586);
      pCollapsePanel1.Str1 = (string)null;
      pCollapsePanel1.Str2 = (string)null;
      pCollapsePanel1.Str3 = (string)null;
      pCollapsePanel1.Str4 = (string)null;
      pCollapsePanel1.TabIndex = 0;
      pCollapsePanel1.Title = "Document Templates";
      pCollapsePanel1.TitleAlign = TTitleAlign.taRight;
      pCollapsePanel1.TitleFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
      pCollapsePanel1.TitleFontColor = Color.SteelBlue;
      pCollapsePanel1.TitleGradientDirection = TGradientDirection.gdHorizontalHalf;
      pCollapsePanel1.TitleGradientEndColor = Color.FromArgb(176, 210, 255);
      pCollapsePanel1.TitleGradientStartColor = Color.FromArgb(210, 230, 255);
      // 
      // grd
      // 
      grd.AllowUserToAddRows = false;
      grd.AllowUserToDeleteRows = false;
      grd.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
                  | AnchorStyles.Left)
                  | AnchorStyles.Right;
      grd.BackgroundColor = Color.Silver;
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = SystemColors.Control;
      dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F);
      dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
      grd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      grd.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      grd.DisplayBlobRectangle = true;
      grd.GridSettings = grs;
      grd.HiddenFields = (StringCollection)resources.GetObject("dBGridViewSpecial2.HiddenFields");
      grd.HideFieldsSetAsHidden = true;
      grd.Language = null;
      grd.Location = new Point(3, 3);
      grd.MenuImageList = null;
      grd.MultiSelect = false;
      grd.Name = "dBGridViewSpecial2";
      grd.NoOrderFields = null;
      grd.OrderingColumnDiffColor = true;
      grd.ReadOnly = true;
      grd.RowTemplate.Height = 17;
      grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      grd.ShowChecks = false;
      grd.ShowColProp = false;
      grd.ShowExport = true;
      grd.ShowZeros = true;
      grd.Size = new Size(348, 579);
      grd.StandardTab = true;
      grd.TabIndex = 7;
      grd.WrapTitle = false;
      // 
      // dlgHotelEventTemplateTextEdit
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(876, 622);
      ControlBox = true;
      Controls.Add(pPanel2);
      FormBorderStyle = FormBorderStyle.Sizable;
      MaximizeBox = true;
      Name = "dlgHotelEventTemplateTextEdit";
      SaveSettings = true;
      Text = "String templates for hotel event";
      Load += printListBoardEditor_Load;
      Controls.SetChildIndex(pPanel1, 0);
      Controls.SetChildIndex(pPanel2, 0);
      pPanel1.ResumeLayout(false);
      pPanel3.ResumeLayout(false);
      pPanel2.ResumeLayout(false);
      pPanel11.ResumeLayout(false);
      pTabControl1.ResumeLayout(false);
      pTabPage2.ResumeLayout(false);
      pPanel7.ResumeLayout(false);
      pTableLayoutPanel1.ResumeLayout(false);
      pPanel4.ResumeLayout(false);
      pPanel5.ResumeLayout(false);
      pTabPage1.ResumeLayout(false);
      pPanel8.ResumeLayout(false);
      tableLayoutPanel2.ResumeLayout(false);
      pPanel10.ResumeLayout(false);
      pPanel13.ResumeLayout(false);
      pCollapsePanel1.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)grd).EndInit();
      ResumeLayout(false);

    }
    #endregion

    public int recID = -1;
    public int copyID = -1;
    private int docLang = 2;

    private void printListBoardEditor_Load(object sender, EventArgs e)
    {
      printDocsEditor1.grd = grd;
      grd.Language = pLanguageClass.lngMain;
      printDocsEditor1.grd = grd;
      printDocsEditor1.grdFieldName = Constants.GR_NAME;
      printDocsEditor2.grd = grd;
      printDocsEditor2.grdFieldName = Constants.GR_NAME;
      printDocsEditor3.grd = grd;
      printDocsEditor3.grdFieldName = Constants.GR_NAME;
      printDocsEditor4.grd = grd;
      printDocsEditor4.grdFieldName = Constants.GR_NAME;

      SetTitle(recID, copyID);
    }

    public int Setup(int id)
    {
      try
      {
        recID = id;
        docLang = 2;
        Boolean bres;

        bres = Functions.GetRightValue(Constants.ADMIN_HOTEL_DOCUMENTS_TOKEN, Functions.RightValues.CanInsert);
        if (!bres)
        {
          DialogResult dr = gf.pMessage("Couldn't open the Hotel template edit window, access rights problem.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");

          return -3;
        }
        
        setupDataGrid();
        
        if (recID == -1)
        {
          return 0;
        }

        TDataSetStruct ds = DBUtils.GetDataSet(System.String.Format("SELECT * FROM {0} where id = " + recID.ToString(), GV.gv.IMA_MainDBName), DBUtils.CustomCommandTimeOut_Lock);
        if (ds.BasePackage.Result != 0) return -1;

        DataRow dr1 = ds.dataSet.Tables[0].Rows[0];
        setText(dr1);
        return 0;
      }
      catch (Exception e)
      {
        FileUtils.WriteInLogIMA("hotelEventDocTemplateEditor.fillInValues: " + e.Message);
        return -1;
      }
    }
    private void setText(DataRow dr)
    {
      printDocsEditor1.rtbDoc.re.Rtf = dr[Constants.TEMPLATE_TEXT_TITLE_ES].ToString();
      printDocsEditor2.rtbDoc.re.Rtf = dr[Constants.TEMPLATE_TEXT_DETAIL_ES].ToString();
      printDocsEditor3.rtbDoc.re.Rtf = dr[Constants.TEMPLATE_TEXT_TITLE_UK].ToString();
      printDocsEditor4.rtbDoc.re.Rtf = dr[Constants.TEMPLATE_TEXT_DETAIL_UK].ToString();
      if (docLang == 1)
      {
        pPanel5.Visible = false;
        pTableLayoutPanel1.RowStyles[1].SizeType = SizeType.AutoSize;
      }
      else
      {
        pPanel5.Visible = true;
        pTableLayoutPanel1.RowStyles[1].SizeType = SizeType.Percent;
      }
      foreach (DataGridViewRow row in grd.Rows)
      {
        printDocsEditor1.ReplaceText(row.Cells[Constants.GR_MERGE_TAG].Value.ToString(), row.Cells[Constants.GR_NAME].Value.ToString());
        printDocsEditor2.ReplaceText(row.Cells[Constants.GR_MERGE_TAG].Value.ToString(), row.Cells[Constants.GR_NAME].Value.ToString());
        printDocsEditor3.ReplaceText(row.Cells[Constants.GR_MERGE_TAG].Value.ToString(), row.Cells[Constants.GR_NAME].Value.ToString());
        printDocsEditor4.ReplaceText(row.Cells[Constants.GR_MERGE_TAG].Value.ToString(), row.Cells[Constants.GR_NAME].Value.ToString());
      }
    }

    private void setupDataGrid()
    {
      TDataSetStruct ds = DBUtils.GetDataSet(System.String.Format(MergeTags.HotelEvents.getGridSQLString(), Constants.QUERY_SELECT_MERGE_LANG, GV.gv.IMA_MainDBName));
      if (ds.BasePackage.Result == 0)
      {
        foreach (DataRow dr in ds.dataSet.Tables[0].Rows)
        {
          dr[Constants.GR_NAME] = pLanguageClass.lngMain.TranslateOneValue(dr[Constants.GR_MERGE_TAG].ToString());
        }
        grd.Setup(ds.dataSet, Constants.TEMPLATE_SQL_QUERY, GV.gv.UserData.HeadersMultiline);
        grd.Columns[Constants.GR_NAME].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

      }
      else
        FileUtils.WriteInLogIMA("hotelEventDocTemplateEditor.setupDataGrid: " + ds.BasePackage.LogMessage);
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewRow row in grd.Rows)
      {
        printDocsEditor1.ReplaceText(row.Cells[Constants.GR_NAME].Value.ToString(), row.Cells[Constants.GR_MERGE_TAG].Value.ToString());
        printDocsEditor2.ReplaceText(row.Cells[Constants.GR_NAME].Value.ToString(), row.Cells[Constants.GR_MERGE_TAG].Value.ToString());
        printDocsEditor3.ReplaceText(row.Cells[Constants.GR_NAME].Value.ToString(), row.Cells[Constants.GR_MERGE_TAG].Value.ToString());
        printDocsEditor4.ReplaceText(row.Cells[Constants.GR_NAME].Value.ToString(), row.Cells[Constants.GR_MERGE_TAG].Value.ToString());
      }
      MySqlCommand cmd = null;
      cmd = DBUtils.CommandUpdate();
      cmd.CommandText = String.Format(Constants.EVENTS_UPDATE_TEMPLATE, recID.ToString());
      cmd.Parameters.Add(DBUtils.GetDBParamString(Constants.TEMPLATE_TEXT_TITLE_ES, printDocsEditor1.rtbDoc.re.Rtf));
      cmd.Parameters.Add(DBUtils.GetDBParamString(Constants.TEMPLATE_TEXT_DETAIL_ES, printDocsEditor2.rtbDoc.re.Rtf));
      cmd.Parameters.Add(DBUtils.GetDBParamString(Constants.TEMPLATE_TEXT_TITLE_UK, printDocsEditor3.rtbDoc.re.Rtf));
      cmd.Parameters.Add(DBUtils.GetDBParamString(Constants.TEMPLATE_TEXT_DETAIL_UK, printDocsEditor4.rtbDoc.re.Rtf));
      try
      {
        TTransactionStruct ts = DBUtils.BeginTransaction();
        cmd.Transaction = DBUtils.dbTransaction;
        int rows = cmd.ExecuteNonQuery();
        TBaseStruct bs = DBUtils.Commit();
      }
      catch (Exception ex)
      {
        TBaseStruct bs = DBUtils.Rollback();
        FileUtils.WriteInLogIMA("HotelDocs insert error: " + ex.Message);
      }
      DialogResult = DialogResult.OK;
    }
  }
}
