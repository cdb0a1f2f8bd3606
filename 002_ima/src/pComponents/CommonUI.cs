/*
 * Declares enums and delegate signatures for pComponents controls; no type here holds state or
 * runs code. Because this namespace defines its own Orientation, code inside it resolves that name
 * here rather than to the Windows Forms type, while code elsewhere that imports both namespaces
 * must qualify it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using pCommon;

namespace pComponents
{
    public enum Orientation
    {
        Circle,
        Arc,
        Rotate
    }

    public enum OrientationDirection
    {
        Clockwise,
        CounterClockwise
    }

    public enum SplitterState
    {
        Collapsed,
        Expanding,
        Expanded,
        Collapsing
    }

    public enum ToolStripColorPickerDisplayType
    {
        NormalImage,
        NormalImageAndText,
        UnderLineAndImage,
        UnderLineAndText,
        UnderLineTextAndImage,
        UnderLineOnly,
        None,
        Text
    }

    public enum VisualStyles
    {
        Mozilla,
        XP,
        Win9x,
        DoubleDots,
        Lines
    }


    public delegate void BeforeTranslationEventhandler(object Sender, string ToTranslate);

    public delegate void AfterTranslationEventHandler(object Sender, string ToTranslate, string Translated);

    /// <summary>
    /// Passes the row and column indexes together with the DataGridViewRow being painted.
    /// </summary>
    public delegate void TBeforeCellPaintingEvent(object Sender,
    int Row, int Column, DataGridViewRow CurrentRow);

    /// <summary>
    /// Carries only the selected record number, with no sender.
    /// </summary>
    public delegate void TOnSelectionChanged(int SelectedRecNr);

    public delegate void TMenuClickEvent(object sender, EventArgs e);

    public delegate void TOnAfterExport(string ExportedFileName);

    public delegate void TDayClickEvent(object Sender, DateTime ClickedDate);
}
