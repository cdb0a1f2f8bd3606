using System.Linq;
using System.Windows.Forms;
using ima.HotelEvents;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// A hotel event's job (dlgHAVSJob, as the event dialog's new/edit position buttons open it): a new job gets the event's
    /// next job number at once; dismantling must start at least an hour after setup; an item's gross is units x days x
    /// quantity and its net the gross less its discount; the job's fields and items are saved on OK.
    /// </summary>
    public class HotelEventJobDialogTests : DialogTest
    {
        public HotelEventJobDialogTests() : base("hotel_event_job", "hotel_event_job_item", "table_hotellocation_room")
        {
            Sql("INSERT INTO hotel_event_job (hevj_pk_id, hevj_hev_id, hevj_item_number) VALUES (5, 9, 1)");
            Sql("INSERT INTO table_hotellocation_room (FK_HotelLocation_ID, HotelLocation_Room_Name_TEMP, HotelLocation_Room_Hidden) VALUES (3, 'Ballroom', 0), (3, 'Store', 1), (4, 'Other hotel', 0)");
        }

        [Fact]
        public void ANewJobTakesTheNextNumberAndDismantlingMustFollowSetupByAnHour()
        {
            var dlg = new dlgHAVSJob();
            Assert.Equal(0, dlg.Setup(-1, 9, 3, 0, 1));
            Assert.Equal(new[] { "5|1", "6|2" }, Table("SELECT hevj_pk_id, hevj_item_number FROM hotel_event_job WHERE hevj_hev_id = 9 ORDER BY hevj_pk_id"));
            Assert.Equal(new[] { "", "Ballroom" }, ((ComboBox)dlg.Controls.Find("cbxhelr_name", true).Single()).Items.Cast<System.Data.DataRowView>().Select(r => r["HotelLocation_Room_Name_TEMP"].ToString()));

            dlg.dtpStartOfSetup_Date.Value = 20240310;
            dlg.dtpStartOfSetup_Time.Value = 100000;
            dlg.dtpStartOfDismantling_Date.Value = 20240310;
            dlg.dtpStartOfDismantling_Time.Value = 103000;
            Assert.Equal(1, Ok(dlg, "txt_item_description", "Stage"));
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            dlg.dtpStartOfDismantling_Date.Value = 20240311;
            Assert.Equal(0, Ok(dlg, "txt_item_description", "Stage", "cbxhelr_name", 1));
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Equal(new[] { "Stage|1|20240310|100000|20240311" },
                Table("SELECT hevj_item_description, hevj_hotel_equipment_room_id, hevj_start_of_setup_date, hevj_start_of_setup_time, hevj_start_of_dismantling_date FROM hotel_event_job WHERE hevj_pk_id = 6"));
        }

        [Fact]
        public void AnItemsGrossAndNetAreShownAndTheItemsSavedWithTheJob()
        {
            Sql("INSERT INTO hotel_event_job_item (hej_hevj_id, hej_service, hej_price_unit, hej_number_of_unit, hej_quantity, hej_hein_discount_percent, heji_number_of_day) VALUES (5, 'Chairs', 10, 2, 2, 10, 3), (5, 'Tables', 5, 4, NULL, 0, 1)");
            var dlg = new dlgHAVSJob();
            Assert.Equal(0, dlg.Setup(5, 9, 3, 0, 1));
            var grid = (DataGridView)dlg.Controls.Find("dataGridView1", true).Single();
            Assert.Equal(new[] { Functions.MakeDoubleForGrid(12m, 2), Functions.MakeDoubleForGrid(4m, 2) }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["total_price_unit_h"].Value.ToString()));
            Assert.Equal(Functions.MakeDoubleForGrid(10.8m, 2), grid.Rows[0].Cells["discount_col"].Value.ToString());

            dlg.dtpStartOfSetup_Date.Value = 20240310;
            dlg.dtpStartOfSetup_Time.Value = 80000;
            dlg.dtpStartOfDismantling_Date.Value = 20240311;
            dlg.dtpStartOfDismantling_Time.Value = 80000;
            Assert.Equal(0, Ok(dlg, "txt_location", "Hall B"));
            Assert.Equal(new[] { "Hall B" }, Table("SELECT hevj_location FROM hotel_event_job WHERE hevj_pk_id = 5"));
            Assert.Equal(new[] { "2.0000|3.00|10.00" }, Table("SELECT hej_number_of_unit, heji_number_of_day, hej_hein_discount_percent FROM hotel_event_job_item WHERE hej_service = 'Chairs'"));
        }
    }
}
