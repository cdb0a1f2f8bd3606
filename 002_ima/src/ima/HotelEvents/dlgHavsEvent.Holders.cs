namespace ima.HotelEvents
{
    partial class dlgHavsEvent
    {
        // The event dialog's hidden texts (A.Get_Value turns a number into a text): decode
        // nothing and give the number itself.
        static class A
        {
            public static string Get_Value(int number) { return number.ToString(); }
        }
    }
}
