/*
 * Provides a WinForms control that draws one barcode, using a BarcodeTest encoder object held in
 * _bcode. A Setup overload picks the symbology and text, either from the enum, from a short code
 * string, or from text looked up by ID and table code. BarCode creates the matching encoder, and
 * OnPaint draws it on every repaint. If drawing throws, for example because Setup was never called
 * and _bcode is null, the encoder is swapped for a Code 93 extended barcode that reads "Error".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using A;

namespace ima
{
	/// <summary>
	/// Summary description for Barcode.
	/// </summary>
	public class ucBarCode : System.Windows.Forms.UserControl
	{
        public enum BarCodeType
        {
                bct_128,
                bct_2of5_ind,
                bct_2of5_int,
                bct_2of5_mtx,
                bct_39,
                bct_39_xt,
                bct_93,
                bct_93_xt,
                bct_codabar,
                bct_datamatrix,
                bct_ean13,
                bct_ean8,
                bct_msi,
                bct_postnet,
                bct_upc_a,
                bct_upc_e0,
                bct_upc_e1
        }

        private BarcodeTest.BarcodeBase _bcode;
        /// <summary>
        /// Starts as UPC-A, so a code string that Setup does not recognize falls back to UPC-A, or
        /// to whatever type was set last.
        /// </summary>
        private BarCodeType type = BarCodeType.bct_upc_a;
        private System.ComponentModel.IContainer components = null;

        public ucBarCode()
		{
			InitializeComponent();

			// ResizeRedraw repaints after every resize, so the barcode keeps filling the new
			// client area. Double buffering and painting only in WM_PAINT avoid flicker.
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);
		}

		/// <summary>
		/// This overload does not update the type field, so a later string-based Setup with an
		/// unknown code uses the earlier type instead.
		/// </summary>
		public void Setup(BarCodeType type, string text, bool showtext)
		{
			BarCode(type);
			_bcode.Text = text;
			_bcode.ShowText = showtext;
			_bcode.TextSize = 0.2F;		// proportional text size
		}
        public void Setup(string type, string text, bool showtext)
        {
            // Empty text hides the control, but an encoder is still built below, so _bcode is
            // never null after this call.
            if (type == "")
                this.Visible = false;

            switch (type)
            {
                case "C128": this.type = BarCodeType.bct_128; break;
                case "C39SRI": this.type = BarCodeType.bct_39; break;
                case "C39AIDC": this.type = BarCodeType.bct_39_xt; break;
                case "C93AIDC": this.type = BarCodeType.bct_93_xt; break;
                case "DataMatrix": this.type = BarCodeType.bct_datamatrix; break;
            }
            
            BarCode(this.type);
            _bcode.Text = text;
            _bcode.ShowText = showtext;
            _bcode.TextSize = 0.2F;		// proportional text size
        }
        public void Setup(string type, int ID, string TableCode)
        {
            try
            {
                // Any failure in the lookup still configures the control, with empty text.
                Setup(type, BarcodeUtils.GetBarcodeText(TableCode, ID), true);
            }
            catch
            {
                Setup(type, "", true);
            }
        }
		/// <summary>
		/// The default case leaves _bcode unchanged. Every named enum value has its own case, so
		/// only a cast integer reaches it.
		/// </summary>
		private void BarCode(BarCodeType _type)
		{
			// build bar code for the specified type
			switch (_type)
			{
				case BarCodeType.bct_128:
					_bcode = new	BarcodeTest.Barcode128();
					break;
				case BarCodeType.bct_2of5_ind:
					_bcode = new	BarcodeTest.Barcode2of5Industrial();
					break;
				case BarCodeType.bct_2of5_int:
					_bcode = new	BarcodeTest.Barcode2of5Interleaved();
					break;
				case BarCodeType.bct_2of5_mtx:
					_bcode = new	BarcodeTest.Barcode2of5Matrix();
					break;
				case BarCodeType.bct_39:
					_bcode = new	BarcodeTest.Barcode39();
					break;
				case BarCodeType.bct_39_xt:
					_bcode = new	BarcodeTest.Barcode39Extended();
					break;
				case BarCodeType.bct_93:
					_bcode = new	BarcodeTest.Barcode93();
					break;
				case BarCodeType.bct_93_xt:
					_bcode = new	BarcodeTest.Barcode93Extended();
					break;
				case BarCodeType.bct_codabar:
					_bcode = new	BarcodeTest.BarcodeCodabar();
					break;
                case BarCodeType.bct_datamatrix:
                    _bcode = new BarcodeTest.BarcodeDatamatrix();
                    ((BarcodeTest.BarcodeDatamatrix)_bcode).PixelSize = 4;
                    break;
				case BarCodeType.bct_ean13:
					_bcode = new	BarcodeTest.BarcodeEAN13();
					break;
				case BarCodeType.bct_ean8:
					_bcode = new	BarcodeTest.BarcodeEAN8();
					break;
				case BarCodeType.bct_msi:
					_bcode = new	BarcodeTest.BarcodeMSI();
					break;
				case BarCodeType.bct_postnet:
					_bcode = new	BarcodeTest.BarcodePostNet();
					break;
				case BarCodeType.bct_upc_a:
					_bcode = new	BarcodeTest.BarcodeUPC_A();
					break;
				case BarCodeType.bct_upc_e0:
					_bcode = new	BarcodeTest.BarcodeUPC_E0();
					break;
				case BarCodeType.bct_upc_e1:
					_bcode = new	BarcodeTest.BarcodeUPC_E1();
					break;
				default:
					break;
			}
		}
		protected override void OnPaint( PaintEventArgs e )
		{
			try
            {
                // Data Matrix is reconfigured from the current properties on each paint and drawn
                // from point (1,1). Other types are scaled into ClientRectangle.
                if (_bcode is BarcodeTest.BarcodeDatamatrix)
                {
                    ((BarcodeTest.BarcodeDatamatrix)_bcode).ConfigBarcode(_bcode.Text, _bcode.ShowText, _bcode.Vertical, _bcode.TextSize);
                    ((BarcodeTest.BarcodeDatamatrix)_bcode).DrawBarcode(e.Graphics, 1f, 1f);
                }
                else
                    _bcode.DrawBarcode(e.Graphics, ClientRectangle);
			}
			catch
			{
				// The error barcode only replaces the encoder. It appears on the next repaint, not
				// in this one.
				BarCode(BarCodeType.bct_93_xt);
				_bcode.Text = "Error";
				_bcode.ShowText = true;
				_bcode.TextSize = 0.2F;
			}
			base.OnPaint( e );
		}

		private void Barcode_Load(object sender, System.EventArgs e)
		{
			// Forces a first paint once the control is loaded.
			Invalidate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ucBarCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ucBarCode";
            this.Size = new System.Drawing.Size(332, 180);
            this.Load += new System.EventHandler(this.Barcode_Load);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
