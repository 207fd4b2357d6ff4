// Stands in for the PCLAppConfig package (not served here): reads the appSettings of an App.config.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Xml.Linq;

namespace PCLAppConfig
{
    public static class ConfigurationManager
    {
        public static NameValueCollection AppSettings { get; private set; } = new NameValueCollection();

        /// <summary>
        /// Replaces the settings with the add elements of the stream's appSettings; the stream is
        /// closed afterwards.
        /// </summary>
        public static void Initialise(Stream configStream)
        {
            var settings = new NameValueCollection();
            using (configStream)
            {
                foreach (var add in XDocument.Load(configStream).Descendants("appSettings").Elements("add"))
                {
                    settings[(string)add.Attribute("key")] = (string)add.Attribute("value");
                }
            }
            AppSettings = settings;
        }
    }
}

namespace PCLAppConfig.FileSystemStream
{
    public static class PortableStream
    {
        /// <summary>
        /// The App.config beside the running program.
        /// </summary>
        public static Stream Current => File.OpenRead(Path.Combine(AppContext.BaseDirectory, "App.config"));
    }
}
