// Stand-in for the road plans' map control: a page of an outside map service in a browser, which
// draws the route and sends back its legs, steps and via points and the addresses it finds. No
// map service can be reached here, so this is a plain control that only says so: its scripts run
// nothing and answer null, no route comes back (legs stays empty), and no event is raised. Only the
// members that the program uses are here.
using System.Collections.Generic;
using System.Windows.Forms;

namespace ima.ucGoogleMap
{
    public class ucGoogleMap : UserControl
    {
        public delegate void AfterDataReceivedEventHandler();
        public delegate void AddressFindResultReceivedEventHandler(string address, string addressNumber, bool showCorrection);
        public delegate void MapReadyEventHandler();

        public event AfterDataReceivedEventHandler AfterDataReceived;
        public event AddressFindResultReceivedEventHandler AddressFindResultReceived;
        public event MapReadyEventHandler MapReadyEvent;

        public Label lblLoading = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        public MapBrowser webBrowser1 = new MapBrowser();
        public List<Leg> legs = new List<Leg>();

        public ucGoogleMap()
        {
            Controls.Add(lblLoading);
        }

        /// <summary>Would load the map page; without a map service it only tells so.</summary>
        public void Setup(string htmlPage)
        {
            lblLoading.Text = "No map service is available.";
        }
    }

    public class MapBrowser
    {
        public MapDocument Document = new MapDocument();
    }

    public class MapDocument
    {
        public object InvokeScript(string scriptName, object[] args = null) { return null; }
    }

    public class Leg
    {
        public string StartAddress = "", EndAddress = "", DistanceStr = "", TimeStr = "";
        public double Distance, Time;
        public List<Step> Steps = new List<Step>();
        public List<Viapoint> Viapoints = new List<Viapoint>();
    }

    public class Step
    {
        public string HTMLinstructions = "", DistanceStr = "", TimeStr = "";
        public double Distance, Time;
    }

    public class Viapoint
    {
        public double LocationLat, LocationLng;
    }
}
