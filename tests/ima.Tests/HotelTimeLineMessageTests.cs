using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ima.HotelEvents;
using ima.UserControls;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A note tile of the hotel timeline (ucHotelTimeLineMessage) as the week view lays it out: a double click opens
    /// the note in dlgHotelMessage, and the text saved there is stored and becomes the tile's text; a cancelled
    /// edit leaves both as they were.
    /// </summary>
    public class HotelTimeLineMessageTests : DialogTest
    {
        public HotelTimeLineMessageTests() : base("HotelMessages")
        {
        }

        /// <summary>Double-clicks the tile; in the note dialog it opens, reads the loaded text, types the new one and presses OK (or
        /// cancels); whatever stays open after that (a message, the dialog) is cancelled and counted.</summary>
        static string Edit(ucHotelTimeLineMessage tile, string text, bool ok, out int left)
        {
            string loaded = null;
            int count = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.DialogResult == DialogResult.None);
                    if (open != null && loaded != null) { count++; open.DialogResult = DialogResult.Cancel; }
                    if (!(open is dlgHotelMessage dlg) || loaded != null) return;
                    loaded = dlg.tb.Text;
                    dlg.tb.Text = text;
                    if (ok) dlg.BeginInvoke(new Action(dlg.btnOK.PerformClick)); else dlg.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                // Mono's modal loop has once (in CI) ended before the timer's first tick, with the dialog neither seen nor
                // answered and nothing stored; the double click is then made once more, as a user makes it again.
                for (int click = 0; click < 2 && loaded == null; click++)
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile.lblMiddle, new object[] { EventArgs.Empty });
            }
            left = count;
            return loaded;
        }

        [Fact]
        public void TheNoteEditedFromItsTileIsStoredAndShown()
        {
            Sql("INSERT INTO HotelMessages (ID, DateOf, Text) VALUES (3, 20240510, 'Fenster putzen'), (4, 20240511, 'Sauna zu')");
            var tile = new ucHotelTimeLineMessage { D_Start = 20240510, D_End = 20240510 };
            tile.Setup("", 3);
            Assert.Equal(Color.LightSteelBlue, tile.BackColor);
            Assert.Equal("Fenster putzen", Edit(tile, "Fenster und Türen putzen", true, out int left));
            Assert.Equal(0, left);
            Assert.Equal(new[] { "3|20240510|Fenster und Türen putzen", "4|20240511|Sauna zu" }, Table("SELECT * FROM HotelMessages ORDER BY ID"));
            Assert.Equal("Fenster und Türen putzen", tile.Title);
            Assert.Equal(Color.SteelBlue, tile.BackColor);
        }

        [Fact]
        public void ACancelledEditLeavesNoteAndTile()
        {
            Sql("INSERT INTO HotelMessages (ID, DateOf, Text) VALUES (3, 20240510, 'Fenster putzen')");
            var tile = new ucHotelTimeLineMessage { D_Start = 20240510, D_End = 20240510 };
            tile.Setup("Fenster putzen", 3);
            Assert.Equal("Fenster putzen", Edit(tile, "anders", false, out int left));
            Assert.Equal(0, left);
            Assert.Equal(new[] { "3|20240510|Fenster putzen" }, Table("SELECT * FROM HotelMessages"));
            Assert.Equal("Fenster putzen", tile.Title);
        }
    }
}
