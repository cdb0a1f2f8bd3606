using Repository;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using pComponents;
using pCommon;
using Utils.Definitions;
using System.Collections.Generic;
using System.Data;

namespace ima
{
  public class frmCrmTasks: frmChildBase
  {
    // The worker marks and row colours of the task list: yellow/None for the user's own tasks, red/None_b for others.
    private static class Image_gv
    {
      public static class list16x16_extended
      {
        public static readonly int[,] FrendshipYellow_soccer = TInternalImages.Draw(unchecked((int)0xFFFBC02D), (x, y) => (x - 5.5) * (x - 5.5) + (y - 5.5) * (y - 5.5) <= 25);
        public static readonly int[,] FrendshipRed_soccer = TInternalImages.Draw(unchecked((int)0xFFD32F2F), (x, y) => (x - 5.5) * (x - 5.5) + (y - 5.5) * (y - 5.5) <= 25);
      }
      public static class WorkerColors
      {
        public static readonly Color TaskWorker_None = Color.LightYellow;
        public static readonly Color TaskWorker_None_b = Color.MistyRose;
      }
    }
    private System.Data.DataSet odsTasks;
    private System.Data.DataSet odsMessages;
    private System.Data.DataSet odsWorkers;
    private pComponents.pLabel lblTasks;
    private pComponents.pPanel pnlToolbar;
    private pComponents.pToolStrip odToolStrip;
    private System.Windows.Forms.ToolStripButton ToolStripButton3;
    private System.Windows.Forms.ToolStripButton ToolStripButton4;
    private System.Windows.Forms.ToolStripButton ToolStripButton2;
    private pComponents.pPanel pSplitContainer3;
    private pComponents.pPanel pPanel1;
    private pComponents.pPanel pSplitContainer2;
    private pComponents.pSplitter pSplitter1;
    private pComponents.pPanel pPanel2;
    private pComponents.pDBGridViewSpecial_Ima2 odDBGridViewTasks;
    private pComponents.pPanel pnlLegend;
    private pComponents.pTableLayoutPanel tlpLegend;
    private pComponents.pPanel pnlLegendGreen;
    private pComponents.pLabel lblLegend1;
    private pComponents.pPanel pnlLegendRed;
    private pComponents.pLabel lblLegend2;
    private pComponents.pPanel pnlMessages;
    private pComponents.pDBGridViewSpecial odDBGridViewMessages;
    private pComponents.pToolStrip ToobarMessages;
    private System.Windows.Forms.ToolStripButton ToolStripButton6;
    private pComponents.pLabel lblMessages;
    private pComponents.pSplitter pSplitter2;
    private pComponents.pPanel pSplitContainer4;
    private pComponents.pLabel lblDescription;
    private pComponents.pRichTextBox rtbMemo;
    private pComponents.pPanel pPanel3;
    private pComponents.pDBGridViewSpecial odDBGridViewHistory;
    private pComponents.pLabel lblHistory;
    private pComponents.pToolStrip pToolStrip1;
    private pComponents.pPanel pnlMessagesGrid;
    private pComponents.pCollapsePanel pCollapsePanel1;
    private pComponents.pComboBox comboBox1;
    private System.Windows.Forms.ToolStripButton ToolStripButton7;
    private pComponents.pPanel pnlTasksHeader;
    private ucAdvancedSearch ucAdvancedSearch1;
    private System.Windows.Forms.ToolStripButton ToolStripButton9;
    private pComponents.pCheckBox cbActual;
    private System.Windows.Forms.ToolStripButton ToolStripButton8;
    private pComponents.pSplitter pSplitter3;
    private pComponents.pPanel pnlDeployed;
    private pComponents.pPanel pnlDeployedGrid;
    private pComponents.pDBGridViewSpecial odDBGridViewDepolyed;
    private pComponents.pLabel lblDeployed;
    private bool ibDontReload = false;
    private System.ComponentModel.IContainer components = null;

    public frmCrmTasks()
    {
      InitializeComponent();
      odDBGridViewTasks.Language = pLanguageClass.lngMain;
      odDBGridViewMessages.Language = pLanguageClass.lngMain;
      odDBGridViewHistory.Language = pLanguageClass.lngMain;
      odDBGridViewDepolyed.Language = pLanguageClass.lngMain;
      pLanguageClass.lngMain.TranslateOneToolStrip(odToolStrip);
      pLanguageClass.lngMain.TranslateOneToolStrip(ToobarMessages);
    }

    private void DataLoad(int CurrentTask)
    {
      ibDontReload = true;
      string SelectString;
      string SubCondition;
      string Filter = ucAdvancedSearch1.GetFilterString();
      string Finished = "";

      if ( ! cbActual.Checked )
        Finished = StringTable.Get(74358);

      switch( comboBox1.SelectedIndex )
      {
        case 1:
          SubCondition = StringTable.Get(74409) + GV.gv.UserData.ID + StringTable.Get(74466);
          break;
        case 2:
          SubCondition = StringTable.Get(74523) + GV.gv.UserData.ID;
          break;
        case 3:
          SubCondition = StringTable.Get(74580) + GV.gv.UserData.ID + StringTable.Get(74635);
          break;
        default:
          if ( GV.gv.UserData.isSupport )
            SubCondition = StringTable.Get(74692) + GV.gv.UserData.ID + StringTable.Get(74751);
          else
            SubCondition = StringTable.Get(74756) + GV.gv.UserData.ID + StringTable.Get(74817) + GV.gv.UserData.ID + StringTable.Get(74886);
          break;
      }
      if ( Filter != "" )
        Filter = StringTable.Get(74893) + Filter;

      SelectString = string.Format(StringTable.Get(74904), 
        GV.gv.IMA_MainDBName, SubCondition, Finished, Filter, GV.gv.UserData.ID);

      global::Utils.Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(SelectString);
      if (DataSetStruct.BasePackage.Result == 0)
      {

        foreach (DataRow row in DataSetStruct.dataSet.Tables[0].Rows)
        {
          row[StringTable.Get(24016)] = pLanguageClass.lngMain.TranslateOneValue(row[StringTable.Get(24016)].ToString());
          row[StringTable.Get(24045)] = pLanguageClass.lngMain.TranslateOneValue(row[StringTable.Get(24045)].ToString());
          if(row[StringTable.Get(24175)].ToString() == "") row[StringTable.Get(75924)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(29094));
        }

        odDBGridViewTasks.Setup(DataSetStruct.dataSet, StringTable.Get(23782), GV.gv.UserData.HeadersMultiline);

        odsTasks = DataSetStruct.dataSet;
        if (CurrentTask != -1)
        {
          odDBGridViewTasks.Locate(StringTable.Get(23782), CurrentTask);
          rtbMemo.re.Clear();
          if(DataSetStruct.dataSet.Tables[0].Rows.Count > 0)
            rtbMemo.re.Rtf = odDBGridViewTasks.MyCurrentRow.Cells[StringTable.Get(24078)].Value.ToString();
        }
      }
      else
      {
        FileUtils.WriteInLogIMA(StringTable.Get(75941)+DataSetStruct.BasePackage.LogMessage);
      }

      ToolStripButton3.Enabled = GV.gv.pageRight.canInsert;
      ToolStripButton4.Enabled = GV.gv.pageRight.canEdit && odDBGridViewTasks.Rows.Count > 0;
      
      odDBGridViewTasks.Focus();
      rtbMemo.re.Clear();
      if(DataSetStruct.dataSet.Tables[0].Rows.Count > 0)
        rtbMemo.re.Rtf = odDBGridViewTasks.MyCurrentRow.Cells[StringTable.Get(24078)].Value.ToString();
      ibDontReload = false;

      OpenMessages(-1, odDBGridViewTasks.CurrentID);
      OpenWorkers(odDBGridViewTasks.CurrentID);
      OpenDeployed(-1, odDBGridViewTasks.CurrentID);
    }

    private void frmCrmTasks_Load(object sender, EventArgs e)
    {
      comboBox1.SelectedIndex = 0;
      Functions.SetPageRight(StringTable.Get(23539));
      DataLoad(-1);
      ucAdvancedSearch1.Collapse();
      ucAdvancedSearch1.Setup(StringTable.Get(75998));
    }

    private void ToolStripButton2_Click(object sender, EventArgs e)
    {
      DataLoad(odDBGridViewTasks.CurrentID);
    }

    private void odDBGridViewTasks_CellPaintingWithInfo(object o, DataGridViewCellPaintingEventArgs e)
    {
      try
      {
        if (e.ColumnIndex == -1 && e.RowIndex > -1)
        {
          if (GV.gv.UserData.isSupport)
          {
            if(odDBGridViewTasks.Rows[e.RowIndex].Cells[StringTable.Get(24175)].Value.ToString()=="")
              gf.DrawUserImage(12, 12, Image_gv.list16x16_extended.FrendshipYellow_soccer, e, 25);
            else
              gf.DrawUserImage(12, 12, Image_gv.list16x16_extended.FrendshipRed_soccer, e, 25);
          }
          else
          {
            if (odDBGridViewTasks.Rows[e.RowIndex].Cells[StringTable.Get(24175)].Value.ToString() == "")
              gf.DrawUserImage(12, 12, Image_gv.list16x16_extended.FrendshipRed_soccer, e, 25);
            else
            if (Convert.ToInt32(odDBGridViewTasks.Rows[e.RowIndex].Cells[StringTable.Get(24175)].Value) == GV.gv.UserData.ID)
              gf.DrawUserImage(12, 12, Image_gv.list16x16_extended.FrendshipYellow_soccer, e, 25);
            else
              gf.DrawUserImage(12, 12, Image_gv.list16x16_extended.FrendshipRed_soccer, e, 25);
          }
        }

        if (e.ColumnIndex == odDBGridViewTasks.Columns[StringTable.Get(23969)].Index)
        {
          int height = 15;
          int width = e.CellBounds.Width - 2;

          int lnWidth = (int)odDBGridViewTasks.Rows[e.RowIndex].Cells[StringTable.Get(23969)].Value;

          string Value = lnWidth.ToString() + StringTable.Get(76007);
          if (lnWidth > 100)
            lnWidth = 100;
          if (lnWidth < 0)
            lnWidth = 0;
          int PositiveBot = System.Convert.ToInt32((width - 4) * 1.0 / 100 * lnWidth);

          Color Base = Color.FromArgb(220, 50, 50);
          double Variation = (lnWidth * (double)0.0035f);
          Base = RGBHSL.SetHue(Base, Variation);
          

          Color c1 = RGBHSL.SetBrightness(Base, 0.3);
          Color c2 = RGBHSL.SetBrightness(Base, 0.8);
          Color c3;
          c3 = Color.White;

          Font myFont = new System.Drawing.Font(StringTable.Get(645), 9F, System.Drawing.FontStyle.Regular);
          Bitmap bmp1 = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
          Bitmap bmp2 = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
          Graphics g1 = Graphics.FromImage(bmp1);
          Graphics g2 = Graphics.FromImage(bmp2);
          Pen TextPen1 = new Pen(Base);
          Pen TextPen2 = new Pen(c3);

          g1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
          g2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

          Rectangle r1 = new Rectangle(new Point(0, 0), e.CellBounds.Size);
          r1.Height = r1.Height / 2;
          
            System.Drawing.Drawing2D.LinearGradientBrush aBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r1, c1, c2, 270F);
          g1.Clear(Base);
          g1.FillRectangle(aBrush, r1);
          g2.Clear(c3);
          g1.DrawRectangle(TextPen2, 1, 1, width - 3, height - 3);

          SizeF mySize = g1.MeasureString(Value, myFont);
          int top = ((height - (System.Convert.ToInt32(mySize.Height))) - 4) / 2 + 2;
          int left = ((width - (System.Convert.ToInt32(mySize.Width))) - 4) / 2 + 2;
          g1.DrawString(Value, myFont, TextPen2.Brush, left, top);
          g2.DrawString(Value, myFont, TextPen1.Brush, left, top);

          Rectangle myRectangle = new Rectangle(PositiveBot + 2, 2, width - PositiveBot - 4, height - 4);
          g1.DrawImage(bmp2, PositiveBot + 2, 2, myRectangle, GraphicsUnit.Pixel);

          e.Graphics.DrawImageUnscaled(bmp1, e.CellBounds.Location.X + 1, e.CellBounds.Location.Y + 1);
          g1.Dispose();
          bmp1.Dispose();
          g2.Dispose();
          bmp2.Dispose();
        }
      }
      catch
      {
      }
    }

    private void odDBGridViewTasks_BeforeCellPaintingWithInfo(object o, int rowIndex, int columnIndex, DataGridViewRow dataGridViewRow)
    {
      try
      {
        if (GV.gv.UserData.isSupport)
        {
          if(dataGridViewRow.Cells[StringTable.Get(24175)].Value.ToString()=="")
            odDBGridViewTasks.SpecialBackColor = Image_gv.WorkerColors.TaskWorker_None;
          else
            odDBGridViewTasks.SpecialBackColor = Image_gv.WorkerColors.TaskWorker_None_b;
        }
        else
        {
          if (dataGridViewRow.Cells[StringTable.Get(24175)].Value.ToString() == "")
            odDBGridViewTasks.SpecialBackColor = Image_gv.WorkerColors.TaskWorker_None_b;
          else
          if (Convert.ToInt32(dataGridViewRow.Cells[StringTable.Get(24175)].Value) == GV.gv.UserData.ID)
            odDBGridViewTasks.SpecialBackColor = Image_gv.WorkerColors.TaskWorker_None;
          else
            odDBGridViewTasks.SpecialBackColor = Image_gv.WorkerColors.TaskWorker_None_b;
        }
      }
      catch
      {
      }
    }


    private void odDBGridViewTasks_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex > -1 && e.ColumnIndex > 0)
      {
        if (!ibDontReload)
        {
          rtbMemo.re.Clear();
          rtbMemo.re.Rtf = odDBGridViewTasks.MyCurrentRow.Cells[StringTable.Get(24078)].Value.ToString();
          OpenMessages(-1, odDBGridViewTasks.CurrentID);
          OpenWorkers(odDBGridViewTasks.CurrentID);
          OpenDeployed(-1, odDBGridViewTasks.CurrentID);
        }
      }
    }

    private void ToolStripButton4_Click(object sender, EventArgs e)
    {
    string lcTable="Tasks_And_Messages";
    
      dlgCrmTask dlg_crm_task = new dlgCrmTask();
      int lock_id = odDBGridViewTasks.CurrentID;
      try
      {
        SyncGrid = false;

        int current_task = -1;
        if (sender == ToolStripButton4)
        {
          if (Locking.IsRecordLocked(lcTable, odDBGridViewTasks.CurrentID))
            return;
          Locking.LockRecord(lcTable, odDBGridViewTasks.CurrentID);
          current_task = odDBGridViewTasks.CurrentID;
        }

        if (dlg_crm_task.Setup(current_task, -1) == 0)
        {
          DialogResult dr = dlg_crm_task.ShowDialog();

          if (dlg_crm_task.DialogResult == DialogResult.OK)
          {
            DataLoad(dlg_crm_task.recID);
            OpenWorkers(dlg_crm_task.recID);
            OpenDeployed(-1, dlg_crm_task.recID);
          }
              
        }
        else
          Functions.ShowInsertError();
      }

      catch (Exception exc)
      {
        global::Utils.gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
        FileUtils.WriteInLogIMA(StringTable.Get(76010)+ exc.Message);
      }
      finally
      {
      bool ret=Locking.UnlockOwnRecord(lcTable, lock_id);
      
        SyncGrid = true;
        dlg_crm_task.Dispose();
      }
    }

    private void odDBGridViewTasks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex > -1 && e.RowIndex > -1 && ToolStripButton4.Enabled)
        ToolStripButton4_Click(ToolStripButton4, null);
    }

    private void pSplitter1_SplitterMoved(object sender, SplitterEventArgs e)
    {
      odDBGridViewTasks.Focus();
    }

    private void OpenMessages(int CurrentMessage, int ColValue)
    {
      if (ibDontReload)
        return;

      string SelectString = StringTable.Get(76063) + GV.gv.IMA_MainDBName + StringTable.Get(76285) + ColValue.ToString();

      global::Utils.Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(SelectString);

      if (DataSetStruct.BasePackage.Result == 0)
      {
        foreach (DataRow row2 in DataSetStruct.dataSet.Tables[0].Rows)
        {
          if(row2[StringTable.Get(29075)].ToString() == "") row2[StringTable.Get(29075)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(29094));
        }
        odDBGridViewMessages.Setup(DataSetStruct.dataSet, StringTable.Get(30832), GV.gv.UserData.HeadersMultiline);

        odsMessages = DataSetStruct.dataSet;
        if (CurrentMessage != -1) odDBGridViewMessages.Locate(StringTable.Get(30832), CurrentMessage);
      }
      else
      {
        FileUtils.WriteInLogIMA(StringTable.Get(76555)+DataSetStruct.BasePackage.LogMessage);
      }
     
      odDBGridViewMessages.Columns[StringTable.Get(76606)].Width = 160;
      odDBGridViewMessages.Columns[StringTable.Get(51800)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      odDBGridViewMessages.Focus();
    }

    private void ToolStripButton7_Click(object sender, EventArgs e)
    {
    }

    private void pButton1_MouseHover(object sender, EventArgs e)
    {
      (sender as Control).BackColor = Color.FromArgb(223, 236, 245);
    }

    private void pButton1_MouseLeave(object sender, EventArgs e)
    {
      (sender as Control).BackColor = Color.WhiteSmoke;
    }

    private void ToolStripButton6_Click(object sender, EventArgs e)
    {
      dlgCRMTaskMessage dlg_crm_task_message = new dlgCRMTaskMessage();
      try
      {
        SyncGrid = false;
        if (dlg_crm_task_message.Setup(odDBGridViewTasks.CurrentID, -1) == 0)
        {
          DialogResult dr = dlg_crm_task_message.ShowDialog();
          if (dlg_crm_task_message.DialogResult == DialogResult.OK)
          {
            OpenMessages(dlg_crm_task_message.recID, odDBGridViewTasks.CurrentID);
          }
              
        }
        else
          Functions.ShowInsertError();
      }
      catch (Exception exc)
      {
        global::Utils.gf.pMessage(StringTable.Get(29220), MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
        FileUtils.WriteInLogIMA(StringTable.Get(76615) + exc.Message);
      }
      finally
      {
        SyncGrid = true;
        dlg_crm_task_message.Dispose();
        DataLoad(odDBGridViewTasks.CurrentID);
      }
    }

    private void OpenWorkers(int ColValue)
    {
      if (ibDontReload)
        return;

      string SelectString = StringTable.Get(76688) + GV.gv.IMA_MainDBName + StringTable.Get(76984) + ColValue.ToString();

      global::Utils.Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(SelectString);
      DataColumn NewWorkerColumn = DataSetStruct.dataSet.Tables[0].Columns.Add(StringTable.Get(77218), typeof(string));
      DataColumn NewDescFolder = DataSetStruct.dataSet.Tables[0].Columns.Add(StringTable.Get(52018), typeof(string));
      if (DataSetStruct.BasePackage.Result == 0)
      {
        foreach (DataRow row in DataSetStruct.dataSet.Tables[0].Rows)
        {
          if (row[StringTable.Get(29075)].ToString() == "") row[StringTable.Get(29075)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(29094));
          string type = row[StringTable.Get(77235)].ToString();
          if (type == StringTable.Get(77272) || type == StringTable.Get(23938))
          {
            row[StringTable.Get(77218)] = row[StringTable.Get(77297)];
          }
          else if (type == StringTable.Get(24078))
          {
            row[StringTable.Get(77218)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(77328));
            row[StringTable.Get(52018)] = row[StringTable.Get(77373)];
          }
          else if (type == StringTable.Get(24117) || type == StringTable.Get(24148))
          {
            row[StringTable.Get(77218)] = global::Utils.gf.IntToDateS(System.Convert.ToInt32(row[StringTable.Get(77404)].ToString()));
          }
          else if (type == StringTable.Get(24016) || type == StringTable.Get(24045))
          {
            row[StringTable.Get(77218)] = pLanguageClass.lngMain.TranslateOneValue(row[StringTable.Get(77297)].ToString());
          }
          else if (type == StringTable.Get(23969))
          {
            row[StringTable.Get(77218)] = row[StringTable.Get(77404)].ToString();
          }
          row[StringTable.Get(77235)] = pLanguageClass.lngMain.TranslateOneValue(row[StringTable.Get(77235)].ToString());
        }

        odDBGridViewHistory.Setup(DataSetStruct.dataSet, StringTable.Get(52001), GV.gv.UserData.HeadersMultiline);
        odsWorkers = DataSetStruct.dataSet;
      }
      else
      {
        FileUtils.WriteInLogIMA(StringTable.Get(77435) + DataSetStruct.BasePackage.LogMessage);
      }
    }

    private void odDBGridViewHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex > -1 && e.RowIndex > -1)
      {
        if (odDBGridViewHistory.Rows[e.RowIndex].Cells[StringTable.Get(52018)].Value.ToString() != "")
        {
          dlgViewRtf dlgViewRtf = new dlgViewRtf();
          dlgViewRtf.rtbText.re.Rtf = odDBGridViewHistory.Rows[e.RowIndex].Cells[StringTable.Get(52018)].Value.ToString();
          DialogResult dr = dlgViewRtf.ShowDialog();
          dlgViewRtf.Dispose();
        }
      }
    }

    private void frmCrmTasks_Shown(object sender, EventArgs e)
    {
      pSplitContainer3.Width = pSplitContainer2.Width / 3;
      pSplitContainer4.Height = pSplitContainer2.Height / 3;
      pPanel3.Height = pSplitContainer2.Height / 3;
    }

    private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      DataLoad(odDBGridViewTasks.CurrentID);
    }

    private void cbActual_CheckedChanged(object sender, EventArgs e)
    {
      DataLoad(-1);
    }

    private void ucAdvancedSearch1_FilterChanged(object o, int Index1, int Index2)
    {

    }

    private void ToolStripButton9_Click(object sender, EventArgs e)
    {
      try
      {
        dlgTasksBig dlgTasksBig = new dlgTasksBig();
        dlgTasksBig.Setup(odsTasks, odDBGridViewTasks.CurrentID, rtbMemo.re.Rtf, odsMessages, odDBGridViewMessages.CurrentID, odsWorkers, odDBGridViewHistory.CurrentID, dlgTasksBig.tpDescription, dlgTasksBig.btnBasicData);
        dlgTasksBig.ShowDialog();
        dlgTasksBig.Dispose();
      }
      catch (Exception exc)
      {
        FileUtils.WriteInLogIMA(StringTable.Get(77492) + exc.Message);
      }
    }

    private void odDBGridViewTasks_CellClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void ToolStripButton8_Click(object sender, EventArgs e)
    {
      try
      {
        dlgTasksBig dlgTasksBig = new dlgTasksBig();
        dlgTasksBig.Setup(odsTasks, odDBGridViewTasks.CurrentID, rtbMemo.re.Rtf, odsMessages, odDBGridViewMessages.CurrentID, odsWorkers, odDBGridViewHistory.CurrentID, dlgTasksBig.tpHistory, dlgTasksBig.btnHistory);
        DialogResult dr = dlgTasksBig.ShowDialog();
        dlgTasksBig.Dispose();
      }
      catch (Exception exc)
      {
        FileUtils.WriteInLogIMA(StringTable.Get(77547) + exc.Message);
      }
    }

    private void OpenDeployed(int CurrentDeployed, int ColValue)
    {
      if (ibDontReload)
        return;

      string SelectString = string.Format(StringTable.Get(28709), GV.gv.IMA_MainDBName, ColValue.ToString());

      global::Utils.Definitions.TDataSetStruct DataSetStruct = DatabaseUtils.DBUtils.GetDataSet(SelectString);

      if (DataSetStruct.BasePackage.Result == 0)
      {
        foreach (DataRow row in DataSetStruct.dataSet.Tables[0].Rows)
        {
          if (row[StringTable.Get(29075)].ToString() == "") row[StringTable.Get(29075)] = pLanguageClass.lngMain.TranslateOneValue(StringTable.Get(29094));
        }
        odDBGridViewDepolyed.Setup(DataSetStruct.dataSet, StringTable.Get(29121), GV.gv.UserData.HeadersMultiline);
        if (CurrentDeployed != -1) odDBGridViewDepolyed.Locate(StringTable.Get(29121), CurrentDeployed);
      }
      else
      {
        FileUtils.WriteInLogIMA(StringTable.Get(29136) + DataSetStruct.BasePackage.LogMessage);
      }

      odDBGridViewDepolyed.Columns[StringTable.Get(29075)].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      
      odDBGridViewDepolyed.Focus();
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrmTasks));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      this.lblTasks = new pComponents.pLabel();
      this.pnlToolbar = new pComponents.pPanel();
      this.odToolStrip = new pComponents.pToolStrip();
      this.ToolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.ToolStripButton4 = new System.Windows.Forms.ToolStripButton();
      this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.ToolStripButton9 = new System.Windows.Forms.ToolStripButton();
      this.ToolStripButton8 = new System.Windows.Forms.ToolStripButton();
      this.pPanel1 = new pComponents.pPanel();
      this.pPanel2 = new pComponents.pPanel();
      this.odDBGridViewTasks = new pComponents.pDBGridViewSpecial_Ima2();
      this.pnlTasksHeader = new pComponents.pPanel();
      this.pnlLegend = new pComponents.pPanel();
      this.tlpLegend = new pComponents.pTableLayoutPanel();
      this.pnlLegendGreen = new pComponents.pPanel();
      this.lblLegend1 = new pComponents.pLabel();
      this.pnlLegendRed = new pComponents.pPanel();
      this.lblLegend2 = new pComponents.pLabel();
      this.ucAdvancedSearch1 = new ucAdvancedSearch();
      this.pSplitContainer3 = new pComponents.pPanel();
      this.pSplitContainer4 = new pComponents.pPanel();
      this.lblDescription = new pComponents.pLabel();
      this.rtbMemo = new pComponents.pRichTextBox();
      this.pSplitter3 = new pComponents.pSplitter();
      this.pnlDeployed = new pComponents.pPanel();
      this.pnlDeployedGrid = new pComponents.pPanel();
      this.odDBGridViewDepolyed = new pComponents.pDBGridViewSpecial();
      this.lblDeployed = new pComponents.pLabel();
      this.pSplitter2 = new pComponents.pSplitter();
      this.pnlMessages = new pComponents.pPanel();
      this.pnlMessagesGrid = new pComponents.pPanel();
      this.odDBGridViewMessages = new pComponents.pDBGridViewSpecial();
      this.ToobarMessages = new pComponents.pToolStrip();
      this.ToolStripButton6 = new System.Windows.Forms.ToolStripButton();
      this.ToolStripButton7 = new System.Windows.Forms.ToolStripButton();
      this.lblMessages = new pComponents.pLabel();
      this.pPanel3 = new pComponents.pPanel();
      this.odDBGridViewHistory = new pComponents.pDBGridViewSpecial();
      this.lblHistory = new pComponents.pLabel();
      this.pSplitContainer2 = new pComponents.pPanel();
      this.pSplitter1 = new pComponents.pSplitter();
      this.pToolStrip1 = new pComponents.pToolStrip();
      this.pCollapsePanel1 = new pComponents.pCollapsePanel();
      this.cbActual = new pComponents.pCheckBox();
      this.comboBox1 = new pComponents.pComboBox();
      this.pnlToolbar.SuspendLayout();
      this.odToolStrip.SuspendLayout();
      this.pPanel1.SuspendLayout();
      this.pPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewTasks)).BeginInit();
      this.pnlTasksHeader.SuspendLayout();
      this.pnlLegend.SuspendLayout();
      this.tlpLegend.SuspendLayout();
      this.pSplitContainer3.SuspendLayout();
      this.pSplitContainer4.SuspendLayout();
      this.pnlDeployed.SuspendLayout();
      this.pnlDeployedGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewDepolyed)).BeginInit();
      this.pnlMessages.SuspendLayout();
      this.pnlMessagesGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewMessages)).BeginInit();
      this.ToobarMessages.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewHistory)).BeginInit();
      this.pSplitContainer2.SuspendLayout();
      this.pCollapsePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // grsWhite
      // 
      this.grsWhite.BackColor = System.Drawing.Color.White;
      this.grsWhite.GridColor = System.Drawing.Color.White;
      this.grsWhite.TitleForeColor = System.Drawing.Color.SteelBlue;
      this.grsWhite.TitleGradientDirection = pCommon.TGradientDirection.gdVertical;
      this.grsWhite.TitleGradientEndColor = System.Drawing.Color.FromArgb(225, 235, 255);
      this.grsWhite.TitleGradientStartColor = System.Drawing.Color.White;
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(425))));
      this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
      this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
      this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
      this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
      this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
      // 
      // lblTasks
      // 
      this.lblTasks.Font = new System.Drawing.Font(StringTable.Get(658), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTasks.ForeColor = System.Drawing.Color.SteelBlue;
      this.lblTasks.Int1 = 0;
      this.lblTasks.Location = new System.Drawing.Point(13, 13);
      this.lblTasks.Name = StringTable.Get(13403);
      this.lblTasks.pText1 = "";
      this.lblTasks.pText2 = "";
      this.lblTasks.pText3 = "";
      this.lblTasks.Size = new System.Drawing.Size(157, 20);
      this.lblTasks.TabIndex = 28;
      this.lblTasks.Text = StringTable.Get(30067);
      this.lblTasks.UseCompatibleTextRendering = true;
      // 
      // pnlToolbar
      // 
      this.pnlToolbar.BackColor = System.Drawing.Color.Transparent;
      this.pnlToolbar.Controls.Add(this.odToolStrip);
      this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlToolbar.Location = new System.Drawing.Point(0, 0);
      this.pnlToolbar.Name = StringTable.Get(705);
      this.pnlToolbar.Padding = new System.Windows.Forms.Padding(1);
      this.pnlToolbar.Size = new System.Drawing.Size(1215, 33);
      this.pnlToolbar.TabIndex = 11;
      // 
      // odToolStrip
      // 
      this.odToolStrip.AutoSize = false;
      this.odToolStrip.BackColor = System.Drawing.Color.Transparent;
      this.odToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
      this.odToolStrip.GradientBegin = System.Drawing.Color.White;
      this.odToolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.odToolStrip.GradientEnd = System.Drawing.Color.Gainsboro;
      this.odToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
      this.odToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.odToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton3,
            this.ToolStripButton4,
            this.ToolStripButton2,
            this.ToolStripButton9,
            this.ToolStripButton8});
      this.odToolStrip.Location = new System.Drawing.Point(1, 1);
      this.odToolStrip.Name = StringTable.Get(77608);
      this.odToolStrip.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
      this.odToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.odToolStrip.Size = new System.Drawing.Size(1213, 31);
      this.odToolStrip.TabIndex = 5;
      this.odToolStrip.Text = StringTable.Get(29881);
      // 
      // ToolStripButton3
      // 
      this.ToolStripButton3.Image = global::ima.Properties.Resources.document_add;
      this.ToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton3.Name = StringTable.Get(53002);
      this.ToolStripButton3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.ToolStripButton3.Size = new System.Drawing.Size(71, 20);
      this.ToolStripButton3.Text = StringTable.Get(889);
      this.ToolStripButton3.Click += new System.EventHandler(this.ToolStripButton4_Click);
      // 
      // ToolStripButton4
      // 
      this.ToolStripButton4.Image = global::ima.Properties.Resources.Edit_new;
      this.ToolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton4.Name = StringTable.Get(53032);
      this.ToolStripButton4.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.ToolStripButton4.Size = new System.Drawing.Size(67, 20);
      this.ToolStripButton4.Text = StringTable.Get(861);
      this.ToolStripButton4.Click += new System.EventHandler(this.ToolStripButton4_Click);
      // 
      // ToolStripButton2
      // 
      this.ToolStripButton2.Image = global::ima.Properties.Resources.Refresh;
      this.ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton2.Name = StringTable.Get(53147);
      this.ToolStripButton2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.ToolStripButton2.Size = new System.Drawing.Size(86, 20);
      this.ToolStripButton2.Text = StringTable.Get(74318);
      this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
      // 
      // ToolStripButton9
      // 
      this.ToolStripButton9.Image = global::ima.Properties.Resources.zoom_in;
      this.ToolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton9.Name = StringTable.Get(77621);
      this.ToolStripButton9.Size = new System.Drawing.Size(86, 20);
      this.ToolStripButton9.Text = StringTable.Get(77636);
      this.ToolStripButton9.Click += new System.EventHandler(this.ToolStripButton9_Click);
      // 
      // ToolStripButton8
      // 
      this.ToolStripButton8.Image = global::ima.Properties.Resources.History;
      this.ToolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton8.Name = StringTable.Get(52079);
      this.ToolStripButton8.Size = new System.Drawing.Size(65, 20);
      this.ToolStripButton8.Text = StringTable.Get(52103);
      this.ToolStripButton8.Click += new System.EventHandler(this.ToolStripButton8_Click);
      // 
      // pPanel1
      // 
      this.pPanel1.Controls.Add(this.pPanel2);
      this.pPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pPanel1.Location = new System.Drawing.Point(0, 0);
      this.pPanel1.Name = StringTable.Get(52146);
      this.pPanel1.Size = new System.Drawing.Size(448, 503);
      this.pPanel1.TabIndex = 11;
      // 
      // pPanel2
      // 
      this.pPanel2.Controls.Add(this.odDBGridViewTasks);
      this.pPanel2.Controls.Add(this.pnlTasksHeader);
      this.pPanel2.Controls.Add(this.pnlLegend);
      this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pPanel2.Location = new System.Drawing.Point(0, 0);
      this.pPanel2.Name = StringTable.Get(824);
      this.pPanel2.Size = new System.Drawing.Size(448, 503);
      this.pPanel2.TabIndex = 30;
      // 
      // odDBGridViewTasks
      // 
      this.odDBGridViewTasks.AllowUserToAddRows = false;
      this.odDBGridViewTasks.AllowUserToDeleteRows = false;
      this.odDBGridViewTasks.AllowUserToResizeRows = false;
      this.odDBGridViewTasks.BackgroundColor = System.Drawing.Color.Silver;
      this.odDBGridViewTasks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.odDBGridViewTasks.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.odDBGridViewTasks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.odDBGridViewTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.AliceBlue;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.SteelBlue;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.odDBGridViewTasks.DefaultCellStyle = dataGridViewCellStyle2;
      this.odDBGridViewTasks.DisplayBlobRectangle = true;
      this.odDBGridViewTasks.Dock = System.Windows.Forms.DockStyle.Fill;
      this.odDBGridViewTasks.GridSettings = this.grsWhite;
      this.odDBGridViewTasks.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(52163))));
      this.odDBGridViewTasks.Language = null;
      this.odDBGridViewTasks.Location = new System.Drawing.Point(0, 38);
      this.odDBGridViewTasks.MenuImageList = null;
      this.odDBGridViewTasks.MultiSelect = false;
      this.odDBGridViewTasks.Name = StringTable.Get(52206);
      this.odDBGridViewTasks.NoOrderFields = null;
      this.odDBGridViewTasks.OrderingColumnDiffColor = false;
      this.odDBGridViewTasks.ReadOnly = true;
      this.odDBGridViewTasks.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.odDBGridViewTasks.RowTemplate.Height = 30;
      this.odDBGridViewTasks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.odDBGridViewTasks.ShowChecks = false;
      this.odDBGridViewTasks.ShowColProp = false;
      this.odDBGridViewTasks.ShowExport = true;
      this.odDBGridViewTasks.ShowZeros = true;
      this.odDBGridViewTasks.Size = new System.Drawing.Size(448, 437);
      this.odDBGridViewTasks.TabIndex = 26;
      this.odDBGridViewTasks.WrapTitle = false;
      this.odDBGridViewTasks.pBeforeCellPainting += new pComponents.TBeforeCellPaintingEvent(this.odDBGridViewTasks_BeforeCellPaintingWithInfo);
      this.odDBGridViewTasks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.odDBGridViewTasks_CellClick);
      this.odDBGridViewTasks.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.odDBGridViewTasks_CellDoubleClick);
      this.odDBGridViewTasks.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.odDBGridViewTasks_CellPaintingWithInfo);
      this.odDBGridViewTasks.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.odDBGridViewTasks_RowEnter);
      // 
      // pnlTasksHeader
      // 
      this.pnlTasksHeader.Controls.Add(this.lblTasks);
      this.pnlTasksHeader.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlTasksHeader.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlTasksHeader.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlTasksHeader.Location = new System.Drawing.Point(0, 0);
      this.pnlTasksHeader.Name = StringTable.Get(72462);
      this.pnlTasksHeader.Size = new System.Drawing.Size(448, 38);
      this.pnlTasksHeader.TabIndex = 27;
      // 
      // pnlLegend
      // 
      this.pnlLegend.Controls.Add(this.tlpLegend);
      this.pnlLegend.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlLegend.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlLegend.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlLegend.Location = new System.Drawing.Point(0, 475);
      this.pnlLegend.Name = StringTable.Get(720);
      this.pnlLegend.Padding = new System.Windows.Forms.Padding(3);
      this.pnlLegend.Size = new System.Drawing.Size(448, 28);
      this.pnlLegend.TabIndex = 25;
      // 
      // tlpLegend
      // 
      this.tlpLegend.ColumnCount = 4;
      this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpLegend.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tlpLegend.Controls.Add(this.pnlLegendGreen, 3, 0);
      this.tlpLegend.Controls.Add(this.lblLegend1, 0, 0);
      this.tlpLegend.Controls.Add(this.pnlLegendRed, 1, 0);
      this.tlpLegend.Controls.Add(this.lblLegend2, 2, 0);
      this.tlpLegend.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpLegend.Location = new System.Drawing.Point(3, 3);
      this.tlpLegend.Name = StringTable.Get(21569);
      this.tlpLegend.RowCount = 1;
      this.tlpLegend.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpLegend.Size = new System.Drawing.Size(442, 22);
      this.tlpLegend.TabIndex = 24;
      // 
      // pnlLegendGreen
      // 
      this.pnlLegendGreen.BackColor = System.Drawing.Color.FromArgb(208, 253, 208);
      this.pnlLegendGreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlLegendGreen.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlLegendGreen.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlLegendGreen.Location = new System.Drawing.Point(193, 3);
      this.pnlLegendGreen.Name = StringTable.Get(52223);
      this.pnlLegendGreen.Size = new System.Drawing.Size(14, 16);
      this.pnlLegendGreen.TabIndex = 25;
      // 
      // lblLegend1
      // 
      this.lblLegend1.AutoSize = true;
      this.lblLegend1.Int1 = 0;
      this.lblLegend1.Location = new System.Drawing.Point(3, 0);
      this.lblLegend1.Name = StringTable.Get(12707);
      this.lblLegend1.pText1 = "";
      this.lblLegend1.pText2 = "";
      this.lblLegend1.pText3 = "";
      this.lblLegend1.Size = new System.Drawing.Size(82, 18);
      this.lblLegend1.TabIndex = 22;
      this.lblLegend1.Text = StringTable.Get(52238);
      this.lblLegend1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLegend1.UseCompatibleTextRendering = true;
      // 
      // pnlLegendRed
      // 
      this.pnlLegendRed.BackColor = System.Drawing.Color.MistyRose;
      this.pnlLegendRed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlLegendRed.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlLegendRed.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlLegendRed.Location = new System.Drawing.Point(91, 3);
      this.pnlLegendRed.Name = StringTable.Get(13785);
      this.pnlLegendRed.Size = new System.Drawing.Size(14, 16);
      this.pnlLegendRed.TabIndex = 21;
      // 
      // lblLegend2
      // 
      this.lblLegend2.AutoSize = true;
      this.lblLegend2.Int1 = 0;
      this.lblLegend2.Location = new System.Drawing.Point(111, 0);
      this.lblLegend2.Name = StringTable.Get(13655);
      this.lblLegend2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.lblLegend2.pText1 = "";
      this.lblLegend2.pText2 = "";
      this.lblLegend2.pText3 = "";
      this.lblLegend2.Size = new System.Drawing.Size(76, 18);
      this.lblLegend2.TabIndex = 23;
      this.lblLegend2.Text = StringTable.Get(52265);
      this.lblLegend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblLegend2.UseCompatibleTextRendering = true;
      // 
      // ucAdvancedSearch1
      // 
      this.ucAdvancedSearch1.AutoSize = true;
      this.ucAdvancedSearch1.Dock = System.Windows.Forms.DockStyle.Right;
      this.ucAdvancedSearch1.IsCollapsed = false;
      this.ucAdvancedSearch1.Location = new System.Drawing.Point(801, 0);
      this.ucAdvancedSearch1.Name = StringTable.Get(77657);
      this.ucAdvancedSearch1.Size = new System.Drawing.Size(414, 503);
      this.ucAdvancedSearch1.TabIndex = 18;
      this.ucAdvancedSearch1.FilterChanged += new TFilterChanged(this.ucAdvancedSearch1_FilterChanged);
      // 
      // pSplitContainer3
      // 
      this.pSplitContainer3.Controls.Add(this.pSplitContainer4);
      this.pSplitContainer3.Controls.Add(this.pSplitter3);
      this.pSplitContainer3.Controls.Add(this.pnlDeployed);
      this.pSplitContainer3.Controls.Add(this.pSplitter2);
      this.pSplitContainer3.Controls.Add(this.pnlMessages);
      this.pSplitContainer3.Dock = System.Windows.Forms.DockStyle.Right;
      this.pSplitContainer3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pSplitContainer3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pSplitContainer3.Location = new System.Drawing.Point(454, 0);
      this.pSplitContainer3.Name = StringTable.Get(30010);
      this.pSplitContainer3.Size = new System.Drawing.Size(347, 503);
      this.pSplitContainer3.TabIndex = 16;
      // 
      // pSplitContainer4
      // 
      this.pSplitContainer4.Controls.Add(this.lblDescription);
      this.pSplitContainer4.Controls.Add(this.rtbMemo);
      this.pSplitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pSplitContainer4.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pSplitContainer4.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pSplitContainer4.Location = new System.Drawing.Point(0, 126);
      this.pSplitContainer4.Name = StringTable.Get(29995);
      this.pSplitContainer4.Size = new System.Drawing.Size(347, 203);
      this.pSplitContainer4.TabIndex = 1;
      // 
      // lblDescription
      // 
      this.lblDescription.Font = new System.Drawing.Font(StringTable.Get(658), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDescription.ForeColor = System.Drawing.Color.SteelBlue;
      this.lblDescription.Int1 = 0;
      this.lblDescription.Location = new System.Drawing.Point(3, 18);
      this.lblDescription.Name = StringTable.Get(1789);
      this.lblDescription.pText1 = "";
      this.lblDescription.pText2 = "";
      this.lblDescription.pText3 = "";
      this.lblDescription.Size = new System.Drawing.Size(157, 20);
      this.lblDescription.TabIndex = 29;
      this.lblDescription.Text = StringTable.Get(29609);
      this.lblDescription.UseCompatibleTextRendering = true;
      // 
      // rtbMemo
      // 
      this.rtbMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rtbMemo.DrawBorder = true;
      this.rtbMemo.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.rtbMemo.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.rtbMemo.Location = new System.Drawing.Point(3, 41);
      this.rtbMemo.Name = StringTable.Get(52355);
      this.rtbMemo.Padding = new System.Windows.Forms.Padding(1);
      this.rtbMemo.ReadOnly = true;
      this.rtbMemo.reBackColor = System.Drawing.Color.White;
      this.rtbMemo.Size = new System.Drawing.Size(338, 162);
      this.rtbMemo.TabIndex = 0;
      this.rtbMemo.WordWrap = true;
      // 
      // pSplitter3
      // 
      this.pSplitter3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
      this.pSplitter3.Location = new System.Drawing.Point(0, 120);
      this.pSplitter3.Name = StringTable.Get(77684);
      this.pSplitter3.Size = new System.Drawing.Size(347, 6);
      this.pSplitter3.TabIndex = 4;
      this.pSplitter3.TabStop = false;
      // 
      // pnlDeployed
      // 
      this.pnlDeployed.Controls.Add(this.pnlDeployedGrid);
      this.pnlDeployed.Controls.Add(this.lblDeployed);
      this.pnlDeployed.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlDeployed.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlDeployed.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlDeployed.Location = new System.Drawing.Point(0, 0);
      this.pnlDeployed.Name = StringTable.Get(52503);
      this.pnlDeployed.Size = new System.Drawing.Size(347, 120);
      this.pnlDeployed.TabIndex = 5;
      // 
      // pnlDeployedGrid
      // 
      this.pnlDeployedGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlDeployedGrid.Controls.Add(this.odDBGridViewDepolyed);
      this.pnlDeployedGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlDeployedGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlDeployedGrid.Location = new System.Drawing.Point(3, 32);
      this.pnlDeployedGrid.Name = StringTable.Get(29772);
      this.pnlDeployedGrid.Size = new System.Drawing.Size(341, 85);
      this.pnlDeployedGrid.TabIndex = 27;
      // 
      // odDBGridViewDepolyed
      // 
      this.odDBGridViewDepolyed.AllowUserToAddRows = false;
      this.odDBGridViewDepolyed.AllowUserToDeleteRows = false;
      this.odDBGridViewDepolyed.AllowUserToResizeColumns = false;
      this.odDBGridViewDepolyed.AllowUserToResizeRows = false;
      this.odDBGridViewDepolyed.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
      this.odDBGridViewDepolyed.BackgroundColor = System.Drawing.Color.White;
      this.odDBGridViewDepolyed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.odDBGridViewDepolyed.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.odDBGridViewDepolyed.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.odDBGridViewDepolyed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.AliceBlue;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.SteelBlue;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.odDBGridViewDepolyed.DefaultCellStyle = dataGridViewCellStyle4;
      this.odDBGridViewDepolyed.Dock = System.Windows.Forms.DockStyle.Fill;
      this.odDBGridViewDepolyed.GridColor = System.Drawing.Color.White;
      this.odDBGridViewDepolyed.GridSettings = this.grsWhiteWhite;
      this.odDBGridViewDepolyed.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(29789))));
      this.odDBGridViewDepolyed.Language = null;
      this.odDBGridViewDepolyed.Location = new System.Drawing.Point(0, 0);
      this.odDBGridViewDepolyed.MenuImageList = null;
      this.odDBGridViewDepolyed.MultiSelect = false;
      this.odDBGridViewDepolyed.Name = StringTable.Get(29832);
      this.odDBGridViewDepolyed.NoOrderFields = null;
      this.odDBGridViewDepolyed.OrderingColumnDiffColor = false;
      this.odDBGridViewDepolyed.ReadOnly = true;
      this.odDBGridViewDepolyed.RowHeadersVisible = false;
      this.odDBGridViewDepolyed.RowTemplate.Height = 17;
      this.odDBGridViewDepolyed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.odDBGridViewDepolyed.ShowChecks = false;
      this.odDBGridViewDepolyed.ShowColProp = false;
      this.odDBGridViewDepolyed.Size = new System.Drawing.Size(341, 85);
      this.odDBGridViewDepolyed.TabIndex = 1;
      this.odDBGridViewDepolyed.WrapTitle = false;
      // 
      // lblDeployed
      // 
      this.lblDeployed.Font = new System.Drawing.Font(StringTable.Get(658), 10F);
      this.lblDeployed.ForeColor = System.Drawing.Color.SteelBlue;
      this.lblDeployed.Int1 = 0;
      this.lblDeployed.Location = new System.Drawing.Point(11, 6);
      this.lblDeployed.Name = StringTable.Get(13470);
      this.lblDeployed.pText1 = "";
      this.lblDeployed.pText2 = "";
      this.lblDeployed.pText3 = "";
      this.lblDeployed.Size = new System.Drawing.Size(237, 20);
      this.lblDeployed.TabIndex = 2;
      this.lblDeployed.Text = StringTable.Get(29849);
      this.lblDeployed.UseCompatibleTextRendering = true;
      // 
      // pSplitter2
      // 
      this.pSplitter2.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pSplitter2.Location = new System.Drawing.Point(0, 329);
      this.pSplitter2.Name = StringTable.Get(30025);
      this.pSplitter2.Size = new System.Drawing.Size(347, 6);
      this.pSplitter2.TabIndex = 2;
      this.pSplitter2.TabStop = false;
      this.pSplitter2.MouseEnter += new System.EventHandler(this.pButton1_MouseHover);
      this.pSplitter2.MouseLeave += new System.EventHandler(this.pButton1_MouseLeave);
      // 
      // pnlMessages
      // 
      this.pnlMessages.Controls.Add(this.pnlMessagesGrid);
      this.pnlMessages.Controls.Add(this.ToobarMessages);
      this.pnlMessages.Controls.Add(this.lblMessages);
      this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlMessages.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlMessages.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlMessages.Location = new System.Drawing.Point(0, 335);
      this.pnlMessages.Name = StringTable.Get(51753);
      this.pnlMessages.Size = new System.Drawing.Size(347, 168);
      this.pnlMessages.TabIndex = 3;
      // 
      // pnlMessagesGrid
      // 
      this.pnlMessagesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlMessagesGrid.Controls.Add(this.odDBGridViewMessages);
      this.pnlMessagesGrid.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pnlMessagesGrid.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pnlMessagesGrid.Location = new System.Drawing.Point(0, 58);
      this.pnlMessagesGrid.Name = StringTable.Get(73140);
      this.pnlMessagesGrid.Size = new System.Drawing.Size(341, 107);
      this.pnlMessagesGrid.TabIndex = 30;
      // 
      // odDBGridViewMessages
      // 
      this.odDBGridViewMessages.AllowUserToAddRows = false;
      this.odDBGridViewMessages.AllowUserToDeleteRows = false;
      this.odDBGridViewMessages.AllowUserToResizeColumns = false;
      this.odDBGridViewMessages.AllowUserToResizeRows = false;
      this.odDBGridViewMessages.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
      this.odDBGridViewMessages.BackgroundColor = System.Drawing.Color.Silver;
      this.odDBGridViewMessages.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.odDBGridViewMessages.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle5.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.odDBGridViewMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
      this.odDBGridViewMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.AliceBlue;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.SteelBlue;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.odDBGridViewMessages.DefaultCellStyle = dataGridViewCellStyle6;
      this.odDBGridViewMessages.Dock = System.Windows.Forms.DockStyle.Fill;
      this.odDBGridViewMessages.GridColor = System.Drawing.Color.White;
      this.odDBGridViewMessages.GridSettings = this.grsWhite;
      this.odDBGridViewMessages.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(52412))));
      this.odDBGridViewMessages.Language = null;
      this.odDBGridViewMessages.Location = new System.Drawing.Point(0, 0);
      this.odDBGridViewMessages.MenuImageList = null;
      this.odDBGridViewMessages.MultiSelect = false;
      this.odDBGridViewMessages.Name = StringTable.Get(52461);
      this.odDBGridViewMessages.NoOrderFields = null;
      this.odDBGridViewMessages.OrderingColumnDiffColor = false;
      this.odDBGridViewMessages.ReadOnly = true;
      this.odDBGridViewMessages.RowHeadersVisible = false;
      this.odDBGridViewMessages.RowTemplate.Height = 17;
      this.odDBGridViewMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.odDBGridViewMessages.ShowChecks = false;
      this.odDBGridViewMessages.ShowColProp = false;
      this.odDBGridViewMessages.Size = new System.Drawing.Size(341, 107);
      this.odDBGridViewMessages.TabIndex = 28;
      this.odDBGridViewMessages.WrapTitle = false;
      // 
      // ToobarMessages
      // 
      this.ToobarMessages.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ToobarMessages.AutoSize = false;
      this.ToobarMessages.Dock = System.Windows.Forms.DockStyle.None;
      this.ToobarMessages.GradientBegin = System.Drawing.Color.White;
      this.ToobarMessages.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.ToobarMessages.GradientEnd = System.Drawing.Color.Gainsboro;
      this.ToobarMessages.GripMargin = new System.Windows.Forms.Padding(0);
      this.ToobarMessages.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.ToobarMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButton6,
            this.ToolStripButton7});
      this.ToobarMessages.Location = new System.Drawing.Point(0, 26);
      this.ToobarMessages.Name = StringTable.Get(77705);
      this.ToobarMessages.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
      this.ToobarMessages.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.ToobarMessages.Size = new System.Drawing.Size(341, 31);
      this.ToobarMessages.TabIndex = 5;
      this.ToobarMessages.Text = StringTable.Get(29881);
      // 
      // ToolStripButton6
      // 
      this.ToolStripButton6.Image = global::ima.Properties.Resources.document_add;
      this.ToolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton6.Name = StringTable.Get(77726);
      this.ToolStripButton6.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.ToolStripButton6.Size = new System.Drawing.Size(71, 20);
      this.ToolStripButton6.Text = StringTable.Get(889);
      this.ToolStripButton6.Click += new System.EventHandler(this.ToolStripButton6_Click);
      // 
      // ToolStripButton7
      // 
      this.ToolStripButton7.Image = global::ima.Properties.Resources.Refresh;
      this.ToolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton7.Name = StringTable.Get(77753);
      this.ToolStripButton7.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
      this.ToolStripButton7.Size = new System.Drawing.Size(86, 20);
      this.ToolStripButton7.Text = StringTable.Get(74318);
      this.ToolStripButton7.Visible = false;
      this.ToolStripButton7.Click += new System.EventHandler(this.ToolStripButton7_Click);
      // 
      // lblMessages
      // 
      this.lblMessages.Font = new System.Drawing.Font(StringTable.Get(658), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMessages.ForeColor = System.Drawing.Color.SteelBlue;
      this.lblMessages.Int1 = 0;
      this.lblMessages.Location = new System.Drawing.Point(1, 7);
      this.lblMessages.Name = StringTable.Get(12865);
      this.lblMessages.pText1 = "";
      this.lblMessages.pText2 = "";
      this.lblMessages.pText3 = "";
      this.lblMessages.Size = new System.Drawing.Size(157, 19);
      this.lblMessages.TabIndex = 29;
      this.lblMessages.Text = StringTable.Get(52062);
      this.lblMessages.UseCompatibleTextRendering = true;
      // 
      // pPanel3
      // 
      this.pPanel3.Controls.Add(this.odDBGridViewHistory);
      this.pPanel3.Controls.Add(this.lblHistory);
      this.pPanel3.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pPanel3.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pPanel3.Location = new System.Drawing.Point(511, 23);
      this.pPanel3.Name = StringTable.Get(52397);
      this.pPanel3.Size = new System.Drawing.Size(366, 50);
      this.pPanel3.TabIndex = 2;
      this.pPanel3.Visible = false;
      // 
      // odDBGridViewHistory
      // 
      this.odDBGridViewHistory.AllowUserToAddRows = false;
      this.odDBGridViewHistory.AllowUserToDeleteRows = false;
      this.odDBGridViewHistory.AllowUserToResizeRows = false;
      this.odDBGridViewHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.odDBGridViewHistory.BackgroundColor = System.Drawing.Color.Silver;
      this.odDBGridViewHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.odDBGridViewHistory.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle7.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.odDBGridViewHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
      this.odDBGridViewHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle8.Font = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle8.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.AliceBlue;
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.SteelBlue;
      dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.odDBGridViewHistory.DefaultCellStyle = dataGridViewCellStyle8;
      this.odDBGridViewHistory.GridColor = System.Drawing.Color.White;
      this.odDBGridViewHistory.GridSettings = this.grsWhite;
      this.odDBGridViewHistory.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject(StringTable.Get(52520))));
      this.odDBGridViewHistory.Language = null;
      this.odDBGridViewHistory.Location = new System.Drawing.Point(67, 7);
      this.odDBGridViewHistory.MenuImageList = null;
      this.odDBGridViewHistory.MultiSelect = false;
      this.odDBGridViewHistory.Name = StringTable.Get(52567);
      this.odDBGridViewHistory.NoOrderFields = null;
      this.odDBGridViewHistory.OrderingColumnDiffColor = false;
      this.odDBGridViewHistory.ReadOnly = true;
      this.odDBGridViewHistory.RowHeadersVisible = false;
      this.odDBGridViewHistory.RowTemplate.Height = 30;
      this.odDBGridViewHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.odDBGridViewHistory.ShowChecks = false;
      this.odDBGridViewHistory.ShowColProp = false;
      this.odDBGridViewHistory.Size = new System.Drawing.Size(293, 40);
      this.odDBGridViewHistory.TabIndex = 29;
      this.odDBGridViewHistory.WrapTitle = false;
      this.odDBGridViewHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.odDBGridViewHistory_CellDoubleClick);
      // 
      // lblHistory
      // 
      this.lblHistory.Font = new System.Drawing.Font(StringTable.Get(658), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHistory.ForeColor = System.Drawing.Color.SteelBlue;
      this.lblHistory.Int1 = 0;
      this.lblHistory.Location = new System.Drawing.Point(3, 7);
      this.lblHistory.Name = StringTable.Get(13168);
      this.lblHistory.pText1 = "";
      this.lblHistory.pText2 = "";
      this.lblHistory.pText3 = "";
      this.lblHistory.Size = new System.Drawing.Size(157, 19);
      this.lblHistory.TabIndex = 29;
      this.lblHistory.Text = StringTable.Get(52103);
      this.lblHistory.UseCompatibleTextRendering = true;
      // 
      // pSplitContainer2
      // 
      this.pSplitContainer2.Controls.Add(this.pPanel1);
      this.pSplitContainer2.Controls.Add(this.pSplitter1);
      this.pSplitContainer2.Controls.Add(this.pSplitContainer3);
      this.pSplitContainer2.Controls.Add(this.ucAdvancedSearch1);
      this.pSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pSplitContainer2.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
      this.pSplitContainer2.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      this.pSplitContainer2.Location = new System.Drawing.Point(0, 112);
      this.pSplitContainer2.Name = StringTable.Get(73045);
      this.pSplitContainer2.Size = new System.Drawing.Size(1215, 503);
      this.pSplitContainer2.TabIndex = 16;
      // 
      // pSplitter1
      // 
      this.pSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
      this.pSplitter1.Location = new System.Drawing.Point(448, 0);
      this.pSplitter1.Name = StringTable.Get(77788);
      this.pSplitter1.Size = new System.Drawing.Size(6, 503);
      this.pSplitter1.TabIndex = 17;
      this.pSplitter1.TabStop = false;
      this.pSplitter1.MouseEnter += new System.EventHandler(this.pButton1_MouseHover);
      this.pSplitter1.MouseLeave += new System.EventHandler(this.pButton1_MouseLeave);
      // 
      // pToolStrip1
      // 
      this.pToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pToolStrip1.AutoSize = false;
      this.pToolStrip1.CanOverflow = false;
      this.pToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.pToolStrip1.GradientBegin = System.Drawing.Color.White;
      this.pToolStrip1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
      this.pToolStrip1.GradientEnd = System.Drawing.Color.Gainsboro;
      this.pToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
      this.pToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.pToolStrip1.Location = new System.Drawing.Point(0, 0);
      this.pToolStrip1.Name = StringTable.Get(77809);
      this.pToolStrip1.Padding = new System.Windows.Forms.Padding(6, 4, 2, 4);
      this.pToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.pToolStrip1.Size = new System.Drawing.Size(257, 31);
      this.pToolStrip1.TabIndex = 5;
      // 
      // pCollapsePanel1
      // 
      this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(0, 128, 192);
      this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(238, 243, 250);
      this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(196, 209, 222);
      this.pCollapsePanel1.Controls.Add(this.cbActual);
      this.pCollapsePanel1.Controls.Add(this.comboBox1);
      this.pCollapsePanel1.Controls.Add(this.pPanel3);
      this.pCollapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.pCollapsePanel1.FullHeight = 79;
      this.pCollapsePanel1.FullWidth = 200;
      this.pCollapsePanel1.Int1 = 0;
      this.pCollapsePanel1.Int2 = 0;
      this.pCollapsePanel1.Int3 = 0;
      this.pCollapsePanel1.Int4 = 0;
      this.pCollapsePanel1.Location = new System.Drawing.Point(0, 33);
      this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(191, 219, 255);
      this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(225, 238, 255);
      this.pCollapsePanel1.Name = StringTable.Get(53316);
      this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(196, 209, 222);
      this.pCollapsePanel1.Size = new System.Drawing.Size(1215, 79);
      this.pCollapsePanel1.Str1 = null;
      this.pCollapsePanel1.Str2 = null;
      this.pCollapsePanel1.Str3 = null;
      this.pCollapsePanel1.Str4 = null;
      this.pCollapsePanel1.TabIndex = 17;
      this.pCollapsePanel1.Title = StringTable.Get(53347);
      this.pCollapsePanel1.TitleAntiAlias = false;
      this.pCollapsePanel1.TitleFont = new System.Drawing.Font(StringTable.Get(658), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.FromArgb(93, 65, 160);
      this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(176, 210, 255);
      this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
      // 
      // cbActual
      // 
      this.cbActual.Location = new System.Drawing.Point(240, 34);
      this.cbActual.Name = StringTable.Get(77836);
      this.cbActual.Size = new System.Drawing.Size(223, 24);
      this.cbActual.TabIndex = 7;
      this.cbActual.Text = StringTable.Get(77863);
      this.cbActual.UseVisualStyleBackColor = true;
      this.cbActual.CheckedChanged += new System.EventHandler(this.cbActual_CheckedChanged);
      // 
      // comboBox1
      // 
      this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox1.FormattingEnabled = true;
      this.comboBox1.Items.AddRange(new object[] {
            StringTable.Get(77884),
            StringTable.Get(52238),
            StringTable.Get(52265),
            StringTable.Get(77901)});
      this.comboBox1.Location = new System.Drawing.Point(13, 35);
      this.comboBox1.Name = StringTable.Get(53415);
      this.comboBox1.Size = new System.Drawing.Size(209, 23);
      this.comboBox1.TabIndex = 6;
      this.comboBox1.TranslateIt = true;
      this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
      // 
      // frmCrmTasks
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1215, 615);
      this.Controls.Add(this.pSplitContainer2);
      this.Controls.Add(this.pCollapsePanel1);
      this.Controls.Add(this.pnlToolbar);
      this.Name = StringTable.Get(77918);
      this.Text = StringTable.Get(77941);
      this.Load += new System.EventHandler(this.frmCrmTasks_Load);
      this.Shown += new System.EventHandler(this.frmCrmTasks_Shown);
      this.pnlToolbar.ResumeLayout(false);
      this.odToolStrip.ResumeLayout(false);
      this.odToolStrip.PerformLayout();
      this.pPanel1.ResumeLayout(false);
      this.pPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewTasks)).EndInit();
      this.pnlTasksHeader.ResumeLayout(false);
      this.pnlLegend.ResumeLayout(false);
      this.tlpLegend.ResumeLayout(false);
      this.tlpLegend.PerformLayout();
      this.pSplitContainer3.ResumeLayout(false);
      this.pSplitContainer4.ResumeLayout(false);
      this.pnlDeployed.ResumeLayout(false);
      this.pnlDeployedGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewDepolyed)).EndInit();
      this.pnlMessages.ResumeLayout(false);
      this.pnlMessagesGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewMessages)).EndInit();
      this.ToobarMessages.ResumeLayout(false);
      this.ToobarMessages.PerformLayout();
      this.pPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.odDBGridViewHistory)).EndInit();
      this.pSplitContainer2.ResumeLayout(false);
      this.pSplitContainer2.PerformLayout();
      this.pCollapsePanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
