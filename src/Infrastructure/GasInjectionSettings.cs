/*
 * Reads the optional GIS and MGIS child elements into their settings objects and deep-copies them
 * on Clone. Each object is fully parsed before it is assigned, so a parse error leaves the
 * previous property value in place, and a missing element leaves its property null.
 */
using System;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various parameters to be used for gas injection.
    /// </summary>
    [Serializable]
    public class GasInjectionSettings : IDeserialize
    {
        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // Other element names are ignored, and a repeated GIS or MGIS element replaces the
                // earlier result.
                switch (childNode.Name)
                {
                    case "GIS":
                        var gisSettings = new GisSettings();
                        gisSettings.Deserialize(childNode);
                        this.GisSettings = gisSettings;
                        break;
                    case "MGIS":
                        var multiGisSettings = new MultiGisSettings();
                        multiGisSettings.Deserialize(childNode);
                        this.MultiGISSettings = multiGisSettings;
                        break;
                }
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            var newObj = (GasInjectionSettings)this.MemberwiseClone();

            // The null checks matter because either property stays null when its element was
            // absent from the XML.
            if (this.GisSettings != null)
            {
                newObj.GisSettings = (GisSettings)this.GisSettings.Clone();
            }
            if (this.MultiGISSettings != null)
            {
                newObj.MultiGISSettings = (MultiGisSettings)this.MultiGISSettings.Clone();
            }

            return newObj;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a collection of various gas injection delays.
        /// </summary>
        public GisSettings GisSettings { get; set; }

        /// <summary>
        /// Gets or sets a collection of various multiGIS delays.
        /// </summary>
        public MultiGisSettings MultiGISSettings { get; set; }
        #endregion

    }
}
