using System.Windows.Forms;
using Utils;
using pComponents;
using Utils.Definitions;
using FastReport;

namespace ima
{
  public partial class frmVATReport : Repository.frmChildBase
  {
    private TDataSetStruct DataSetStruct;
    private pToolStrip toolStrip;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private pPanel panel1;
    private pPanel panel2;
    private pPanel panel3;
    private pDBGridViewSpecial_Ima2 grid1;
    private pPanel panel4;
    private pCollapsePanel collapsePanel;
    private pTimer timer;
    private pComboBox comboBox;
    private pLabel label1;
    private pLabel label2;
    private pLabel label3;
    private pSpecialDateTimePicker datePicker1;
    private pSpecialDateTimePicker datePicker2;
    private pNumericUpDown numericUpDown;
    private pLabel label4;
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    private pTextBox textBox;
    private pLabel label5;
    private pToolButton toolButton1;
    private pToolButton toolButton2;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private pTabControl tabControl;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private pTableLayoutPanel tableLayoutPanel;
    private pPanel panel5;
    private pLabel label6;
    private pPanel panel6;
    private pLabel label7;
    private pPanel panel7;
    private pLabel label8;
    private pPanel panel8;
    private pDBGridViewSpecial_Ima2 grid2;
    private pPanel panel9;
    private pDBGridViewSpecial_Ima2 grid3;
    private pPanel panel10;
    private pDBGridViewSpecial_Ima2 grid4;
    private System.Windows.Forms.ToolStripButton toolStripButton7;
    private pDBGridViewSpecial_Ima2 grid5;
    private pDBGridViewSpecial_Ima2 grid6;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    /// <summary>
    /// Starts at zero for each new window, unlike the static lists below, which keep their contents
    /// across instances.
    /// </summary>
    private int mCountID = 0;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Every grid gets the same language object, so switching that object changes all six grids at
    /// once.
    /// </summary>
    public frmVATReport()
    {
      InitializeComponent();
      // The grids take the main language only after InitializeComponent has created them; setting
      // it earlier would hit null fields.
      grid1.Language = global::Utils.pLanguageClass.lngMain;
      grid3.Language = global::Utils.pLanguageClass.lngMain;
      grid2.Language = global::Utils.pLanguageClass.lngMain;
      grid4.Language = global::Utils.pLanguageClass.lngMain;
      // Toolbar captions are translated once here, so buttons added to the strip later are not
      // covered by this call.
      global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(toolStrip);
      grid5.Language = global::Utils.pLanguageClass.lngMain;
      grid6.Language = global::Utils.pLanguageClass.lngMain;
    }
    /// <summary>
    /// These lists are static, so every open instance of this window shares them and their contents
    /// outlive any one window; clear or refill them with that in mind.
    /// </summary>
    public static System.Collections.Specialized.StringCollection l_1 = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_1_st = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_2 = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_2_st = new System.Collections.Specialized.StringCollection();
    /// <summary>
    /// Sales and purchase tax lines are kept apart from the other lists, so code filling one must
    /// not assume the other holds matching entries.
    /// </summary>
    public static System.Collections.Specialized.StringCollection l_vat_sales = new System.Collections.Specialized.StringCollection();
    public static System.Collections.Specialized.StringCollection l_vat_purchase = new System.Collections.Specialized.StringCollection();
  }
}
