/*
 * Renders one event as a block on a hotel timeline and lets the user edit it or open its reports.
 * Setup fills the labels, colors the block from a hue, picks the status strip color and stores the
 * record ID that every later action uses. The two label Paint handlers grow each label to fit its
 * wrapped text, and Resize sizes the control to the sum of the labels and the strip.
 * Double-clicking a label or choosing "Edit event" locks the record, runs the edit dialog and
 * raises pItemEdited on OK. One permission flag both blocks double-click editing and hides the
 * edit and offer-report menu items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ima.UserControls
{
    public partial class ucHotelTimeLineItem : UserControl
    {
        /// <summary>
        /// Raised with the record ID only after the edit dialog closes with OK.
        /// </summary>
        public delegate void ItemEditedEventHandler(int ID);
        public event ItemEditedEventHandler pItemEdited;
        /// <summary>
        /// Stays -1 until Setup runs; the dialogs and record locking all use this value.
        /// </summary>
        int fRecID = -1;

        public int D_Start = 0;
        public int D_End   = 0;
        /// <summary>
        /// Copied from the middle label's text in Setup.
        /// </summary>
        public String Title = "";

        public ucHotelTimeLineItem()
        {
            InitializeComponent();
            // Translates the menu item texts, so it must run after InitializeComponent has created
            // them.
            Utils.pLanguageClass.lngMain.TranslateOneMenu(this.pContextMenuStrip1);
        }

        protected void OnItemEdited(int ID)
        {
            if (pItemEdited != null)
                pItemEdited(ID);
        }

        /// <summary>
        /// A status of 0, 1 or 2 sets the strip to white, blue or green; any other value keeps the
        /// previous color, which starts as the designer's LimeGreen.
        /// </summary>
        public void Setup(bool showLeft, bool showRight, string text, string location, int RecID, double hue, int status)
        {
            lblLeft.Visible = showLeft;
            lblRight.Visible = showRight;
            lblMiddle.Text = text;
            lblLocation.Text = location;
            Title = lblMiddle.Text;
            fRecID = RecID;

            // Both gradient colors take the hue argument; the start keeps brightness 0.6 and
            // saturation 0.4, while the end color is darkened to 0.35 and the control's back color
            // to 0.29.
            Color clr = Color.Red;
            clr = RGBHSL.SetBrightness(clr, 0.6);
            clr = RGBHSL.SetSaturation(clr, 0.4);

            Color clr2 = RGBHSL.SetHue(clr, hue);
            clr = RGBHSL.SetHue(clr, hue);

            clr2 = RGBHSL.SetBrightness(clr2, 0.35);

            pGrayPanel2.GradientStartColor = clr;
            pGrayPanel2.GradientEndColor = clr2;

            this.BackColor = RGBHSL.SetBrightness(clr2, 0.29);

            switch (status)
            {
                case 0:
                    pPanel1.BackColor = Color.White;
                    break;
                case 1:
                    pPanel1.BackColor = Color.DodgerBlue;
                    break;
                case 2:
                    pPanel1.BackColor = Color.LimeGreen;
                    break;
            }
        }

        private void lblMiddle_Paint(object sender, PaintEventArgs e)
        {
            // Measures the wrapped text at the label width less 10 and the side padding, then adds
            // the vertical padding; at width 545 it measures within 530, so a measured height of
            // 26 gives 26 + 5 + 2 = 33.
            int height = TextRenderer.MeasureText(lblMiddle.Text, lblMiddle.Font, new Size(lblMiddle.Width - 10 - lblMiddle.Padding.Right - lblMiddle.Padding.Left, int.MaxValue), TextFormatFlags.WordBreak).Height;
            if(lblMiddle.Height != height + lblMiddle.Padding.Bottom + lblMiddle.Padding.Top)
                lblMiddle.Height = height + lblMiddle.Padding.Bottom + lblMiddle.Padding.Top;
        }

        private void lblLocation_Paint(object sender, PaintEventArgs e)
        {
            // Same sizing as the middle label, but this padding has top 2 and bottom 5.
            int height = TextRenderer.MeasureText(lblLocation.Text, lblLocation.Font, new Size(lblLocation.Width - 10 - lblLocation.Padding.Right - lblLocation.Padding.Left, int.MaxValue), TextFormatFlags.WordBreak).Height;
            if (lblLocation.Height != height + lblLocation.Padding.Bottom + lblLocation.Padding.Top)
                lblLocation.Height = height + lblLocation.Padding.Bottom + lblLocation.Padding.Top;
        }

        private void ucHotelTimeLineItem_Resize(object sender, EventArgs e)
        {
            // The height follows the labels plus the strip; heights of 16, 20 and 5 give 41.
            if (this.Height != lblMiddle.Height + lblLocation.Height + pPanel1.Height)
                this.Height = lblMiddle.Height + lblLocation.Height + pPanel1.Height;
        }

        private void lblLocation_DoubleClick(object sender, EventArgs e)
        {
            // Users limited to printing reports cannot open the editor; the same flag hides the
            // menu items on opening.
            if (GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport)
                return;

            // Created before the try so that the finally block can unlock and dispose on every
            // path, including the early return.
            ima.HotelEvents.dlgHavsEvent f = new HotelEvents.dlgHavsEvent();

            try
            {
                if (Locking.IsRecordLocked(Locking.dbTables.Leaflet, fRecID))
                    return;
                // The lock is taken before Setup, so it is held while the dialog is open.
                Locking.LockRecord(Locking.dbTables.Leaflet, fRecID);
                // A result of 0 shows the dialog; -2 shows a warning; any other value shows the
                // insert error.
                int ret = f.Setup(fRecID);
                if (ret == 0)
                {
                    DialogResult r = f.ShowDialog();
                    if (r == DialogResult.OK)
                        OnItemEdited(fRecID);
                }
                else
                {
                    if (ret == -2)
                    {
                        DialogResult drr = Utils.gf.pMessage("Дата и Место на събитието не са уникални.\nМоля проверете.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                // Any exception shows a generic error and logs the message.
                DialogResult dr = Utils.gf.pMessage("ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("hte.cs-Error: " + ex.Message);
            }
            finally
            {
                // Unlocks through the dialog's own recID, not fRecID.
                Locking.UnlockOwnRecord(Locking.dbTables.Leaflet, f.recID);
                f.Dispose();
            }
        }

        /// <summary>
        /// Wired to the "Report count offered" menu item and opens the offer report for this
        /// record.
        /// </summary>
        private void pLabel4_Click(object sender, EventArgs e)
        {
            ima.HotelEvents.dlgRepHotelEventOffer f = new HotelEvents.dlgRepHotelEventOffer();
            f.Setup(fRecID);
            DialogResult r = f.ShowDialog();
            f.Dispose();
        }

        private void lblMiddle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same locked edit flow as the double-click, but without the permission check; restricted
        /// users never see this item.
        /// </summary>
        private void editeventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ima.HotelEvents.dlgHavsEvent f = new HotelEvents.dlgHavsEvent();
            try
            {
                if (Locking.IsRecordLocked(Locking.dbTables.Leaflet, fRecID))
                    return;
                Locking.LockRecord(Locking.dbTables.Leaflet, fRecID);
                int ret = f.Setup(fRecID);
                if (ret == 0)
                {
                    DialogResult r = f.ShowDialog();
                    if (r == DialogResult.OK)
                        OnItemEdited(fRecID);
                }
                else
                {
                    if (ret == -2)
                    {
                        DialogResult dr = Utils.gf.pMessage("Дата и Место на събитието не са уникални.\nМоля проверете.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    }
                    else
                        Functions.ShowInsertError();
                }
            }
            catch (Exception ex)
            {
                DialogResult DR = Utils.gf.pMessage("ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                FileUtils.WriteInLogIMA("hte.cs-Error: " + ex.Message);
            }
            finally
            {
                Locking.UnlockOwnRecord(Locking.dbTables.Leaflet, f.recID);
                f.Dispose();
            }
        }

        /// <summary>
        /// Opens the goods-to-deliver report, the one menu item that stays visible for every user.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ima.HotelEvents.dlgRepGoodsToDeliver f = new HotelEvents.dlgRepGoodsToDeliver();
            f.Setup(fRecID);
            f.ShowDialog();
            f.Dispose();
        }

        private void pContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            reportCountOfferedToolStripMenuItem.Visible = !GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport;
            editeventToolStripMenuItem.Visible = !GV.gv.UserData.User_CanPrintOnlyHotelReport_Goodstodeliver_subcontractorreport;
        }
    }
}
