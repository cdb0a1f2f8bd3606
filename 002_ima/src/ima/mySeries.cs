using System.Drawing;

namespace ima
{
    /// <summary>
    /// A y column for ucChart.Setup: the column's name and the colour its series is drawn in.
    /// </summary>
    public class mySeries
    {
        public string Name;
        public Color PaletteColor;

        public mySeries(string name, Color paletteColor)
        {
            Name = name;
            PaletteColor = paletteColor;
        }
    }
}
