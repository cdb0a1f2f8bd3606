/*
 * Copies the configuration file's appSettings into a static field; ApplicationConfig stays null
 * until GetApplicationSettings is called.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Utils
{
    public static class Config
    {
        public static System.Collections.Specialized.NameValueCollection ApplicationConfig;
 
        public static void GetApplicationSettings()
        {
            ApplicationConfig = System.Configuration.ConfigurationManager.AppSettings;
        }

    }
}
