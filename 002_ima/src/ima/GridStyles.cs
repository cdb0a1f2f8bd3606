using System.Drawing;

namespace ima
{
    /// <summary>
    /// The pictures and colours with which the document lists mark their rows.
    /// </summary>
    public static partial class GridStyles
    {
        /// <summary>A document (dlgSalesInvoices: a row of the document kind 1).</summary>
        public static Image DocumentImage { get { return Properties.Resources.Document; } }
        /// <summary>A document linked (dispatched) to another.</summary>
        public static Image LinkedImage { get { return Properties.Resources.link; } }
        /// <summary>A document changed since it was stornoed, and one not changed.</summary>
        public static Image ChangedImage { get { return Properties.Resources.Edit_new; } }
        public static Image UnchangedImage { get { return Properties.Resources.document_plain; } }
        /// <summary>The background of a marked (linked) document and of an empty (unchanged) one.</summary>
        public static readonly Color MarkedDocColor = Color.Honeydew;
        public static readonly Color EmptyDocColor = Color.MistyRose;
    }
}
