using Utils.Definitions;

namespace ima
{
    /// <summary>Lookup lists read once on first use and then kept.</summary>
    public static class SharedData
    {
        private static TDataSetStruct inputDataCostPlace;

        /// <summary>The cost (spend) places, spend_places, that dlgCash offers for a cash.</summary>
        public static TDataSetStruct InputDataCostPlace
        {
            get { return GlobalCache.Load(ref inputDataCostPlace, "SELECT * FROM spend_places"); }
        }
    }
}
