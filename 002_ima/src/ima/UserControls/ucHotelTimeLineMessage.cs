/*
 * Shows one hotel message as a timeline cell. Setup puts the text and record ID on the label and
 * picks the background colour. Double-clicking the label opens dlgHotelMessage for RecID and
 * D_Start, and an OK result feeds the dialog's text and record ID back through Setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ima.UserControls
{
    public partial class ucHotelTimeLineMessage : UserControl
    {
        public int D_Start = 0;
        public int D_End = 0;
        public string Title = "";

        /// <summary>
        /// Stays -1 until Setup runs, and is passed to the dialog on double-click.
        /// </summary>
        private int RecID = -1;


        public delegate void ItemEditedEventHandler(int ID);
        public event ItemEditedEventHandler pItemEdited;
        protected void OnItemEdited(int ID) { if (pItemEdited != null) pItemEdited(ID); }



        public ucHotelTimeLineMessage()
        {
            InitializeComponent();
        }




        public void Setup(string text, int RecID)
        {

            lblMiddle.Text = text;
            this.Title = lblMiddle.Text;

            this.RecID = RecID;

            // An empty message gets LightSteelBlue, the designer's default, so a cleared cell
            // looks unfilled.
            if (text == "")
                this.BackColor = Color.LightSteelBlue;
            else
                this.BackColor = Color.SteelBlue;

        }





        private void lblMiddle_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ucText_Resize(object sender, EventArgs e)
        {

        }

        private void lblMiddle_DoubleClick(object sender, EventArgs e)
        {

            HotelEvents.dlgHotelMessage dlgHotelMessage = new HotelEvents.dlgHotelMessage();

            bool bDlgEvent = dlgHotelMessage.Setup(RecID, D_Start);

            DialogResult dr = dlgHotelMessage.ShowDialog();
            // Only OK refreshes the cell. A modal form is not disposed by ShowDialog, hence the
            // explicit Dispose afterwards.
            if (dlgHotelMessage.DialogResult == DialogResult.OK)
            {
                Setup(dlgHotelMessage.tb.Text, dlgHotelMessage.recID);
            }

            dlgHotelMessage.Dispose();


        }

        

    }
}
