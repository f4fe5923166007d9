using System.Xml;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    /// <summary>
    /// Builds settings from XML text through the library's own Deserialize methods.
    /// </summary>
    internal static class SettingsXml
    {
        /// <summary>Reads the given elements as the body of a SAL configuration.</summary>
        public static SALConfiguration Parse(string body)
        {
            var config = new SALConfiguration();
            config.Deserialize(Element("<SALConfiguration>" + body + "</SALConfiguration>"));
            return config;
        }

        /// <summary>Loads the XML text and returns its root element.</summary>
        public static XmlElement Element(string xml, bool preserveWhitespace = false)
        {
            var doc = new XmlDocument { PreserveWhitespace = preserveWhitespace };
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }
    }
}
