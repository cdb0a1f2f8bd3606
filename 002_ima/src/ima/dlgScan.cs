/*
 * Runs a scanning dialog around an ActiveX scanner control. It lists the control's image sources,
 * scans pages into the control, lets the user move between pages, switch views and delete a page,
 * and saves every page as one PDF in the temp folder. Setup must be called before the dialog is
 * shown: it fills the source list and then restores the source, feeder and scanner-UI choices from
 * registry values, which FormClosing writes back. EndScan sets the page spinner's range, and the
 * spinner sets the control's active page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO.Ports;

using System.Drawing.Drawing2D;

using ima;
using MySql.Data.MySqlClient;
using Utils;
using System.Resources;
using System.IO;

namespace ima
{
  public class dlgScan : Repository.dlgBase
  {
    private pComponents.pPanel pnlSettings;//设置面板
    private pComponents.pButton btnBlackWhite;
    private pComponents.pButton btnZoomNormal;
    private pComponents.pButton btnZoomSelected;
    private pComponents.pButton btnFitVertical;
    private pComponents.pButton btnFitHorizontal;
    private pComponents.pPictureBox picSeparator3;
    private pComponents.pPictureBox picSeparator2;
    private pComponents.pPictureBox picSeparator1;
    private pComponents.pButton btnSave;//保存
    private pComponents.pButton btnScan;//扫描
    private pComponents.pNumericUpDown nudPageNo;
    private pComponents.pLabel lblPageNo;
    private pComponents.pLabel lblPageCount;
    private pComponents.pLabel lblPages;
    private pComponents.pCheckBox chkShowTwainUI;
    private pComponents.pCheckBox chkFeeder;
    private pComponents.pLabel lblSelectSource;
    public System.Windows.Forms.ComboBox cbxSource;
    private pComponents.pPanel pnlScan;//扫描面板
    private AxSCANNERLib.AxScanner scanner;
    private pComponents.pButton btnDeletePage;

    /// <summary>
    /// Holds the name passed to Setup; a successful save replaces it with the trimmed name from the
    /// file-name dialog plus its extension label.
    /// </summary>
    public string FileName ="";
    /// <summary>
    /// Set only in btnSave_Click, as the temp folder path followed by FileName.
    /// </summary>
    public string FileName_Phisical = "";
    private System.ComponentModel.IContainer components = null;



    public dlgScan()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Always returns 0. The source list is filled before ScanSource is read, so the stored index
    /// points into a filled list. Registry errors in the inner block are swallowed, and anything
    /// that escapes it, including from the finally, is logged.
    /// </summary>
    public int Setup(string fileName)
    {
      this.FileName = fileName;

      this.lblPageCount.Text = "0";

      LoadImageSources();

      try
      {
        string registryPrefix = "ae01438cbe50ea148b815f1c7e0bc2032";
        Microsoft.Win32.RegistryKey key = null;
        int value = -1;

        try
        {
          key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GV.gv.RegistryRoot);

          // A missing value returns -1, which clears the combo selection. The checkboxes below are
          // ticked only for a stored 1.
          value = (int)Microsoft.Win32.Registry.GetValue(registryPrefix + GV.gv.RegistryRoot, "ScanSource", -1);
          this.cbxSource.SelectedIndex = value;

          value = (int)Microsoft.Win32.Registry.GetValue(registryPrefix + GV.gv.RegistryRoot, "ScanFeeder", -1);
          this.chkFeeder.Checked = value == 1;

          value = (int)Microsoft.Win32.Registry.GetValue(registryPrefix + GV.gv.RegistryRoot, "ScanShowUI", -1);
          this.chkShowTwainUI.Checked = value == 1;


        }
        catch
        {}
        finally
        {
          key.Close();
        }
      }
      catch (Exception ex)
      {
        FileUtils.WriteInLogIMA("Error: dlgScan.Setup " + ex.Message);
      }

      return 0;

    }

    private void LoadImageSources()
    {
      int index;

      // Items are added in source order, so a combo index equals the control's source index, as
      // btnScan_Click relies on.
      for (short sourceCount = this.scanner.GetNumImageSources(), sourceIndex = 0; sourceIndex < sourceCount; sourceIndex++)
      {
        index = this.cbxSource.Items.Add(this.scanner.GetImageSourceName(sourceIndex));
      }

    }

    /// <summary>
    /// Sets the spinner range to 1..TotalPage and moves to the last page. Changing Value raises
    /// ValueChanged, which makes that page active.
    /// </summary>
    private void scanner_EndScan(object sender, EventArgs e)
    {

      this.lblPageCount.Text = this.scanner.TotalPage.ToString();

      this.nudPageNo.Minimum = new decimal(1);
      this.nudPageNo.Maximum = this.scanner.TotalPage;
      this.nudPageNo.Value =  this.scanner.TotalPage;

      this.scanner.View = 10;
    }

    private void btnScan_Click(object sender, EventArgs e)
    {

      // SelectedIndex is -1 when no source is chosen, and it is passed through unchanged.
      bool selected = this.scanner.SelectImageSourceByIndex((short)this.cbxSource.SelectedIndex);

      this.scanner.FeederEnabled = this.chkFeeder.Checked;
      this.scanner.ShowTwainUI = this.chkShowTwainUI.Checked;

      // Every scan uses 96 DPI, whatever the source.
      this.scanner.DPI = 96;
      this.scanner.PixelType = -1;
      this.scanner.SetCaptureArea(0, 0, 0, 0);


      short result = this.scanner.Scan();
    }

    private void btnView_Click(object sender, EventArgs e)
    {
      // Serves all five view buttons, and each one's Tag string ("0", "1", "3", "32", "33")
      // becomes the view code.
      this.scanner.View = Convert.ToInt16((sender as pComponents.pButton).Tag);

      this.scanner.Focus();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {

      try
      {
        dlgScanFileName dlgScanFileName1 = new dlgScanFileName();
        dlgScanFileName1.Setup(this.FileName, "PDF");


        dlgScanFileName1.ShowDialog();

        bool result = dlgScanFileName1.DialogResult == DialogResult.OK;

        if (!result)
        {
          return;
        }

        // GetTempPath ends with a separator, so plain concatenation gives a full path.
        this.FileName = dlgScanFileName1.edt.Text.Trim() + dlgScanFileName1.lblExt.Text;
        this.FileName_Phisical = System.IO.Path.GetTempPath() + this.FileName;

        //删除之前的文件
        result = System.IO.File.Exists(this.FileName_Phisical);
        // A file left from an earlier save with the same name is removed before the PDF is
        // written.
        if (result) //删除之前的文件
            System.IO.File.Delete(this.FileName_Phisical);

        bool saved = this.scanner.SaveAllPage2PDF(this.FileName_Phisical, true,1);
        // On failure the dialog stays open with no DialogResult set, so the user can retry.
        if (!saved)
        {
          global::Utils.gf.pMessage("Exceção fatal ao salvar o arquivo PDF ", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
          FileUtils.WriteInLogIMA("Error: dlgScan.Save2PDF SaveAllPage2PDF returned false");
          return;
        }

        DialogResult = DialogResult.OK;


      }
      catch (Exception ex)
      {
        global::Utils.gf.pMessage("Exceção fatal ao salvar o arquivo PDF ", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
        FileUtils.WriteInLogIMA("Error: dlgScan.Save2PDF " + ex.Message);
      }



    }

    /// <summary>
    /// The source index is stored only when one is selected, so the previously stored index
    /// survives otherwise. The booleans are stored as 1 or 0 to match Setup's check for 1.
    /// </summary>
    private void dlgScan_FormClosing(object sender, FormClosingEventArgs e)
    {

      try
      {
        string registryPrefix = "ae01438cbe50ea148b815f1c7e0bc2032";
        Microsoft.Win32.RegistryKey key = null;

        try
        {
          key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GV.gv.RegistryRoot);

          if (this.cbxSource.SelectedIndex > -1)
          {
            Microsoft.Win32.Registry.SetValue(registryPrefix + GV.gv.RegistryRoot, "ScanSource", this.cbxSource.SelectedIndex);
          }

          Microsoft.Win32.Registry.SetValue(registryPrefix + GV.gv.RegistryRoot, "ScanFeeder", Convert.ToInt32(this.chkFeeder.Checked));
          Microsoft.Win32.Registry.SetValue(registryPrefix + GV.gv.RegistryRoot, "ScanShowUI", Convert.ToInt32(this.chkShowTwainUI.Checked));

        }
        catch
        {}
        finally
        {
          key.Close();
        }
      }
      catch (Exception ex)
      {
        FileUtils.WriteInLogIMA("Error: dlgScan.Finished " + ex.Message);
      }

    }

    private void nudPageNo_ValueChanged(object sender, EventArgs e)
    {
      

      try
      {
        // Conversion or control errors are ignored, so the active page just stays unchanged.
        this.scanner.SetActivePageNo(Convert.ToInt16(this.nudPageNo.Value));
      }
      catch
      { }
    }

    private void btnDeletePage_Click(object sender, EventArgs e)
    {

      try
      {
        this.scanner.DeletePage(Convert.ToInt16(this.nudPageNo.Value));

        // With 3 pages and page 3 shown, Maximum drops to 2, so Value is clamped to 2 and
        // ValueChanged makes page 2 active.
        this.nudPageNo.Maximum--;

      }
      catch
      { }

    }

    protected override void Dispose(bool disposing)
    {
      // Components are disposed only when disposing is true and components is not null.
      if (!(!disposing ? true : this.components == null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Docks the settings panel on the right at 288 pixels wide and fills the rest with the scanner
    /// control. It hides the base dialog's OK button, so an OK result comes from btnSave_Click.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(dlgScan));

      this.pnlSettings = new pComponents.pPanel();
      this.btnDeletePage = new pComponents.pButton();
      this.btnBlackWhite = new pComponents.pButton();
      this.btnZoomNormal = new pComponents.pButton();
      this.btnZoomSelected = new pComponents.pButton();
      this.btnFitVertical = new pComponents.pButton();
      this.btnFitHorizontal = new pComponents.pButton();
      this.picSeparator3 = new pComponents.pPictureBox();
      this.picSeparator2 = new pComponents.pPictureBox();
      this.picSeparator1 = new pComponents.pPictureBox();
      this.btnSave = new pComponents.pButton();
      this.btnScan = new pComponents.pButton();
      this.nudPageNo = new pComponents.pNumericUpDown();
      this.lblPageNo = new pComponents.pLabel();
      this.lblPageCount = new pComponents.pLabel();
      this.lblPages = new pComponents.pLabel();
      this.chkShowTwainUI = new pComponents.pCheckBox();
      this.chkFeeder = new pComponents.pCheckBox();
      this.lblSelectSource = new pComponents.pLabel();
      this.cbxSource = new System.Windows.Forms.ComboBox();
      this.pnlScan = new pComponents.pPanel();
      this.scanner = new AxSCANNERLib.AxScanner();

      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      this.pnlSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picSeparator3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSeparator2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSeparator1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudPageNo)).BeginInit();
      this.pnlScan.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scanner)).BeginInit();
      this.SuspendLayout();

      // 
      // pPanel1
      // 
      this.pPanel1.Location = new System.Drawing.Point(0, 573);
      this.pPanel1.Size = new System.Drawing.Size(861, 36);

      // 
      // btnOK
      // 
      this.btnOK.Visible = false;

      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point(661, 1);

      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imlGridMenu.ImageStream")));
      this.imlGridMenu.Images.SetKeyName(0, "ajax-this.c25da695b574783f39a10bdc2b653e5c4.Save.gif");
      this.imlGridMenu.Images.SetKeyName(1, "ajax-this.c25da695b574783f39a10bdc2b653e5c4.del.gif");
      this.imlGridMenu.Images.SetKeyName(2, "ajax-this.c25da695b574783f39a10bdc2b653e5c4.Sort_Asc.gif");
      this.imlGridMenu.Images.SetKeyName(3, "ajax-this.c25da695b574783f39a10bdc2b653e5c4.Sort_Desc.gif");
      this.imlGridMenu.Images.SetKeyName(4, "ajax-this.c25da695b574783f39a10bdc2b653e5c4.Locator.gif");

      // 
      // pnlSettings设置
      // 
      this.pnlSettings.Controls.Add(this.btnDeletePage);
      this.pnlSettings.Controls.Add(this.btnBlackWhite);
      this.pnlSettings.Controls.Add(this.btnZoomNormal);
      this.pnlSettings.Controls.Add(this.btnZoomSelected);
      this.pnlSettings.Controls.Add(this.btnFitVertical);
      this.pnlSettings.Controls.Add(this.btnFitHorizontal);
      this.pnlSettings.Controls.Add(this.picSeparator3);
      this.pnlSettings.Controls.Add(this.picSeparator2);
      this.pnlSettings.Controls.Add(this.picSeparator1);
      this.pnlSettings.Controls.Add(this.btnSave);
      this.pnlSettings.Controls.Add(this.btnScan);
      this.pnlSettings.Controls.Add(this.nudPageNo);
      this.pnlSettings.Controls.Add(this.lblPageNo);
      this.pnlSettings.Controls.Add(this.lblPageCount);
      this.pnlSettings.Controls.Add(this.lblPages);
      this.pnlSettings.Controls.Add(this.chkShowTwainUI);
      this.pnlSettings.Controls.Add(this.chkFeeder);
      this.pnlSettings.Controls.Add(this.lblSelectSource);
      this.pnlSettings.Controls.Add(this.cbxSource);
      this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Right;
      this.pnlSettings.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlSettings.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlSettings.Location = new System.Drawing.Point(573, 0);
      this.pnlSettings.Name = "this.c8d8d2e4dcb6b6c4364d982fd6c7d02f3";
      this.pnlSettings.Size = new System.Drawing.Size(288, 573);
      this.pnlSettings.TabIndex = 1;

      // 
      // btnDeletePage
      // 
      this.btnDeletePage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnDeletePage.Image = global::ima.Properties.Resources.Save_Move_Down;
      this.btnDeletePage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnDeletePage.Location = new System.Drawing.Point(40, 419);
      this.btnDeletePage.Name = "this.c99183fabef3488ee984343c4e9590179";
      this.btnDeletePage.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnDeletePage.Size = new System.Drawing.Size(178, 28);
      this.btnDeletePage.TabIndex = 40;
      this.btnDeletePage.Text = "Retirar a página selecionada";
      this.btnDeletePage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnDeletePage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnDeletePage.UseVisualStyleBackColor = true;
      this.btnDeletePage.Visible = false;
      this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);

      // 
      // btnBlackWhite
      // 
      this.btnBlackWhite.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnBlackWhite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnBlackWhite.Location = new System.Drawing.Point(6, 258);
      this.btnBlackWhite.Name = "this.cb7cadd6d85d07e8ed9784978c919bc56";
      this.btnBlackWhite.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnBlackWhite.Size = new System.Drawing.Size(134, 28);
      this.btnBlackWhite.TabIndex = 39;
      this.btnBlackWhite.Tag = "3";
      this.btnBlackWhite.Text = "in preto e branco";
      this.btnBlackWhite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnBlackWhite.UseVisualStyleBackColor = true;
      this.btnBlackWhite.Click += new System.EventHandler(this.btnView_Click);

      // 
      // btnZoomNormal
      // 
      this.btnZoomNormal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnZoomNormal.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("cb5bbe3eb312dd2d4ab784abb26143a1e.Image")));
      this.btnZoomNormal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnZoomNormal.Location = new System.Drawing.Point(144, 230);
      this.btnZoomNormal.Name = "this.cb5bbe3eb312dd2d4ab784abb26143a1e";
      this.btnZoomNormal.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnZoomNormal.Size = new System.Drawing.Size(134, 28);
      this.btnZoomNormal.TabIndex = 38;
      this.btnZoomNormal.Tag = "32";
      this.btnZoomNormal.Text = "Zoom normal";
      this.btnZoomNormal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnZoomNormal.UseVisualStyleBackColor = true;
      this.btnZoomNormal.Click += new System.EventHandler(this.btnView_Click);

      // 
      // btnZoomSelected
      // 
      this.btnZoomSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnZoomSelected.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("cf20e614cf4d0b5954790307dd4f86742.Image")));
      this.btnZoomSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnZoomSelected.Location = new System.Drawing.Point(6, 230);
      this.btnZoomSelected.Name = "this.cf20e614cf4d0b5954790307dd4f86742";
      this.btnZoomSelected.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnZoomSelected.Size = new System.Drawing.Size(134, 28);
      this.btnZoomSelected.TabIndex = 37;
      this.btnZoomSelected.Tag = "33";
      this.btnZoomSelected.Text = "Zoom selecionado";
      this.btnZoomSelected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnZoomSelected.UseVisualStyleBackColor = true;
      this.btnZoomSelected.Click += new System.EventHandler(this.btnView_Click);

      // 
      // btnFitVertical
      // 
      this.btnFitVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnFitVertical.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("ca30bb2cf9e7b7bda122e1df4eba19b0e.Image")));
      this.btnFitVertical.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnFitVertical.Location = new System.Drawing.Point(144, 201);
      this.btnFitVertical.Name = "this.ca30bb2cf9e7b7bda122e1df4eba19b0e";
      this.btnFitVertical.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnFitVertical.Size = new System.Drawing.Size(134, 28);
      this.btnFitVertical.TabIndex = 36;
      this.btnFitVertical.Tag = "1";
      this.btnFitVertical.Text = "Ajustar vertical";
      this.btnFitVertical.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnFitVertical.UseVisualStyleBackColor = true;
      this.btnFitVertical.Click += new System.EventHandler(this.btnView_Click);

      // 
      // btnFitHorizontal
      // 
      this.btnFitHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnFitHorizontal.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("c52c4eac1eb398a03bec8443712c4cbf9.Image")));
      this.btnFitHorizontal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnFitHorizontal.Location = new System.Drawing.Point(6, 201);
      this.btnFitHorizontal.Name = "this.c52c4eac1eb398a03bec8443712c4cbf9";
      this.btnFitHorizontal.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnFitHorizontal.Size = new System.Drawing.Size(134, 28);
      this.btnFitHorizontal.TabIndex = 35;
      this.btnFitHorizontal.Tag = "0";
      this.btnFitHorizontal.Text = "Ajustar horizontal";
      this.btnFitHorizontal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnFitHorizontal.UseVisualStyleBackColor = true;
      this.btnFitHorizontal.Click += new System.EventHandler(this.btnView_Click);

      // 
      // picSeparator3
      // 
      this.picSeparator3.Location = new System.Drawing.Point(3, 292);
      this.picSeparator3.Margin = new System.Windows.Forms.Padding(0);
      this.picSeparator3.Name = "this.c3f518d1631225f856c5c6fd4775774b2";
      this.picSeparator3.Size = new System.Drawing.Size(273, 3);
      this.picSeparator3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picSeparator3.TabIndex = 34;
      this.picSeparator3.TabStop = false;

      // 
      // picSeparator2
      // 
      this.picSeparator2.Location = new System.Drawing.Point(3, 182);
      this.picSeparator2.Margin = new System.Windows.Forms.Padding(0);
      this.picSeparator2.Name = "this.cd20eef7fa2b9f74848bafa0382d0952b";
      this.picSeparator2.Size = new System.Drawing.Size(273, 3);
      this.picSeparator2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picSeparator2.TabIndex = 33;
      this.picSeparator2.TabStop = false;

      // 
      // picSeparator1
      // 
      this.picSeparator1.Location = new System.Drawing.Point(3, 113);
      this.picSeparator1.Margin = new System.Windows.Forms.Padding(0);
      this.picSeparator1.Name = "this.c6fdef9b624949785e8361dc9e3862f6e";
      this.picSeparator1.Size = new System.Drawing.Size(273, 3);
      this.picSeparator1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picSeparator1.TabIndex = 32;
      this.picSeparator1.TabStop = false;

      // 
      // btnSave
      // 
      this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnSave.Image = global::ima.Properties.Resources.Save_Move_Down;
      this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.Location = new System.Drawing.Point(6, 336);
      this.btnSave.Name = "this.c45299cc1bd47a2b915f887097aac1350";
      this.btnSave.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnSave.Size = new System.Drawing.Size(178, 28);
      this.btnSave.TabIndex = 30;
      this.btnSave.Text = "Salvar para o arquivo PDF";
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

      // 
      // btnScan
      // 
      this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.btnScan.Image = global::ima.Properties.Resources.Scanner;
      this.btnScan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnScan.Location = new System.Drawing.Point(6, 306);
      this.btnScan.Name = "this.ccd236d3c2c866322e6805e138d626317";
      this.btnScan.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
      this.btnScan.Size = new System.Drawing.Size(178, 28);
      this.btnScan.TabIndex = 29;
      this.btnScan.Text = "Digitalizar imagem";
      this.btnScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnScan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnScan.UseVisualStyleBackColor = true;
      this.btnScan.Click += new System.EventHandler(this.btnScan_Click);

      // 
      // nudPageNo
      // 
      this.nudPageNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.nudPageNo.Location = new System.Drawing.Point(196, 149);
      this.nudPageNo.Name = "this.c41760dfbb8d5e53b120ffb26218a771b";
      this.nudPageNo.Size = new System.Drawing.Size(75, 22);
      this.nudPageNo.TabIndex = 28;
      this.nudPageNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.nudPageNo.ValueChanged += new System.EventHandler(this.nudPageNo_ValueChanged);

      // 
      // lblPageNo
      // 
      this.lblPageNo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.lblPageNo.Int1 = 0;
      this.lblPageNo.Location = new System.Drawing.Point(6, 151);
      this.lblPageNo.Name = "this.c709d82da6a8fc87e984c22ad07bb0e6b";
      this.lblPageNo.pText1 = "";
      this.lblPageNo.pText2 = "";
      this.lblPageNo.pText3 = "";
      this.lblPageNo.Size = new System.Drawing.Size(151, 17);
      this.lblPageNo.TabIndex = 27;
      this.lblPageNo.Text = "Número da página";
      this.lblPageNo.UseCompatibleTextRendering = true;

      // 
      // lblPageCount
      // 
      this.lblPageCount.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.lblPageCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPageCount.Int1 = 0;
      this.lblPageCount.Location = new System.Drawing.Point(196, 127);
      this.lblPageCount.Name = "this.caab1deb00f9f1ceea896b8655bb9a15e";
      this.lblPageCount.pText1 = "";
      this.lblPageCount.pText2 = "";
      this.lblPageCount.pText3 = "";
      this.lblPageCount.Size = new System.Drawing.Size(44, 17);
      this.lblPageCount.TabIndex = 26;
      this.lblPageCount.Text = "Nenhum";
      this.lblPageCount.UseCompatibleTextRendering = true;

      // 
      // lblPages
      // 
      this.lblPages.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.lblPages.Int1 = 0;
      this.lblPages.Location = new System.Drawing.Point(6, 127);
      this.lblPages.Name = "this.c433bb26d14b5e6b46923936c71238dc6";
      this.lblPages.pText1 = "";
      this.lblPages.pText2 = "";
      this.lblPages.pText3 = "";
      this.lblPages.Size = new System.Drawing.Size(179, 21);
      this.lblPages.TabIndex = 25;
      this.lblPages.Text = "Nenhum";
      this.lblPages.UseCompatibleTextRendering = true;

      // 
      // chkShowTwainUI
      // 
      this.chkShowTwainUI.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.chkShowTwainUI.Location = new System.Drawing.Point(6, 80);
      this.chkShowTwainUI.Name = "this.cc4f33a3fa2ab6db415d4fd7067eb1e4d";
      this.chkShowTwainUI.Size = new System.Drawing.Size(178, 20);
      this.chkShowTwainUI.TabIndex = 22;
      this.chkShowTwainUI.Text = "Faça com que o scanner interface do usuário";
      this.chkShowTwainUI.UseVisualStyleBackColor = true;

      // 
      // chkFeeder
      // 
      this.chkFeeder.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.chkFeeder.Location = new System.Drawing.Point(6, 54);
      this.chkFeeder.Name = "this.c8f1079f22edaf70b4e64696c494a7bb7";
      this.chkFeeder.Size = new System.Drawing.Size(178, 20);
      this.chkFeeder.TabIndex = 21;
      this.chkFeeder.Text = "Usar alimentador automático";
      this.chkFeeder.UseVisualStyleBackColor = true;

      // 
      // lblSelectSource
      // 
      this.lblSelectSource.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
      this.lblSelectSource.Int1 = 0;
      this.lblSelectSource.Location = new System.Drawing.Point(6, 9);
      this.lblSelectSource.Name = "this.c25da695b574783f39a10bdc2b653e5c4";
      this.lblSelectSource.pText1 = "";
      this.lblSelectSource.pText2 = "";
      this.lblSelectSource.pText3 = "";
      this.lblSelectSource.Size = new System.Drawing.Size(212, 17);
      this.lblSelectSource.TabIndex = 20;
      this.lblSelectSource.Text = "Selecione a origem";
      this.lblSelectSource.UseCompatibleTextRendering = true;

      // 
      // cbxSource
      // 
      this.cbxSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cbxSource.BackColor = System.Drawing.SystemColors.Window;
      this.cbxSource.Cursor = System.Windows.Forms.Cursors.Default;
      this.cbxSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbxSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbxSource.ForeColor = System.Drawing.SystemColors.WindowText;
      this.cbxSource.Location = new System.Drawing.Point(6, 26);
      this.cbxSource.Name = "this.cbxSource";
      this.cbxSource.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cbxSource.Size = new System.Drawing.Size(273, 22);
      this.cbxSource.TabIndex = 19;

      // 
      // pnlScan扫描面板
      // 
      this.pnlScan.Controls.Add(this.scanner);
      this.pnlScan.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlScan.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlScan.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlScan.Location = new System.Drawing.Point(0, 0);
      this.pnlScan.Name = "this.cb3a707bf3825b89c33340a68a62a0416";
      this.pnlScan.Size = new System.Drawing.Size(573, 573);
      this.pnlScan.TabIndex = 2;

      // 
      // scanner
      // 
      this.scanner.Dock = System.Windows.Forms.DockStyle.Fill;
      this.scanner.Enabled = true;
      this.scanner.Location = new System.Drawing.Point(0, 0);
      this.scanner.Name = "this.c7d3a814ebc0077956164a7e47cfcf14d";
      this.scanner.OcxState = ((System.Windows.Forms.AxHost.State)(componentResourceManager.GetObject("this.c7d3a814ebc0077956164a7e47cfcf14d.OcxState")));
      this.scanner.Size = new System.Drawing.Size(573, 573);
      this.scanner.TabIndex = 0;
      this.scanner.EndScan += new System.EventHandler(this.scanner_EndScan);

      // 
      // dlgScan
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(861, 609);
      this.ControlBox = true;
      this.Controls.Add(this.pnlScan);
      this.Controls.Add(this.pnlSettings);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.MaximizeBox = true;
      this.Name = "dlgScan";
      this.SaveSettings = true;
      this.Text = "Digitalizar do scanner";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgScan_FormClosing);
      this.Controls.SetChildIndex(this.pPanel1, 0);
      this.Controls.SetChildIndex(this.pnlSettings, 0);
      this.Controls.SetChildIndex(this.pnlScan, 0);
      this.pPanel1.ResumeLayout(false);
      this.pPanel3.ResumeLayout(false);
      this.pnlSettings.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picSeparator3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSeparator2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picSeparator1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudPageNo)).EndInit();
      this.pnlScan.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.scanner)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
