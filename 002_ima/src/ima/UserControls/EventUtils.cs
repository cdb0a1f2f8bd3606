namespace ima.UserControls
{
    public static class EventUtils
    {
        /// <summary>
        /// The kinds of partner contact, stored as DeviceID in partnercontacts (1 is the phone,
        /// whose rows carry area codes).
        /// </summary>
        public enum TBLregEventType
        {
            reAddressPhoneBook = 1,
            reAddressEmailBook = 2,
            reAddressEmployModif = 3,
            reAddressMessengerAddrBook = 4
        }
    }
}
