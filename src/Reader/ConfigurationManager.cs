using System.IO;
using System.Xml.Serialization;
using MetaVideoEditorEvolved.Helper;

namespace ReaderMediaBrowser
{
    /// <summary>
    /// This static class is used for serialize and deserialize the MediaBrowser Reader configuration
    /// </summary>
    public static class ConfigurationManager
    {
        #region Attributes
        /// <summary>
        /// The path of the configuration file
        /// </summary>
        private static string configurationPath;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the <see cref="ReaderMediaBrowser.ConfigurationManager"/> class.
        /// </summary>
        static ConfigurationManager()
        {
            // There is one fixed file, ReaderMediaBrowser.config, in the add-in configuration
            // folder. Its path is resolved once, on first use of this class.
            configurationPath = Path.Combine(ApplicationPath.AddInConfiguration, "ReaderMediaBrowser.config");
        }
        #endregion

        #region Methods
        /// <summary>
        /// Serialize the specified configurationAddIn.
        /// </summary>
        /// <param name="configurationAddIn">Configuration add in.</param>
        public static void Serialize(ConfigurationAddIn configurationAddIn)
        {
            // StreamWriter creates the file or overwrites an existing one completely.
            using (StreamWriter sw = new StreamWriter(configurationPath))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ConfigurationAddIn));
                serializer.Serialize(sw, configurationAddIn);
            }
        }

        /// <summary>
        /// Deserialize the configuration
        /// </summary>
        /// <returns>The config AddIn</returns>
        public static ConfigurationAddIn Deserialize()
        {
            // A missing file returns null. The reader treats that as a first run and writes
            // defaults.
            if (File.Exists(configurationPath))
            {
                using (StreamReader sr = new StreamReader(configurationPath))
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(ConfigurationAddIn));
                    // Malformed XML makes Deserialize throw InvalidOperationException instead of
                    // returning null.
                    return deserializer.Deserialize(sr) as ConfigurationAddIn;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
