/*
 * Report preview dialog that reuses the inherited preview layout and adds one button to its left
 * menu.
 */
namespace ima.HotelEvents
{
    public partial class dlgRepHavsStatistics1 : Repository.dlgRepPreview
    {
        public dlgRepHavsStatistics1()
        {
            // Resizes and repositions the inherited panels and preview controls before the form is
            // shown.
            InitializeComponent();
        }

        public void Setup()
        {
        }
    }
}
