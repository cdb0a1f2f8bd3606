/*
 * A user control that shows a caption label above a text box holding a document number. Setup must
 * run first: it stores the document kind and a caption chosen for that kind, and puts the caption
 * in the label. NewNumber then asks NoSeriesNew.GetNextNr for the next number of that kind and
 * year. For a non-manual series it fills the box and extends the label, and it enables the box
 * only for a manual series. DisplayExistingNumber instead shows a given number, with editability
 * chosen by the caller.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utils;

using System.Runtime.Remoting;
using Ionic.Zip;
using Newtonsoft.Json;

namespace ima.UserControls
{
    public class ucNoSeries : System.Windows.Forms.UserControl
    {
        private pComponents.pLabel lb;
        public pComponents.pTextBox tb;
        /// <summary>
        /// Defaults to titles, so calling NewNumber before Setup requests a titles number and uses
        /// an empty caption.
        /// </summary>
        NoSeriesNew.DocType _docType = NoSeriesNew.DocType.titles;
        /// <summary>
        /// Set by Setup and reused by NewNumber as the label prefix.
        /// </summary>
        string _text = "";

        private System.ComponentModel.IContainer components = null;

        public ucNoSeries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each listed kind passes one fixed key to TranslateOneValue. A kind missing from the
        /// switch leaves _text unchanged, so the label keeps the previous caption, or shows an
        /// empty one on the first call.
        /// </summary>
        public void Setup(NoSeriesNew.DocType docType)
        {
            _docType = docType;
            switch (_docType)
            {
                case NoSeriesNew.DocType.titles: _text = pLanguageClass.lngMain.TranslateOneValue("òÒáçÕÑÁ"); break;
                case NoSeriesNew.DocType.quotation: _text = pLanguageClass.lngMain.TranslateOneValue("áÑÙÛĞâÛÀÀŞ"); break;
                case NoSeriesNew.DocType.order: _text = pLanguageClass.lngMain.TranslateOneValue("åÑááÞÒÞY"); break;
                // Uses the same key as quotation, so both kinds show the same caption.
                case NoSeriesNew.DocType.quotationask: _text = pLanguageClass.lngMain.TranslateOneValue("áÑÙÛĞâÛÀÀŞ"); break;
                case NoSeriesNew.DocType.servicedoc: _text = pLanguageClass.lngMain.TranslateOneValue("ÞÇÑÇĞÂŞæŞÔî"); break;
                case NoSeriesNew.DocType.maintenancecontract: _text = pLanguageClass.lngMain.TranslateOneValue("ÕÚÁÚÒÀÊÛË"); break;
                case NoSeriesNew.DocType.engineeringeimplementation: _text = pLanguageClass.lngMain.TranslateOneValue("ÌÁÀÔĞİÍćçß"); break;
                case NoSeriesNew.DocType.takeinendproduct: _text = pLanguageClass.lngMain.TranslateOneValue("àÔÄÄÚËŞâ"); break;
                case NoSeriesNew.DocType.transferdeliveryletter: _text = pLanguageClass.lngMain.TranslateOneValue("ÒĞÄÚãÚ"); break;
                case NoSeriesNew.DocType.takeindeliveryletter: _text = pLanguageClass.lngMain.TranslateOneValue("ÂÀĞÀÑĞÂÊÀ"); break;
                case NoSeriesNew.DocType.takeoutdeliveryletter: _text = pLanguageClass.lngMain.TranslateOneValue("àÔÄÄÚËŞâá"); break;
                case NoSeriesNew.DocType.purchaseinvoice: _text = pLanguageClass.lngMain.TranslateOneValue("ÔîÜĞÇÀÂÀâÊ"); break;
                case NoSeriesNew.DocType.salesinvoice: _text = pLanguageClass.lngMain.TranslateOneValue("ÊĞæŞÔîÜĞÇÀÂÀâÊ"); break;
                case NoSeriesNew.DocType.chargeask: _text = pLanguageClass.lngMain.TranslateOneValue("ÓÒÀÀÊÂÊÒ"); break;
                case NoSeriesNew.DocType.denomproc: _text = pLanguageClass.lngMain.TranslateOneValue("ÕÑÛÌÓÑÓÒÛÀ"); break;
                case NoSeriesNew.DocType.cashin: _text = pLanguageClass.lngMain.TranslateOneValue("ÊÀÓÖÓÊÄÙÛÄË"); break;
                case NoSeriesNew.DocType.cashout: _text = pLanguageClass.lngMain.TranslateOneValue("ÊÀÓÖáÄóÄÛÓ"); break;
                case NoSeriesNew.DocType.consigneedlh: _text = pLanguageClass.lngMain.TranslateOneValue("ÍÑÙÛÔİÍćçß"); break;
                case NoSeriesNew.DocType.demandforpayment: _text = pLanguageClass.lngMain.TranslateOneValue("ÍÚÒĞÊÀÊŞÈÄÓÑ"); break;
                case NoSeriesNew.DocType.takeoutmaterialdeliveryletter: _text = pLanguageClass.lngMain.TranslateOneValue("àÔÄÀİÌÐŞÄĞ"); break;
                case NoSeriesNew.DocType.hotelevent: _text = pLanguageClass.lngMain.TranslateOneValue("ËĞĞÂÐÔ"); break;
                case NoSeriesNew.DocType.orderstocksales: _text = pLanguageClass.lngMain.TranslateOneValue("åÑÀİÔİÑĞÄĞÉ"); break;
            }
            lb.Text = _text;
        }
        /// <summary>
        /// CashID (default -2) and the true flag are passed on unchanged to GetNextNr, which
        /// decides their effect.
        /// </summary>
        public void NewNumber(int year, int CashID = -2)
        {
            NoSeriesNew.StructNoSeries strucSer;
            strucSer = NoSeriesNew.GetNextNr(_docType, year, true, CashID);

            // For a manual series the box keeps its current text and the label stays as Setup left
            // it; only the enabled state changes.
            if (!strucSer.isManual)
            {
                // Rebuilt from _text on every call, so repeated calls do not keep appending the
                // suffix.
                lb.Text = _text + ": ÆÐÇÈÛÀÅŞÍŞÒ" + pLanguageClass.lngMain.TranslateOneValue("ÒÔÄ");
                tb.Text = strucSer.NextNrStr;
            }
            // The box is editable only when the series is manual; an automatically generated
            // number is shown disabled.
            this.tb.Enabled = strucSer.isManual;
        }
        /// <summary>
        /// Leaves the label and the number series untouched.
        /// </summary>
        public void DisplayExistingNumber(string docNo, bool enableTextBox)
        {
            tb.Text = docNo;
            tb.Enabled = enableTextBox;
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
        /// <summary>
        /// Places the label at the top and the box 18 px below it, both 140 px wide and anchored
        /// left and right so they stretch with the control.
        /// </summary>
        private void InitializeComponent()
        {
            lb = new pComponents.pLabel();
            tb = new pComponents.pTextBox();
            this.SuspendLayout();
            // 
            // lb
            // 
            lb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            lb.Int1 = 0;
            lb.Location = new System.Drawing.Point(0, 0);
            lb.Name = "lb";
            lb.pText1 = "";
            lb.pText2 = "";
            lb.pText3 = "";
            lb.Size = new System.Drawing.Size(140, 17);
            lb.TabIndex = 0;
            lb.Text = "";
            lb.UseCompatibleTextRendering = true;
            // 
            // tb
            // 
            tb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            tb.BackColor = System.Drawing.Color.White;
            tb.DefaultValue = double.NaN;
            tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tb.Location = new System.Drawing.Point(0, 18);
            tb.Name = "tb";
            tb.pColor = System.Drawing.Color.White;
            tb.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tb.pNegativeColor = System.Drawing.Color.MistyRose;
            tb.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tb.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            tb.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            tb.pText1 = "";
            tb.pText2 = "";
            tb.pText3 = "";
            tb.pType = TEditType.etText;
            tb.Size = new System.Drawing.Size(140, 22);
            tb.TabIndex = 1;
            tb.Value = "";
            // 
            // ucNoSeries
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(tb);
            this.Controls.Add(lb);
            this.Name = "ucNoSeries";
            this.Size = new System.Drawing.Size(142, 45);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
