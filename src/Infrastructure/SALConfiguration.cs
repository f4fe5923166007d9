/*
 * Loads the whole SAL settings tree from XML and exposes each section. Three factories get the XML
 * from a file path, from a resource embedded in this assembly, or from the application
 * configuration file, and each ends with Deserialize on a new instance; Create is the
 * IConfigurationSectionHandler entry point that the configuration system can call for the last
 * route. Deserialize reads one attribute and dispatches each known child element to the section
 * object held in a field. Load failures are wrapped in ConfigurationErrorsException, but errors
 * raised while parsing the sections are not.
 */
using System;
using System.Configuration;
using System.IO;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Manages the various SAL configuration settings.
    /// </summary>
    [Serializable]
    public class SALConfiguration : ISALConfiguration, IConfigurationSectionHandler, IDeserialize
    {
        /// <summary>
        /// True if should go in to or out of low dose if User indicates
        /// </summary>
        public bool EnableDCFIWithCVL { get; private set; } = true;

        /// <summary>
        /// Gets or sets the full path name of the external file where the settings should be read from.
        /// </summary>
        public string ConfigSource
        { get; set; }

        /// <summary>
        /// Gets the connection setting.
        /// </summary>
        public ConnectionSettings ConnectionSettings
        {
            get { return connectionSettings; }
        }

        /// <summary>
        /// Gets the beam settings collection.
        /// </summary>
        public IBeamSettingsCollection BeamSettingsCollection
        {
            get { return beamSettingsCollection; }
        }

        /// <summary>
        /// Gets the gas injection settings.
        /// </summary>
        public GasInjectionSettings GasInjectionSettings
        {
            get { return gasInjectionSettings; }
        }

        /// <summary>
        /// Gets the positioning settings.
        /// </summary>
        public PositioningSettings PositioningSettings
        {
            get { return positioningSettings; }
        }

        /// <summary>
        /// Null unless the XML contained a PredictiveDcm element.
        /// </summary>
        public PredictiveDcmSettings PredictiveDcmSettings
        {
            get { return this.predictiveDcmSettings; }
        }

        /// <summary>
        /// Generates an instance with settings read from external file.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>An instance <see cref="SALConfiguration"/></returns>
        public static SALConfiguration CreateFromXMLFile(string fileName)
        {
            var doc = new XmlDocument();

            // Any failure to read or parse the file, such as a missing path or malformed XML, is
            // wrapped so callers see a ConfigurationErrorsException.
            try
            {
                doc.Load(fileName);
            }
            catch (Exception e)
            {
                throw new ConfigurationErrorsException("Cannot load configuration file", e);
            }

            var config = new SALConfiguration();
            // Deserialize runs outside the try, so section parse errors reach the caller with
            // their own exception type.
            config.Deserialize(doc.DocumentElement);

            return config;
        }

        /// <summary>
        /// Generates an instance with settings read from an embedded file.
        /// </summary>
        /// <returns>An instance <see cref="SALConfiguration"/></returns>
        public static SALConfiguration CreateDefault()
        {
            var doc = new XmlDocument();

            try
            {
                // A missing resource makes GetManifestResourceStream return null, and the failed
                // load that follows is wrapped like any other.
                using (Stream stream = typeof(SALConfiguration).Assembly.GetManifestResourceStream("Rendario.Applications.SAL.MicroscopeSettings.config"))
                {
                    doc.Load(stream);
                }
            }
            catch (Exception e)
            {
                throw new ConfigurationErrorsException("Cannot load configuration file", e);
            }

            var config = new SALConfiguration();
            config.Deserialize(doc.DocumentElement);

            return config;
        }

        /// <summary>
        /// Generates an instance with settings read from Application's Configuration file.
        /// </summary>
        /// <returns>An instance <see cref="SALConfiguration"/></returns>
        public static SALConfiguration CreateFromAppConfigFile()
        {
            SALConfiguration salConfig;

            try
            {
                // GetSection returns null when the section is absent, which the next check turns
                // into an exception.
                salConfig = (SALConfiguration)ConfigurationManager.GetSection("SALConfiguration");
                if (salConfig == null)
                {
                    // This throw lands in the catch below, so the caller gets "Cannot load
                    // configuration from application configuration file" with this message as the
                    // inner exception.
                    throw new ConfigurationErrorsException("Section 'SALConfiguration' missing in application configuration file");
                }
            }
            catch (Exception e)
            {
                throw new ConfigurationErrorsException("Cannot load configuration from application configuration file", e);
            }

            return salConfig;
        }

        #region IConfigurationSectionHandler Members

        /// <summary>
        /// parent and configContext are not used; each call builds a fresh instance from the
        /// section node.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section)
        {
            var config = new SALConfiguration();
            config.Deserialize(section);

            return config;
        }

        #endregion

        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            // An absent attribute keeps the default of true, and invalid text throws a
            // FormatException from XmlConvert.ToBoolean.
            var attributeName = "EnableDCFIWithCVL";
            var enableDCFIWithCVLAttribute = node.Attributes[attributeName];
            if (enableDCFIWithCVLAttribute != null)
            {
                this.EnableDCFIWithCVL = XmlConvert.ToBoolean(enableDCFIWithCVLAttribute.InnerText);
            }

            foreach (XmlNode childNode in node.ChildNodes)
            {
                // Connection, BeamSettingsGroup, GasInjection and Positioning parse into the
                // existing field objects, so repeated elements add to or overwrite the same
                // instance; for beam settings, a beam type defined in two groups throws.
                switch (childNode.Name)
                {
                    case "Connection":
                        connectionSettings.Deserialize(childNode);
                        break;
                    case "BeamSettingsGroup":
                        beamSettingsCollection.Deserialize(childNode);
                        break;
                    case "GasInjection":
                        gasInjectionSettings.Deserialize(childNode);
                        break;
                    case "Positioning":
                        positioningSettings.Deserialize(childNode);
                        break;
                    case "PredictiveDcm":
                        // Unlike the other sections, a new object is made each time, so a later
                        // PredictiveDcm element replaces the earlier one completely.
                        this.predictiveDcmSettings = new PredictiveDcmSettings();
                        this.predictiveDcmSettings.Deserialize(childNode);
                        break;
                }
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Only connection and beam settings are cloned; the gas injection, positioning and
            // predictive DCM objects are copied by reference, so the clone shares them with the
            // original.
            var newObj = (SALConfiguration)this.MemberwiseClone();

            newObj.connectionSettings = (ConnectionSettings)this.connectionSettings.Clone();
            newObj.beamSettingsCollection = (BeamSettingsCollection)this.beamSettingsCollection.Clone();

            return newObj;
        }

        #endregion

        #region Private Fields

        private PredictiveDcmSettings predictiveDcmSettings = null;
        private ConnectionSettings connectionSettings = new ConnectionSettings();
        private BeamSettingsCollection beamSettingsCollection = new BeamSettingsCollection();
        private readonly GasInjectionSettings gasInjectionSettings = new GasInjectionSettings();
        private readonly PositioningSettings positioningSettings = new PositioningSettings();

        #endregion
    }
}
