// Stand-in for the wrapper of the scanner ActiveX control (a TWAIN scanning device with its page
// viewer), which no package serves and which Mono cannot host. It is a plain control: it finds no
// image source on this machine, so a scan ends at once with an error code and holds no pages,
// and saving the pages as PDF writes nothing. Only the members that the program uses are here.
using System;
using System.Windows.Forms;

namespace AxSCANNERLib
{
    public class AxScanner : Control, System.ComponentModel.ISupportInitialize
    {
        public event EventHandler EndScan;

        public AxHost.State OcxState { get; set; }
        public bool FeederEnabled { get; set; }
        public bool ShowTwainUI { get; set; }
        public short DPI { get; set; }
        public short PixelType { get; set; }
        public short View { get; set; }
        public short TotalPage { get { return 0; } }

        public short GetNumImageSources() { return 0; }

        public string GetImageSourceName(short index)
        {
            throw new ArgumentOutOfRangeException("index");
        }

        public bool SelectImageSourceByIndex(short index)
        {
            return index >= 0 && index < GetNumImageSources();
        }

        public void SetCaptureArea(short left, short top, short right, short bottom) { }

        /// <summary>Returns -1: no image source is selected, so nothing is scanned and EndScan is not raised.</summary>
        public short Scan()
        {
            return -1;
        }

        public void SetActivePageNo(short pageNo)
        {
            if (pageNo < 1 || pageNo > TotalPage) throw new ArgumentOutOfRangeException("pageNo");
        }

        public void DeletePage(short pageNo)
        {
            SetActivePageNo(pageNo);
        }

        public bool SaveAllPage2PDF(string fileName, bool multiPage, int quality)
        {
            return false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
