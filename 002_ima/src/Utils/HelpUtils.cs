/*
 * Opens the help file named in HelpFileName with no parent control, either at the page
 * HelpHTMLSubFolder/topic inside it or at its index.
 */
using System.Windows.Forms;

namespace Utils
{
    public class HelpUtils 
    {
        public static string HelpFileName = "";
        public static string HelpHTMLSubFolder = "";
    
        public static void ShowHelpTopic(string topic)
        {
            Help.ShowHelp(null, HelpFileName,HelpHTMLSubFolder + "/" + topic);

        }

        public static void ShowHelpIndex()
        {
            Help.ShowHelpIndex(null, HelpFileName);

        }
    } 
}
