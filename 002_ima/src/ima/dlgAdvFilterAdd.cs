/*
 * Modal picker that lists fv_dolyki entries of type 19, excluding the one for the given location
 * code, in a read-only full-row grid. Only Setup fills the grid, so it must run before the dialog
 * is shown. OK just closes the dialog and leaves the selection in the public ResultGrid.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using System.Data;


namespace ima
  {
  public class dlgAdvFilterAdd : Repository.dlgBase
    {
    public pComponents.pDBGridViewSpecial_Ima2 ResultGrid;
    private System.ComponentModel.IContainer components = null;

    public dlgAdvFilterAdd()
      {
      InitializeComponent();

      // Set here because the designer code resets Language to null.
      ResultGrid.Language = pLanguageClass.lngMain;
      }

    /// <summary>
    /// Returns 0 once the grid is bound. Returns -1 if the query fails, with the message logged, or
    /// if any exception is thrown. A null LocationCode is treated as empty and escaped before it
    /// goes into the SQL.
    /// </summary>
    public int Setup( string LocationCode )
      {
      try
        {
        Definitions.TDataSetStruct ds;
        string _s = "select * from `" + GV.gv.IMA_MainDBName + "`.fv_dolyki where type = 19 and fv_name <> '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString( LocationCode ?? "" ) + "' order by pos ";
        ds = DBUtils.GetDataSet( _s );
        if( ds.BasePackage.Result == 0 )
          {
          foreach( DataRow _dr in ds.dataSet.Tables[0].Rows )
            _dr["UaName"] = pLanguageClass.lngMain.TranslateOneValue( _dr["UaName"].ToString() );

          GridFunctions.GetGridProperties( ResultGrid, this.Name );

          ResultGrid.Setup( ds.dataSet, "Cтаття|UaName", GV.gv.UserData.HeadersMultiline );
          ResultGrid.Columns["UaName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;


          bool b = ResultGrid.Focus();
          return 0;
          }
        else
          {
          FileUtils.WriteInLogIMA( "dlgAdvFilterAdd.Setup: " + ds.BasePackage.LogMessage );
          return -1;
          }
        }
      catch
        {
        return -1;
        }
      }

    void btnOK_Click( object sender, EventArgs e )
      {
      this.DialogResult = DialogResult.OK;
      }

    protected override void Dispose( bool disposing )
      {
      if( disposing && ( components != null ) )
        {
        components.Dispose();
        }
      base.Dispose( disposing );
      }



    #region Component Designer generated code

    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( dlgAdvFilterAdd ) );
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.ResultGrid = new pComponents.pDBGridViewSpecial_Ima2();
      this.pPanel1.SuspendLayout();
      this.pPanel3.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.ResultGrid ) ).BeginInit();
      this.SuspendLayout();
      // 
      // pPanel1
      // 
      this.pPanel1.Size = new System.Drawing.Size( 377, 36 );
      // 
      // btnOK
      // 
      this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
      // 
      // pPanel3
      // 
      this.pPanel3.Location = new System.Drawing.Point( 167, 1 );
      // 
      // imlGridMenu
      // 
      this.imlGridMenu.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imlGridMenu.ImageStream" ) ) );
      this.imlGridMenu.Images.SetKeyName( 0, "cross.ico" );
      this.imlGridMenu.Images.SetKeyName( 1, "UpItem.gif" );
      this.imlGridMenu.Images.SetKeyName( 2, "DownItem.gif" );
      this.imlGridMenu.Images.SetKeyName( 3, "add3.ico" );
      this.imlGridMenu.Images.SetKeyName( 4, "edit.ico" );
      // 
      // ResultGrid
      // 
      this.ResultGrid.AllowUserToAddRows = false;
      this.ResultGrid.AllowUserToDeleteRows = false;
      this.ResultGrid.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                  | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.ResultGrid.BackgroundColor = System.Drawing.Color.Silver;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font( "Verdana", 9F );
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.ResultGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.ResultGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font( "Verdana", 8F );
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.ResultGrid.DefaultCellStyle = dataGridViewCellStyle2;
      this.ResultGrid.GridSettings = this.grsWhite;
      this.ResultGrid.HiddenFields = ( (System.Collections.Specialized.StringCollection)( resources.GetObject( "grd.HiddenFields" ) ) );
      this.ResultGrid.Language = null;
      this.ResultGrid.Location = new System.Drawing.Point( 6, 8 );
      this.ResultGrid.MenuImageList = null;
      this.ResultGrid.Name = "grd";
      this.ResultGrid.NoOrderFields = null;
      this.ResultGrid.OrderingColumnDiffColor = false;
      this.ResultGrid.ReadOnly = true;
      this.ResultGrid.RowHeadersWidth = 55;
      this.ResultGrid.RowTemplate.Height = 17;
      this.ResultGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.ResultGrid.ShowChecks = false;
      this.ResultGrid.ShowColProp = true;
      this.ResultGrid.Size = new System.Drawing.Size( 361, 434 );
      this.ResultGrid.TabIndex = 7;
      this.ResultGrid.WrapTitle = false;
      // 
      // dlgAdvFilterAdd
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 377, 483 );
      this.ControlBox = true;
      this.Controls.Add( this.ResultGrid );
      this.Name = "dlgAdvFilterAdd";
      this.Text = "%Додавання фільтру по долі";
      this.Controls.SetChildIndex( this.pPanel1, 0 );
      this.Controls.SetChildIndex( this.ResultGrid, 0 );
      this.pPanel1.ResumeLayout( false );
      this.pPanel3.ResumeLayout( false );
      ( (System.ComponentModel.ISupportInitialize)( this.ResultGrid ) ).EndInit();
      this.ResumeLayout( false );

      }
    #endregion
    }
  }
