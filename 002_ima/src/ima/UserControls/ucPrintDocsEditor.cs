/*
 * Provides a rich text editor with a formatting toolbar above an editing area. Each toolbar
 * handler reads or changes the formatting of the current selection through rtbDoc.re, so every
 * action applies to the selected text or to the caret position. The insert-field button copies one
 * cell of the current row of grd, chosen by grdFieldName, into the text, and ReplaceText swaps
 * every occurrence of a string. Both depend on the host setting these public members first. Rtf
 * and SelectedText let the host load, save and edit content through this control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ima.UserControls
{
    public class ucPrintDocsEditor : UserControl
    {
        /// <summary>
        /// Grid whose current row supplies the value for the insert-field button. This control
        /// never assigns it, so inserting does nothing until the host sets it.
        /// </summary>
        public pComponents.pDBGridViewSpecial_Ima2 grd;
        private pComponents.pPanel pnlToolbar;
        private ToolStripButton tsbFont;
        private pComponents.pToolStripColorPicker tscpFontColor;
        private pComponents.pToolStripColorPicker tscpBackColor;
        private ToolStripSeparator tssSeparator2;
        private ToolStripButton tsbAlignLeft;
        private ToolStripButton tsbAlignCenter;
        private ToolStripButton tsbAlignRight;
        private ToolStripSeparator tssSeparator3;
        private ToolStripButton tsbBold;
        private ToolStripButton tsbItalic;
        private ToolStripButton tsbUnderline;
        private ToolStripSeparator tssSeparator4;
        private ToolStripButton tsbBullets;
        private ToolStripButton tsbIndent;
        private ToolStripButton tsbOutdent;
        internal ColorDialog dlgColor;
        internal FontDialog dlgFont;
        public pComponents.pRichTextBox rtbDoc;
        /// <summary>
        /// Column name looked up in grd's current row when a field is inserted. While it is empty,
        /// the insert button does nothing.
        /// </summary>
        public string grdFieldName = "";
        private ToolStripButton tsbInsertField;
        private ToolStripSeparator tssSeparator1;
        public pComponents.pToolStrip tsEditFont;
        private IContainer components = null;

        public ucPrintDocsEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the font dialog preset to the selection's font and applies the chosen font only
        /// when the dialog returns OK. A null SelectionFont leaves the dialog with no preset.
        /// Errors go to a message box instead of propagating.
        /// </summary>
        private void tsbFont_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.re.SelectionFont != null)
                {
                    dlgFont.Font = rtbDoc.re.SelectionFont;
                }
                else
                {
                    dlgFont.Font = null;
                }
                dlgFont.ShowApply = true;
                if (dlgFont.ShowDialog() == DialogResult.OK)
                {
                    rtbDoc.re.SelectionFont = dlgFont.Font;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Clicking the picker's button reapplies its current color, so the same color can be put
        /// on several selections in turn without reopening the picker.
        /// </summary>
        private void tscpFontColor_Click(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.re.SelectionColor = tscpFontColor.Color;
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Applies a newly picked color at once, so picking a color and clicking the button both
        /// end in the same SelectionColor assignment.
        /// </summary>
        private void tscpFontColor_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.re.SelectionColor = tscpFontColor.Color;
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Background counterpart of tscpFontColor_Click: sets SelectionBackColor from the picker's
        /// current color.
        /// </summary>
        private void tscpBackColor_Click(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.re.SelectionBackColor = tscpBackColor.Color;
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Applies a newly picked background color at once, matching the font-color picker's
        /// behaviour.
        /// </summary>
        private void tscpBackColor_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.re.SelectionBackColor = tscpBackColor.Color;
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// The alignment handlers have no try block, so an exception here reaches the caller rather
        /// than a message box.
        /// </summary>
        private void tsbAlignLeft_Click(object sender, EventArgs e)
        {
            rtbDoc.re.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void tsbAlignCenter_Click(object sender, EventArgs e)
        {
            rtbDoc.re.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tsbAlignRight_Click(object sender, EventArgs e)
        {
            rtbDoc.re.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// XOR flips only the bold bit and keeps the other styles. For example, Bold|Italic becomes
        /// Italic, and Italic becomes Bold|Italic. A new Font with the same family and size is
        /// built because a Font's style cannot be changed in place. When SelectionFont is null,
        /// nothing happens.
        /// </summary>
        private void tsbBold_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.re.SelectionFont != null)
                {
                    Font selectionFont = rtbDoc.re.SelectionFont;
                    FontStyle style = rtbDoc.re.SelectionFont.Style ^ FontStyle.Bold;
                    rtbDoc.re.SelectionFont = new Font(selectionFont.FontFamily, selectionFont.Size, style);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Same toggle as bold, flipping only the italic bit.
        /// </summary>
        private void tsbItalic_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.re.SelectionFont != null)
                {
                    Font font2 = rtbDoc.re.SelectionFont;
                    FontStyle style2 = rtbDoc.re.SelectionFont.Style ^ FontStyle.Italic;
                    rtbDoc.re.SelectionFont = new Font(font2.FontFamily, font2.Size, style2);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Same toggle as bold, flipping only the underline bit.
        /// </summary>
        private void tsbUnderline_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.re.SelectionFont != null)
                {
                    Font font3 = rtbDoc.re.SelectionFont;
                    FontStyle style3 = rtbDoc.re.SelectionFont.Style ^ FontStyle.Underline;
                    rtbDoc.re.SelectionFont = new Font(font3.FontFamily, font3.Size, style3);
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Toggles bullets by inverting the selection's current SelectionBullet value.
        /// </summary>
        private void tsbBullets_Click(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.re.SelectionBullet = !rtbDoc.re.SelectionBullet;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Each click adds 30 to the selection indent, so two clicks from 0 give 60.
        /// </summary>
        private void tsbIndent_Click(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.re.SelectionIndent += 30;
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Subtracts 30 only while the indent is above zero. From 60, two clicks return to 0, and a
        /// third does nothing.
        /// </summary>
        private void tsbOutdent_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.re.SelectionIndent > 0)
                {
                    rtbDoc.re.SelectionIndent -= 30;
                }
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message.ToString(), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492173));
            }
        }

        /// <summary>
        /// Replaces the selection, or inserts at the caret, with the text of the grdFieldName cell
        /// in grd's current row. Nothing happens when grd is null or grdFieldName is empty. Any
        /// exception from the lookup or the insertion is caught and dropped without a message.
        /// </summary>
        private void tsbInsertField_Click(object sender, EventArgs e)
        {
            if (grd == null) { }
            else if (grdFieldName != "")
            {
                int selectionStart = 0;
                try
                {
                    selectionStart = rtbDoc.re.SelectionStart;
                    rtbDoc.re.SelectedText = grd.MyCurrentRow.Cells[grdFieldName].Value.ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Replaces each occurrence of oldStr from left to right, selecting and scrolling to each
        /// match before overwriting it. An empty newStr is swapped for a fixed lookup string before
        /// the loop. An empty oldStr or no match ends the call at once. Example: with text "a#b#",
        /// oldStr "#" and newStr "XY", the match at 1 gives "aXYb#". The search then restarts at 3
        /// and finds "#" at 4, giving "aXYbXY".
        /// </summary>
        public void ReplaceText(string oldStr, string newStr)
        {
            int index = rtbDoc.re.Text.IndexOf(oldStr);
            if (newStr == "")
            {
                newStr = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(96732);
            }
            while (true)
            {
                if ((index < 0) || (oldStr.Length == 0))
                {
                    return;
                }
                rtbDoc.re.Select(index, oldStr.Length);
                rtbDoc.re.ScrollToCaret();
                rtbDoc.re.SelectedText = newStr;
                // The search continues after the inserted text, so the replacement itself is never
                // matched again.
                index = rtbDoc.re.Text.IndexOf(oldStr, rtbDoc.re.SelectionStart);
            }
        }

        /// <summary>
        /// Disposes the designer-held components only when disposing from code, then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar items in display order, wires each Click or SelectedColorChanged
        /// event to its handler, and lays out the editor. rtbDoc is added before pnlToolbar, which
        /// puts the toolbar later in the z-order. The toolbar is therefore docked first to the top,
        /// and the Fill-docked editor takes the remaining space. Reversing the two Add calls would
        /// make the editor fill the whole control, with the toolbar covering its top. Layout is
        /// suspended during setup and resumed at the end, so the layout passes happen once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ucPrintDocsEditor));
            pnlToolbar = new pComponents.pPanel();
            tsEditFont = new pComponents.pToolStrip();
            tsbInsertField = new ToolStripButton();
            tssSeparator1 = new ToolStripSeparator();
            tsbFont = new ToolStripButton();
            tscpFontColor = new pComponents.pToolStripColorPicker();
            tscpBackColor = new pComponents.pToolStripColorPicker();
            tssSeparator2 = new ToolStripSeparator();
            tsbAlignLeft = new ToolStripButton();
            tsbAlignCenter = new ToolStripButton();
            tsbAlignRight = new ToolStripButton();
            tssSeparator3 = new ToolStripSeparator();
            tsbBold = new ToolStripButton();
            tsbItalic = new ToolStripButton();
            tsbUnderline = new ToolStripButton();
            tssSeparator4 = new ToolStripSeparator();
            tsbBullets = new ToolStripButton();
            tsbIndent = new ToolStripButton();
            tsbOutdent = new ToolStripButton();
            dlgColor = new ColorDialog();
            dlgFont = new FontDialog();
            rtbDoc = new pComponents.pRichTextBox();
            pnlToolbar.SuspendLayout();
            tsEditFont.SuspendLayout();
            SuspendLayout();
            pnlToolbar.BackColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            pnlToolbar.Controls.Add(tsEditFont);
            pnlToolbar.Dock = DockStyle.Top;
            pnlToolbar.Gradient = true;
            pnlToolbar.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            pnlToolbar.GradientStartColor = Color.FromArgb(210, 230, 0xff);
            pnlToolbar.Location = new Point(1, 1);
            pnlToolbar.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29995);
            pnlToolbar.Padding = new Padding(0, 0, 0, 1);
            pnlToolbar.Size = new Size(0x25a, 0x1c);
            pnlToolbar.TabIndex = 12;
            tsEditFont.AutoSize = false;
            tsEditFont.Dock = DockStyle.Fill;
            tsEditFont.GradientBegin = Color.FromArgb(230, 250, 0xff);
            tsEditFont.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            tsEditFont.GradientEnd = Color.FromArgb(0xb0, 0xc9, 0xff);
            tsEditFont.GripMargin = new Padding(0);
            tsEditFont.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripItemCollection items = tsEditFont.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { 
                tsbInsertField, tssSeparator1, tsbFont, tscpFontColor, tscpBackColor, tssSeparator2, tsbAlignLeft, tsbAlignCenter, tsbAlignRight, tssSeparator3, 
                tsbBold, tsbItalic, tsbUnderline, tssSeparator4, tsbBullets, tsbIndent, tsbOutdent
             };
            items.AddRange(toolStripItems);
            tsEditFont.Location = new Point(0, 0);
            tsEditFont.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492345);
            tsEditFont.Padding = new Padding(6, 0, 0, 0);
            tsEditFont.Size = new Size(0x25a, 0x1b);
            tsEditFont.TabIndex = 5;
            tsEditFont.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);
            tsbInsertField.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbInsertField.Image = Properties.Resources.Table_Field_Insert;
            tsbInsertField.ImageTransparentColor = Color.Magenta;
            tsbInsertField.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493325);
            tsbInsertField.Size = new Size(0x17, 0x18);
            tsbInsertField.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53232);
            tsbInsertField.Click += new EventHandler(tsbInsertField_Click);
            tssSeparator1.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53193);
            tssSeparator1.Size = new Size(6, 0x1b);
            tsbFont.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbFont.Image = Properties.Resources.font;
            tsbFont.ImageTransparentColor = Color.Magenta;
            tsbFont.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492366);
            tsbFont.Size = new Size(0x17, 0x18);
            tsbFont.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53232);
            tsbFont.Click += new EventHandler(tsbFont_Click);
            tscpFontColor.AutoSize = false;
            tscpFontColor.ButtonDisplayStyle = pComponents.ToolStripColorPickerDisplayType.UnderLineAndImage;
            tscpFontColor.Color = Color.Black;
            tscpFontColor.DisplayStyle = ToolStripItemDisplayStyle.None;
            tscpFontColor.Image = Properties.Resources.font;
            tscpFontColor.ImageTransparentColor = Color.Magenta;
            tscpFontColor.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492398);
            tscpFontColor.Size = new Size(30, 0x17);
            tscpFontColor.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492423);
            tscpFontColor.ToolTipText = "";
            tscpFontColor.SelectedColorChanged += new EventHandler(tscpFontColor_SelectedColorChanged);
            tscpFontColor.Click += new EventHandler(tscpFontColor_Click);
            tscpBackColor.AutoSize = false;
            tscpBackColor.ButtonDisplayStyle = pComponents.ToolStripColorPickerDisplayType.UnderLineAndImage;
            tscpBackColor.Color = Color.Black;
            tscpBackColor.DisplayStyle = ToolStripItemDisplayStyle.None;
            tscpBackColor.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492466));
            tscpBackColor.ImageTransparentColor = Color.Magenta;
            tscpBackColor.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492503);
            tscpBackColor.Size = new Size(30, 0x17);
            tscpBackColor.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492528);
            tscpBackColor.ToolTipText = "";
            tscpBackColor.SelectedColorChanged += new EventHandler(tscpBackColor_SelectedColorChanged);
            tscpBackColor.Click += new EventHandler(tscpBackColor_Click);
            tssSeparator2.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53108);
            tssSeparator2.Size = new Size(6, 0x1b);
            tsbAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbAlignLeft.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492571));
            tsbAlignLeft.ImageTransparentColor = Color.Magenta;
            tsbAlignLeft.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492598);
            tsbAlignLeft.Size = new Size(0x17, 0x18);
            tsbAlignLeft.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72096);
            tsbAlignLeft.Click += new EventHandler(tsbAlignLeft_Click);
            tsbAlignCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbAlignCenter.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492613));
            tsbAlignCenter.ImageTransparentColor = Color.Magenta;
            tsbAlignCenter.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492644);
            tsbAlignCenter.Size = new Size(0x17, 0x18);
            tsbAlignCenter.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72225);
            tsbAlignCenter.Click += new EventHandler(tsbAlignCenter_Click);
            tsbAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbAlignRight.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492663));
            tsbAlignRight.ImageTransparentColor = Color.Magenta;
            tsbAlignRight.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492692);
            tsbAlignRight.Size = new Size(0x17, 0x18);
            tsbAlignRight.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72287);
            tsbAlignRight.Click += new EventHandler(tsbAlignRight_Click);
            tssSeparator3.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(840187);
            tssSeparator3.Size = new Size(6, 0x1b);
            tsbBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbBold.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492709));
            tsbBold.ImageTransparentColor = Color.Magenta;
            tsbBold.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492736);
            tsbBold.Size = new Size(0x17, 0x18);
            tsbBold.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492751);
            tsbBold.Click += new EventHandler(tsbBold_Click);
            tsbItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbItalic.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492784));
            tsbItalic.ImageTransparentColor = Color.Magenta;
            tsbItalic.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492815);
            tsbItalic.Size = new Size(0x17, 0x18);
            tsbItalic.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492834);
            tsbItalic.Click += new EventHandler(tsbItalic_Click);
            tsbUnderline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbUnderline.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492867));
            tsbUnderline.ImageTransparentColor = Color.Magenta;
            tsbUnderline.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492904);
            tsbUnderline.Size = new Size(0x17, 0x18);
            tsbUnderline.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492929);
            tsbUnderline.Click += new EventHandler(tsbUnderline_Click);
            tssSeparator4.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2771845);
            tssSeparator4.Size = new Size(6, 0x1b);
            tsbBullets.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbBullets.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492962));
            tsbBullets.ImageTransparentColor = Color.Magenta;
            tsbBullets.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4492993);
            tsbBullets.Size = new Size(0x17, 0x18);
            tsbBullets.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72615);
            tsbBullets.Click += new EventHandler(tsbBullets_Click);
            tsbIndent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbIndent.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493012));
            tsbIndent.ImageTransparentColor = Color.Magenta;
            tsbIndent.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493045);
            tsbIndent.Size = new Size(0x17, 0x18);
            tsbIndent.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72615);
            tsbIndent.Click += new EventHandler(tsbIndent_Click);
            tsbOutdent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbOutdent.Image = (Image)manager.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493066));
            tsbOutdent.ImageTransparentColor = Color.Magenta;
            tsbOutdent.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493099);
            tsbOutdent.Size = new Size(0x17, 0x18);
            tsbOutdent.Text = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72615);
            tsbOutdent.Click += new EventHandler(tsbOutdent_Click);
            rtbDoc.Dock = DockStyle.Fill;
            rtbDoc.DrawBorder = true;
            rtbDoc.GradientEndColor = Color.FromArgb(0xb0, 0xc9, 0xff);
            rtbDoc.GradientStartColor = Color.FromArgb(210, 230, 0xff);
            rtbDoc.Location = new Point(1, 0x1d);
            rtbDoc.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493240);
            rtbDoc.Padding = new Padding(1);
            rtbDoc.ReadOnly = false;
            rtbDoc.reBackColor = SystemColors.Window;
            rtbDoc.Size = new Size(0x25a, 0x13e);
            rtbDoc.TabIndex = 13;
            rtbDoc.WordWrap = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            base.Controls.Add(rtbDoc);
            base.Controls.Add(pnlToolbar);
            base.Name = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4493348);
            base.Padding = new Padding(1);
            base.Size = new Size(0x25c, 0x15c);
            pnlToolbar.ResumeLayout(false);
            tsEditFont.ResumeLayout(false);
            tsEditFont.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Gets or sets the whole document as RTF. Setting it replaces all existing content and
        /// formatting.
        /// </summary>
        public string Rtf
        {
            get
            { return this.rtbDoc.re.Rtf; }
            set
            { this.rtbDoc.re.Rtf = value; }
        }

        /// <summary>
        /// Reading returns the selected text. Setting replaces the current selection, or inserts at
        /// the caret when nothing is selected.
        /// </summary>
        public string SelectedText
        {
            get
            { return this.rtbDoc.re.SelectedText; }
            set
            { this.rtbDoc.re.SelectedText = value; }
        }
    }
}
