using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The hotel events' remark dialogs: an item group's remark (edited in place, or a new one given to every
    /// event) and a job item's remark and description, driven as the item group and job dialogs drive them.
    /// </summary>
    public class HotelRemarksDialogsTests : DialogTest
    {
        public HotelRemarksDialogsTests() : base("hotelevent_itemgroup", "hotel_event", "hotel_event_job_items", "hotel_item_groups")
        {
            Sql("INSERT INTO hotel_event () VALUES (), ()");
            Sql("INSERT INTO hotelevent_itemgroup (hotelevent_id, item_id, price, type_id, remarks) VALUES (1, 7, 5, 1, '')");
        }

        [Fact]
        public void AnItemGroupRemarkIsReopenedAndEditedInPlace()
        {
            var dlg = new dlgItemGroupHotelRemarks();
            Assert.Equal(0, dlg.Setup(1, 7));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Ohne Nüsse"));
            Assert.Equal(new[] { "1|Ohne Nüsse" }, Table("SELECT lib_id, remarks FROM hotelevent_itemgroup"));
        }

        [Fact]
        public void ANewItemGroupRemarkFillsTheEmptyOneAndIsAddedToEveryOtherEvent()
        {
            var dlg = new dlgItemGroupHotelRemarks();
            Assert.Equal(0, dlg.Setup(-1, 7));
            Assert.Equal(0, Ok(dlg, "pTextBox1", "Vegan"));
            Assert.Equal(2, dlg.recID);
            Assert.Equal(new[] { "1|1|7|1|Vegan", "2|2|7|1|Vegan" }, Table("SELECT lib_id, hotelevent_id, item_id, type_id, remarks FROM hotelevent_itemgroup"));
        }

        [Fact]
        public void AJobItemsRemarkIsLoadedAndSavedWithTheDescriptionOfTheGroupChosen()
        {
            Sql("INSERT INTO hotel_item_groups (heji_itemgr_sh_desc) VALUES ('Buffet')");
            Sql("INSERT INTO hotel_event_job_items (heji_itemgr_id, heji_itemgr_desc_id, heji_itemgr_desc, heji_itemgr_whr) VALUES (1, 1, 'alt', 'Saal')");
            var dlg = new dlgHavsJobItemRemarks { heji_id = 1 };
            dlg.Setup();
            Assert.Equal("alt", Text(dlg, "comment"));
            Assert.Equal("Saal", Text(dlg, "description"));
            Assert.Equal(0, Ok(dlg, "comment", "neu", "heji_itemgr_id_desc", 1));
            Assert.Equal(new[] { "neu|Buffet" }, Table("SELECT heji_itemgr_desc, heji_itemgr_whr FROM hotel_event_job_items"));
        }
    }
}
