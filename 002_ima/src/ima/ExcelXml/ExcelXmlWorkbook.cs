using System.Collections.Generic;

namespace ima.ExcelXml
{
    /// <summary>
    /// How a cell's value is displayed.
    /// </summary>
    public enum DisplayFormatType
    {
        None
    }

    /// <summary>
    /// The style settings that a cell and a workbook style share.
    /// </summary>
    public interface IStyle
    {
        DisplayFormatType DisplayFormat { get; set; }
        string CustomFormatString { get; set; }
    }

    /// <summary>
    /// A style of the workbook, named by its ID.
    /// </summary>
    public class XmlStyle : IStyle
    {
        internal string ID = "";
        public DisplayFormatType DisplayFormat { get; set; }
        public string CustomFormatString { get; set; }

        public XmlStyle()
        {
        }

        public XmlStyle(XmlStyle style)
        {
            DisplayFormat = style.DisplayFormat;
            CustomFormatString = style.CustomFormatString;
        }
    }

    /// <summary>
    /// The workbook holds each distinct style once; the default style has the ID "".
    /// </summary>
    public class ExcelXmlWorkbook
    {
        private readonly List<XmlStyle> _Styles = new List<XmlStyle> { new XmlStyle() };

        internal XmlStyle GetXmlStyleFromID(string id)
        {
            return _Styles.Find(s => s.ID == id);
        }

        /// <summary>
        /// Returns the ID of the style with the same settings, adding the style under a new ID when
        /// there is none.
        /// </summary>
        internal string AddXmlStyle(XmlStyle style)
        {
            XmlStyle same = _Styles.Find(s => s.DisplayFormat == style.DisplayFormat && s.CustomFormatString == style.CustomFormatString);
            if (same != null)
                return same.ID;
            style.ID = "S" + _Styles.Count;
            _Styles.Add(style);
            return style.ID;
        }
    }
}
