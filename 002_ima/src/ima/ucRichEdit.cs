/*
 * A rich-text editor control: a formatting toolbar sits above a CustomPaintRichText box, and each
 * toolbar handler changes the box's current selection. A SpellingWorker is bound to the box in
 * InitializeComponent. The constructor sets the worker's refresh interval and picks its dictionary
 * from the user's language, and Load hands it the owning dialog. The isIniting and
 * isColorPickEnabled flags stop handlers from acting while the control assigns its own starting
 * values. When the box raises ErrorCountExceeded, the control shows a message and toggles
 * automatic spelling through the same handler the toolbar button uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace ima
{
    public class ucRichEdit : UserControl
    {

        /// <summary>
        /// Language codes other than EL or BG match neither branch, so cbLang is left with no
        /// selection and the worker keeps whatever language it had.
        /// </summary>
        public ucRichEdit()
        {
            InitializeComponent();
            // Assigning cbLang.SelectedIndex below raises SelectedIndexChanged. This flag makes
            // that handler do nothing, so only this constructor sets the language during setup.
            isIniting = true;
            spellingWorker.RefreshInterval = 3000;
            rtbDoc.CurlyLinesRefreshInterval = 1000;
            if (GV.gv.UserData.Language == "EL")
            {
                cbLang.SelectedIndex = 0;
                spellingWorker.Language = "el_GR";
            }
            if (GV.gv.UserData.Language == "BG")
            {
                cbLang.SelectedIndex = 1;
                spellingWorker.Language = "bg_BG";
            }
            // This copies the field's value at construction, 50 by default. A later change to the
            // public maxspellingerrors reaches the message text in maxSpellingErrors but not the
            // box's threshold.
            rtbDoc.ErrorCountNotify = maxspellingerrors;
            pLanguageClass.lngMain.TranslateOneToolStrip(tsTextFormat);
            isIniting = false;
        }

        #region Event Handlers
        /// <summary>
        /// SelectionFont is null when the selection mixes fonts, so the dialog then opens with no
        /// font preset. The font is applied only on OK, and any exception is shown in a message box
        /// instead of being thrown.
        /// </summary>
        private void fontName_Button_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.SelectionFont != null)
                {
                    fontNmAndStyle_Dialog.Font = rtbDoc.SelectionFont;
                }
                else
                {
                    fontNmAndStyle_Dialog.Font = null;
                }
                fontNmAndStyle_Dialog.ShowApply = true;
                if (fontNmAndStyle_Dialog.ShowDialog() == DialogResult.OK)
                {
                    rtbDoc.SelectionFont = fontNmAndStyle_Dialog.Font;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void Align_ToLeft_ToolStripMenu_Click(object sender, EventArgs e)
        {
            rtbDoc.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void Center_ToolStripMenu_Click(object sender, EventArgs e)
        {
            rtbDoc.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void Right_ToolStripMenu_Click(object sender, EventArgs e)
        {
            rtbDoc.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void bold_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.SelectionFont != null)
                {
                    Font oldFont = rtbDoc.SelectionFont;
                    // XOR flips only the Bold bit and keeps the other style bits, e.g. Bold|Italic
                    // ^ Bold = Italic, while Italic ^ Bold = Bold|Italic. A mixed selection has a
                    // null SelectionFont, and the click is then ignored.
                    FontStyle newFontStyle = rtbDoc.SelectionFont.Style ^ FontStyle.Bold;
                    rtbDoc.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, newFontStyle);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void Italic_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.SelectionFont != null)
                {
                    Font oldFont = rtbDoc.SelectionFont;
                    // Same toggle as bold, on the Italic bit; the family and size of the old font
                    // are kept.
                    FontStyle newFontStyle = rtbDoc.SelectionFont.Style ^ FontStyle.Italic;
                    rtbDoc.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, newFontStyle);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void Underline_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtbDoc.SelectionFont != null)
                {
                    Font oldFont = rtbDoc.SelectionFont;
                    // Same toggle as bold, on the Underline bit.
                    FontStyle newFontStyle = rtbDoc.SelectionFont.Style ^ FontStyle.Underline;
                    rtbDoc.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, newFontStyle);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void Bullet_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click flips bullets on or off for the selected paragraphs.
                rtbDoc.SelectionBullet = !rtbDoc.SelectionBullet;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void Indent_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click adds 30 to the indent, so three clicks take 0 to 90.
                rtbDoc.SelectionIndent += 30;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void Outdent_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard stops outdenting at zero: an indent of 60 goes to 30 and then 0, and
                // further clicks do nothing.
                if (rtbDoc.SelectionIndent > 0)
                {
                    rtbDoc.SelectionIndent -= 30;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void fColorPick_ToolStrip_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag is false only while Load assigns the default colors. Without it, those
                // assignments would recolor whatever text is selected.
                if (isColorPickEnabled)
                    rtbDoc.SelectionColor = fColorPick_ToolStrip.Color;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void fColorPick_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the button face reapplies the picker's current color without opening a
                // choice.
                rtbDoc.SelectionColor = fColorPick_ToolStrip.Color;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void bColorPick_ToolStrip_SelectedColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Guarded like the foreground picker, for the same reason during Load.
                if (isColorPickEnabled)
                rtbDoc.SelectionBackColor = bColorPick_ToolStrip.Color;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void bColorPick_ToolStrip_Click(object sender, EventArgs e)
        {
            try
            {
                rtbDoc.SelectionBackColor = bColorPick_ToolStrip.Color;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Font style error!");
            }
        }

        private void ucRichEdit_Load(object sender, EventArgs e)
        {
            // The flag is lowered around the two default assignments, red for text and yellow for
            // background, so their change events leave the text alone.
            isColorPickEnabled = false;
            fColorPick_ToolStrip.Color = System.Drawing.Color.Red;
            bColorPick_ToolStrip.Color = System.Drawing.Color.Yellow;
            isColorPickEnabled = true;
            // The cast gives null when the control has no form or the form is not a dlgBase.
            spellingWorker.Caller = FindForm() as Repository.dlgBase;
        }

        /// <summary>
        /// Tag holds the spelling state as the string "true" or "false", set to "true" in
        /// InitializeComponent. Both checks read the same Tag before it is flipped, so exactly one
        /// image swap runs. Example: Tag "true" sets the delete image, becomes "false", and turns
        /// automatic spelling off. A Tag that does not parse as a bool makes Convert throw, and
        /// this handler does not catch it.
        /// </summary>
        private void enableSpellingToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(enableSpellingToolStripMenuItem.Tag.ToString()) == true)
                this.enableSpellingToolStripMenuItem.Image = ima.Properties.Resources.delete;
            if (Convert.ToBoolean(enableSpellingToolStripMenuItem.Tag.ToString()) == false)
                enableSpellingToolStripMenuItem.Image = ima.Properties.Resources.check2;
            enableSpellingToolStripMenuItem.Tag = (!Convert.ToBoolean(enableSpellingToolStripMenuItem.Tag.ToString())).ToString().ToLower();
            enableSpellingToolStripMenuItem.Invalidate();
            rtbDoc.IsSpellingAutoEnabled = System.Convert.ToBoolean(enableSpellingToolStripMenuItem.Tag.ToString());
        }

        /// <summary>
        /// Runs on the box's ErrorCountExceeded event. It shows the translated "ic_max" text with
        /// the current limit filled in, then calls the toggle handler with null arguments. If
        /// spelling was on, this turns it off.
        /// </summary>
        private void maxSpellingErrors()
        {

            System.Windows.Forms.DialogResult movr = global::Utils.gf.pMessage(string.Format(Utils.pLanguageClass.lngMain.TranslateOneValue("ic_max"), maxspellingerrors));
            enableSpellingToolStripMenuItem_Click_1(null,null);
        }

        private void cbLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isIniting)
            {
                // The match is on the display text of the items added in InitializeComponent, so
                // renaming those items would break the mapping. Each branch also copies the
                // button's Tag state to the worker, so switching language does not turn spelling
                // back on.
                if (cbLang.SelectedItem.ToString() == "Greek")
                {
                    spellingWorker.Language = "el_GR";
                    spellingWorker.IsEditorSpellingAutoEnabled = System.Convert.ToBoolean(enableSpellingToolStripMenuItem.Tag.ToString());
                }
                if (cbLang.SelectedItem.ToString() == "Bulgarian")
                {
                    spellingWorker.Language = "bg_BG";
                    spellingWorker.IsEditorSpellingAutoEnabled = System.Convert.ToBoolean(enableSpellingToolStripMenuItem.Tag.ToString());
                }
            }
        }



        private void tsrichSpellCheckGrid_Click(object sender, EventArgs e)
        {
            // Opens the check-all window through the wrapper's shared Instance rather than through
            // this control's spellingWorker.
            NHunspellComponent.Spelling.NHunspellWrapper.Instance.ShowCheckAllWindow();
        }
        #endregion


        #region Accessors
        /// <summary>
        /// Passes straight through to the box, so setting it replaces the whole document,
        /// formatting included.
        /// </summary>
        public string Rtf
        {
            get
            {
                return rtbDoc.Rtf;
            }
            set
            {
                rtbDoc.Rtf = value;
            }
        }
        public string SelectedText
        {
            get
            {
                return rtbDoc.SelectedText;
            }
            set
            {
                rtbDoc.SelectedText = value;
            }
        }
        /// <summary>
        /// Exposes the inner box for callers that need members this control does not wrap; rtbDoc
        /// is also a public field.
        /// </summary>
        public RichTextBox re
        {
            get
            {
                return rtbDoc;
            }
        } 
        #endregion

      
        /// <summary>
        /// Must start true, because the color pickers' events are ignored whenever it is false.
        /// </summary>
        bool isColorPickEnabled = true;
       /// <summary>
       /// The spelling-error limit used both for the box's threshold at construction and for the
       /// message text.
       /// </summary>
       public int maxspellingerrors = 50;

       /// <summary>
       /// True only inside the constructor, after InitializeComponent, while the language combo is
       /// preset.
       /// </summary>
       private bool isIniting = false; 

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.FontDialog fontNmAndStyle_Dialog;
        internal System.Windows.Forms.ColorDialog colorDialog;
        private pComponents.pPanel pnlToolbar;
        private pComponents.pToolStrip tsTextFormat;
        private System.Windows.Forms.ToolStripButton fontName_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Align_ToLeft_ToolStripMenu;
        private System.Windows.Forms.ToolStripButton Right_ToolStripMenu;
        private System.Windows.Forms.ToolStripButton Center_ToolStripMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bold_ToolStrip;
        private System.Windows.Forms.ToolStripButton Italic_ToolStrip;
        private System.Windows.Forms.ToolStripButton Underline_ToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton Bullet_ToolStrip;
        private System.Windows.Forms.ToolStripButton Indent_ToolStrip;
        private System.Windows.Forms.ToolStripButton Outdent_ToolStrip;
        private pComponents.pToolStripColorPicker fColorPick_ToolStrip;
        private pComponents.pToolStripColorPicker bColorPick_ToolStrip;
        private NHunspellComponent.Spelling.SpellingWorker spellingWorker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton enableSpellingToolStripMenuItem;
        public pComponents.CustomPaintRichText rtbDoc;
        private System.Windows.Forms.ToolStripComboBox cbLang;
        private System.Windows.Forms.ToolStripButton tsrichSpellCheckGrid;

        /// <summary>
        /// Standard designer disposal: the container-held components are disposed only on an
        /// explicit Dispose, and the base class is always called.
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
        /// Builds the toolbar and the box. The enable-spelling Tag starts as "true", and cbLang
        /// items run Greek then Bulgarian, matching the indexes 0 and 1 used in the constructor.
        /// rtbDoc.ErrorCountExceeded is wired to maxSpellingErrors and spellingWorker.Editor to
        /// rtbDoc, so these wirings must stay in place for spelling to work.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRichEdit));
            this.fontNmAndStyle_Dialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.pnlToolbar = new pComponents.pPanel();
            this.tsTextFormat = new pComponents.pToolStrip();
            this.fontName_Button = new System.Windows.Forms.ToolStripButton();
            this.fColorPick_ToolStrip = new pComponents.pToolStripColorPicker();
            this.bColorPick_ToolStrip = new pComponents.pToolStripColorPicker();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Align_ToLeft_ToolStripMenu = new System.Windows.Forms.ToolStripButton();
            this.Center_ToolStripMenu = new System.Windows.Forms.ToolStripButton();
            this.Right_ToolStripMenu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bold_ToolStrip = new System.Windows.Forms.ToolStripButton();
            this.Italic_ToolStrip = new System.Windows.Forms.ToolStripButton();
            this.Underline_ToolStrip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Bullet_ToolStrip = new System.Windows.Forms.ToolStripButton();
            this.Indent_ToolStrip = new System.Windows.Forms.ToolStripButton();
            this.Outdent_ToolStrip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.enableSpellingToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.cbLang = new System.Windows.Forms.ToolStripComboBox();
            this.tsrichSpellCheckGrid = new System.Windows.Forms.ToolStripButton();
            this.rtbDoc = new pComponents.CustomPaintRichText();
            this.spellingWorker = new NHunspellComponent.Spelling.SpellingWorker();
            this.pnlToolbar.SuspendLayout();
            this.tsTextFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlToolbar
            // 
            this.pnlToolbar.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlToolbar.Controls.Add(this.tsTextFormat);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Gradient = true;
            this.pnlToolbar.GradientEndColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.pnlToolbar.GradientStartColor = System.Drawing.Color.FromArgb(210, 230, 255);
            this.pnlToolbar.Location = new System.Drawing.Point(1, 1);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.pnlToolbar.Size = new System.Drawing.Size(655, 28);
            this.pnlToolbar.TabIndex = 10;
            // 
            // tsTextFormat
            // 
            this.tsTextFormat.AutoSize = false;
            this.tsTextFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTextFormat.GradientBegin = System.Drawing.Color.FromArgb(230, 250, 255);
            this.tsTextFormat.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.tsTextFormat.GradientEnd = System.Drawing.Color.FromArgb(176, 201, 255);
            this.tsTextFormat.GripMargin = new System.Windows.Forms.Padding(0);
            this.tsTextFormat.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTextFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontName_Button,
            this.fColorPick_ToolStrip,
            this.bColorPick_ToolStrip,
            this.toolStripSeparator1,
            this.Align_ToLeft_ToolStripMenu,
            this.Center_ToolStripMenu,
            this.Right_ToolStripMenu,
            this.toolStripSeparator2,
            this.bold_ToolStrip,
            this.Italic_ToolStrip,
            this.Underline_ToolStrip,
            this.toolStripSeparator3,
            this.Bullet_ToolStrip,
            this.Indent_ToolStrip,
            this.Outdent_ToolStrip,
            this.toolStripSeparator4,
            this.enableSpellingToolStripMenuItem,
            this.cbLang,
            this.tsrichSpellCheckGrid});
            this.tsTextFormat.Location = new System.Drawing.Point(0, 0);
            this.tsTextFormat.Name = "tsTextFormat";
            this.tsTextFormat.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.tsTextFormat.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsTextFormat.Size = new System.Drawing.Size(655, 27);
            this.tsTextFormat.TabIndex = 5;
            this.tsTextFormat.Text = "tsTextFormat";
            // 
            // fontName_Button
            // 
            this.fontName_Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fontName_Button.Image = ima.Properties.Resources.font;
            this.fontName_Button.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fontName_Button.Name = "fontName_Button";
            this.fontName_Button.Size = new System.Drawing.Size(23, 24);
            this.fontName_Button.Text = "Font";
            this.fontName_Button.Click += new System.EventHandler(this.fontName_Button_Click);
            // 
            // fColorPick_ToolStrip
            // 
            this.fColorPick_ToolStrip.AutoSize = false;
            this.fColorPick_ToolStrip.ButtonDisplayStyle = pComponents.ToolStripColorPickerDisplayType.UnderLineAndImage;
            this.fColorPick_ToolStrip.Color = System.Drawing.Color.Black;
            this.fColorPick_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.fColorPick_ToolStrip.Image = ima.Properties.Resources.font;
            this.fColorPick_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fColorPick_ToolStrip.Name = "fColorPick_ToolStrip";
            this.fColorPick_ToolStrip.Size = new System.Drawing.Size(30, 23);
            this.fColorPick_ToolStrip.Text = "Font color";
            this.fColorPick_ToolStrip.ToolTipText = "";
            this.fColorPick_ToolStrip.SelectedColorChanged += new System.EventHandler(this.fColorPick_ToolStrip_SelectedColorChanged);
            this.fColorPick_ToolStrip.Click += new System.EventHandler(this.fColorPick_ToolStrip_Click);
            // 
            // bColorPick_ToolStrip
            // 
            this.bColorPick_ToolStrip.AutoSize = false;
            this.bColorPick_ToolStrip.ButtonDisplayStyle = pComponents.ToolStripColorPickerDisplayType.UnderLineAndImage;
            this.bColorPick_ToolStrip.Color = System.Drawing.Color.Black;
            this.bColorPick_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.bColorPick_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("bColorPick_ToolStrip.Image")));
            this.bColorPick_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bColorPick_ToolStrip.Name = "bColorPick_ToolStrip";
            this.bColorPick_ToolStrip.Size = new System.Drawing.Size(30, 23);
            this.bColorPick_ToolStrip.Text = "Background color";
            this.bColorPick_ToolStrip.ToolTipText = "";
            this.bColorPick_ToolStrip.SelectedColorChanged += new System.EventHandler(this.bColorPick_ToolStrip_SelectedColorChanged);
            this.bColorPick_ToolStrip.Click += new System.EventHandler(this.bColorPick_ToolStrip_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // Align_ToLeft_ToolStripMenu
            // 
            this.Align_ToLeft_ToolStripMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Align_ToLeft_ToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject("Align_ToLeft_ToolStripMenu.Image")));
            this.Align_ToLeft_ToolStripMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Align_ToLeft_ToolStripMenu.Name = "Align_ToLeft_ToolStripMenu";
            this.Align_ToLeft_ToolStripMenu.Size = new System.Drawing.Size(23, 24);
            this.Align_ToLeft_ToolStripMenu.Text = "Left";
            this.Align_ToLeft_ToolStripMenu.Click += new System.EventHandler(this.Align_ToLeft_ToolStripMenu_Click);
            // 
            // Center_ToolStripMenu
            // 
            this.Center_ToolStripMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Center_ToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject("Center_ToolStripMenu.Image")));
            this.Center_ToolStripMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Center_ToolStripMenu.Name = "Center_ToolStripMenu";
            this.Center_ToolStripMenu.Size = new System.Drawing.Size(23, 24);
            this.Center_ToolStripMenu.Text = "Center";
            this.Center_ToolStripMenu.Click += new System.EventHandler(this.Center_ToolStripMenu_Click);
            // 
            // Right_ToolStripMenu
            // 
            this.Right_ToolStripMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Right_ToolStripMenu.Image = ((System.Drawing.Image)(resources.GetObject("Right_ToolStripMenu.Image")));
            this.Right_ToolStripMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Right_ToolStripMenu.Name = "Right_ToolStripMenu";
            this.Right_ToolStripMenu.Size = new System.Drawing.Size(23, 24);
            this.Right_ToolStripMenu.Text = "Right";
            this.Right_ToolStripMenu.Click += new System.EventHandler(this.Right_ToolStripMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // bold_ToolStrip
            // 
            this.bold_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bold_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("bold_ToolStrip.Image")));
            this.bold_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bold_ToolStrip.Name = "bold_ToolStrip";
            this.bold_ToolStrip.Size = new System.Drawing.Size(23, 24);
            this.bold_ToolStrip.Text = "Bold";
            this.bold_ToolStrip.Click += new System.EventHandler(this.bold_ToolStrip_Click);
            // 
            // Italic_ToolStrip
            // 
            this.Italic_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Italic_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("Italic_ToolStrip.Image")));
            this.Italic_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Italic_ToolStrip.Name = "Italic_ToolStrip";
            this.Italic_ToolStrip.Size = new System.Drawing.Size(23, 24);
            this.Italic_ToolStrip.Text = "Italic";
            this.Italic_ToolStrip.Click += new System.EventHandler(this.Italic_ToolStrip_Click);
            // 
            // Underline_ToolStrip
            // 
            this.Underline_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Underline_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("Underline_ToolStrip.Image")));
            this.Underline_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Underline_ToolStrip.Name = "Underline_ToolStrip";
            this.Underline_ToolStrip.Size = new System.Drawing.Size(23, 24);
            this.Underline_ToolStrip.Text = "Underline";
            this.Underline_ToolStrip.Click += new System.EventHandler(this.Underline_ToolStrip_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // Bullet_ToolStrip
            // 
            this.Bullet_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Bullet_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("Bullet_ToolStrip.Image")));
            this.Bullet_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Bullet_ToolStrip.Name = "Bullet_ToolStrip";
            this.Bullet_ToolStrip.Size = new System.Drawing.Size(23, 24);
            this.Bullet_ToolStrip.Text = "Paragraph";
            this.Bullet_ToolStrip.Click += new System.EventHandler(this.Bullet_ToolStrip_Click);
            // 
            // Indent_ToolStrip
            // 
            this.Indent_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Indent_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("Indent_ToolStrip.Image")));
            this.Indent_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Indent_ToolStrip.Name = "Indent_ToolStrip";
            this.Indent_ToolStrip.Size = new System.Drawing.Size(23, 24);
            this.Indent_ToolStrip.Text = "Paragraph";
            this.Indent_ToolStrip.Click += new System.EventHandler(this.Indent_ToolStrip_Click);
            // 
            // Outdent_ToolStrip
            // 
            this.Outdent_ToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Outdent_ToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("Outdent_ToolStrip.Image")));
            this.Outdent_ToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Outdent_ToolStrip.Name = "Outdent_ToolStrip";
            this.Outdent_ToolStrip.Size = new System.Drawing.Size(23, 24);
            this.Outdent_ToolStrip.Text = "Paragraph";
            this.Outdent_ToolStrip.Click += new System.EventHandler(this.Outdent_ToolStrip_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // enableSpellingToolStripMenuItem
            // 
            this.enableSpellingToolStripMenuItem.Image = ima.Properties.Resources.check2;
            this.enableSpellingToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enableSpellingToolStripMenuItem.Name = "enableSpellingToolStripMenuItem";
            this.enableSpellingToolStripMenuItem.Size = new System.Drawing.Size(127, 24);
            this.enableSpellingToolStripMenuItem.Tag = "true";
            this.enableSpellingToolStripMenuItem.Text = "Enable spelling";
            this.enableSpellingToolStripMenuItem.Click += new System.EventHandler(this.enableSpellingToolStripMenuItem_Click_1);
            // 
            // cbLang
            // 
            this.cbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLang.Items.AddRange(new object[] {
            "Greek",
            "Bulgarian"});
            this.cbLang.Name = "cbLang";
            this.cbLang.Size = new System.Drawing.Size(121, 27);
            this.cbLang.SelectedIndexChanged += new System.EventHandler(this.cbLang_SelectedIndexChanged);
            // 
            // tsrichSpellCheckGrid
            // 
            this.tsrichSpellCheckGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsrichSpellCheckGrid.Image = ima.Properties.Resources.spellcheck;
            this.tsrichSpellCheckGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsrichSpellCheckGrid.Name = "tsrichSpellCheckGrid";
            this.tsrichSpellCheckGrid.Size = new System.Drawing.Size(23, 24);
            this.tsrichSpellCheckGrid.Text = "Spell check";
            this.tsrichSpellCheckGrid.Click += new System.EventHandler(this.tsrichSpellCheckGrid_Click);
            // 
            // rtbDoc
            // 
            this.rtbDoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDoc.IsPassWordProtected = false;
            this.rtbDoc.IsSpellingAutoEnabled = true;
            this.rtbDoc.IsSpellingEnabled = true;
            this.rtbDoc.Location = new System.Drawing.Point(1, 29);
            this.rtbDoc.Name = "rtbDoc";
            this.rtbDoc.Size = new System.Drawing.Size(655, 281);
            this.rtbDoc.TabIndex = 11;
            this.rtbDoc.Text = "";
            this.rtbDoc.UnderlinedSections = ((System.Collections.Generic.Dictionary<int, int>)(resources.GetObject("rtbDoc.UnderlinedSections")));
            this.rtbDoc.ErrorCountExceeded += new pComponents.CustomPaintRichText.EmptyNotification(this.maxSpellingErrors);
            // 
            // spellingWorker
            // 
            this.spellingWorker.Editor = this.rtbDoc;
            this.spellingWorker.GV = false;
            // 
            // ucRichEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(176, 201, 255);
            this.Controls.Add(this.rtbDoc);
            this.Controls.Add(this.pnlToolbar);
            this.Name = "ucRichEdit";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(657, 311);
            this.Load += new System.EventHandler(this.ucRichEdit_Load);
            this.pnlToolbar.ResumeLayout(false);
            this.tsTextFormat.ResumeLayout(false);
            this.tsTextFormat.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    
    }
}
