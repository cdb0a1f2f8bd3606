/*
 * Holds display settings for a data grid as a component that can be dropped onto a designer
 * surface. The settings cover plain and ordered row colors, title gradient options, fonts, grid
 * and arrow colors, background and decimal places. Each setting is a private field with a starting
 * value, exposed by a public property in the "_Special" category so the property grid lists them
 * together. Setters only store values and raise no event, so code that reads these settings must
 * read them again to see a change. Both constructors call InitializeComponent, which creates the
 * container that Dispose later releases.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace pComponents {
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(pDBGridSettings), "Icons.pDBGridSettings.bmp")]
    public class pDBGridSettings : Component {
        /// <summary>
        /// The odd and even fields differ only slightly in shade so that neighbouring rows
        /// alternate; the ...Order_ pair holds a separate blue-toned pair beside this green one.
        /// </summary>
        private Color RowColorOdd_ = Color.FromArgb(196, 255, 196);
        private Color RowColorEven_ = Color.FromArgb(225, 255, 225);
        private Color RowColorOddOrder_ = Color.FromArgb(174, 228, 255);
        private Color RowColorEvenOrder_ = Color.FromArgb(210, 240, 255);
        private Boolean TitleGradient_ = true;
        private pCommon.TGradientDirection TitleGradientDirection_ = pCommon.TGradientDirection.gdVerticalHalf;
        private Color TitleGradientStartColor_ = Color.FromArgb(176, 201, 255);
        /// <summary>
        /// Start and end begin with the same value (176, 201, 255), so a gradient between them
        /// starts out as a single color until one of them is set.
        /// </summary>
        private Color TitleGradientEndColor_ = Color.FromArgb(176, 201, 255);
        /// <summary>
        /// Each instance creates its own Font objects; setting TitleFont or CellFont stores the
        /// caller's reference in place of these.
        /// </summary>
        private Font TitleFont_ = new Font("MS Sans Serif", 8);
        private Color CurrentRecordArrowColor_ = Color.CornflowerBlue;
        private Color GridColor_ = Color.Silver;
        private Color TitleForeColor_ = Color.Black;
        private Color CellForeColor_ = Color.Black;
        private Font CellFont_ = new Font("MS Sans Serif", 8);
        private Color BackColor_ = Color.Silver;
        /// <summary>
        /// Starts at 2; the setter takes any Int32, with no range check.
        /// </summary>
        private Int32 DecimalPlaces_ = 2;
      
        #region Component Designer generated code

        public pDBGridSettings() {
            InitializeComponent();
        }
        /// <summary>
        /// Adding to the container first ties this component's lifetime to the owning container, so
        /// it is disposed along with it; a null container throws before InitializeComponent runs.
        /// </summary>
        public pDBGridSettings(IContainer container) {
            container.Add(this);
            InitializeComponent();
      }
        #endregion

        /// <summary>
        /// The incoming value is never read: every conversion returns a new instance holding only
        /// the field initial values.
        /// </summary>
        public static implicit operator pDBGridSettings(pDBGridViewSpecial_Ima2.enGridSettings settings) { return new pDBGridSettings(); }

      #region Properties
        
        [Description("Specifies the Background Color"), Category("_Special")]
        public Color BackColor{ 
            get { return BackColor_;}
            set { BackColor_ = value;}
         }      
        [Category("_Special"),Description("Specifies the Color of the Odd Rows")]
        public Color RowColorOdd{ 
            get { return RowColorOdd_;}
            set { RowColorOdd_ = value;}
         }      
       [Description("Specifies the Color of the Even Rows"),Category("_Special")]
        public Color RowColorEven{ 
            get { return RowColorEven_;}
            set { RowColorEven_ = value;}
         }      
      [Category("_Special"),Description("Specifies the Color for the Ordered Odd Rows")]
      public Color RowColorOddOrder{ 
         get { return RowColorOddOrder_;}
         set { RowColorOddOrder_ = value;}
      }      
       [Description("Specifies the Color of the Ordered EvenRows"),Category("_Special")]
       public Color RowColorEvenOrder{ 
            get { return RowColorEvenOrder_;}
            set { RowColorEvenOrder_ = value;}
         }    
        /// <summary>
        /// DefaultValue(true) matches the field initializer; the designer uses it to decide whether
        /// the value is written out and whether it is shown as changed.
        /// </summary>
        [Description("Specifies if the title part of the panel is displayed in gradient or just one color"),Category("_Special"),DefaultValue(true)]
        public Boolean TitleGradient{ 
            get { return TitleGradient_;}
            set { 
                // The comparison only skips storing an equal value, so the end state is the same
                // as a plain assignment.
                if (!Equals(TitleGradient_,value)) { 
                    TitleGradient_ = value; 
                } 
            }
        }      
        [Category("_Special"),DefaultValue(pCommon.TGradientDirection.gdVerticalHalf),Description("Specifies the orientation of the gradient in the title area")]
        public pCommon.TGradientDirection TitleGradientDirection{ 
            get { return TitleGradientDirection_;}
            set { 
                if (!Equals(TitleGradientDirection_,value)) { 
                    TitleGradientDirection_ = value; 
                } 
            }
        }      
        [Description("Starting color of the gradient in the title area"),Category("_Special")]
        public Color TitleGradientStartColor{ 
            get { return TitleGradientStartColor_;}
            // Color's != also compares whether a color is named, so Color.Red and
            // Color.FromArgb(255, 0, 0) count as different and the new value is stored.
            set { if (TitleGradientStartColor_ != value) TitleGradientStartColor_ = value; }
        }      
        [Category("_Special"),Description("Ending color of the gradient in the title area")]
        public Color TitleGradientEndColor{ 
            get { return TitleGradientEndColor_;}
            set { if (TitleGradientEndColor_ != value) TitleGradientEndColor_ = value; }
        }      
        [Category("_Special"),Description("Specifies the TitleFont")]
        public Font TitleFont{ 
            get { return TitleFont_;}
            set { TitleFont_ = value;}
        }      
        [Description("The color of the arrow for the curent record"),Category("_Special")]
        public Color CurrentRecordArrowColor{ 
         get { return CurrentRecordArrowColor_;}
         set { 
            if (CurrentRecordArrowColor_ != value) { 
                CurrentRecordArrowColor_ = value; 
               } 
         }
        }      
        [Category("_Special"),Description("The color of the grid")]
        public Color GridColor{ 
         get { return GridColor_;}
         set { 
            if (GridColor_ != value) { 
                GridColor_ = value; 
               } 
         }
        }      
        [Category("_Special"),Description("The color of the title of the columns")]
        public Color TitleForeColor{ 
         get { return TitleForeColor_;}
         set { 
            if (TitleForeColor_ != value) { 
                TitleForeColor_ = value; 
               } 
         }
        }      
        [Category("_Special"),Description("The color of the cells font")]
        public Color CellForeColor{ 
         get { return CellForeColor_;}
         set { 
            if (CellForeColor_ != value) { 
                CellForeColor_ = value; 
               } 
         }
        }      
        [Description("Specifies the font of the cells"),Category("_Special")]
        public Font CellFont{ 
         get { return CellFont_;}
         set { CellFont_ = value;}
        }      
        [Category("_Special"),Description("The number of decimal places displayed for the Float values")]
        public Int32 DecimalPlaces{ 
            get { return DecimalPlaces_;}
            set {
                // object.Equals boxes both Int32 values and compares their contents; setting 2
                // when the field already holds 2 stores nothing.
                if (!Equals(DecimalPlaces_,value)) { 
                    DecimalPlaces_ = value; 
                } 
            }
        }      
      #endregion

      #region Standard Code
      #region " Component Designer generated code "

      /// <summary>
      /// Created in InitializeComponent, so it is non-null after either constructor.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// The container is released only when disposing is true, meaning an explicit Dispose call
      /// rather than finalization; base.Dispose runs in both cases.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         components = new System.ComponentModel.Container();
      }
      #endregion
        #endregion
    }
}
