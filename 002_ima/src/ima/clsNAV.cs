using System.Collections.Generic;

namespace ima
{
    /// <summary>
    /// The extensions registered for the accounting link; frmMain asks before closing or switching while
    /// one is active. No file of this part registers one, so the list stays null (none active).
    /// </summary>
    public static class clsNAV
    {
        public class Extension
        {
            public bool IsActive;
        }

        public static List<Extension> Extensions = null;
    }
}
