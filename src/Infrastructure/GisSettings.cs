/*
 * Parses gas injection timing values from the attributes of one element and keeps per-name point
 * offsets that the XML parse never touches. NeedleInsertDelayTime and NeedleRetractDelayTime are
 * required, while the three timeout attributes are optional and each sets a matching Is...Set flag
 * when present, so a value of 0 can be told apart from an absent one. Any failure inside the parse
 * is rethrown as a ConfigurationErrorsException naming the attribute being read at that moment.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various gas injection parameters.
    /// </summary>
    [Serializable]
    public class GisSettings : IDeserialize
    {
        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            // attributeName is updated before each read so the catch can report which attribute
            // failed.
            var attributeName = string.Empty;
            try
            {
                attributeName = "NeedleInsertDelayTime";
                // A missing required attribute makes the indexer return null, and reading
                // InnerText then throws, which the catch reports as invalid settings for that
                // name.
                var attributeString = node.Attributes[attributeName].InnerText;
                // XmlConvert parses by XML rules regardless of culture, so "2.5" is accepted but
                // "2,5" throws.
                NeedleInsertDelayTime = XmlConvert.ToDouble(attributeString);

                attributeName = "NeedleRetractDelayTime";
                attributeString = node.Attributes[attributeName].InnerText;
                NeedleRetractDelayTime = XmlConvert.ToDouble(attributeString);

                attributeName = "WaitForTemperatureSetpointTimeout";
                var waitForTemperatureSetpointTimeout = node.Attributes[attributeName];
                if (waitForTemperatureSetpointTimeout != null)
                {
                    attributeString = waitForTemperatureSetpointTimeout.InnerText;
                    // Convert.ToUInt32 rejects negative or non-numeric text: "-1" throws an
                    // OverflowException and "abc" a FormatException, both reported as "Invalid
                    // 'WaitForTemperatureSetpointTimeout' settings".
                    TemperatureSetpointWaitTimeout = Convert.ToUInt32(attributeString);
                    IsTemperatureSetpointWaitTimeoutSet = true;
                }

                attributeName = "MaximumTemperatureSettlingTime";
                var maximumTemperatureSettlingTime = node.Attributes[attributeName];
                if (maximumTemperatureSettlingTime != null)
                {
                    attributeString = maximumTemperatureSettlingTime.InnerText;
                    MaximumTemperatureSettlingTime = Convert.ToUInt32(attributeString);
                    IsMaximumTemperatureSettlingTimeSet = true;
                }

                attributeName = "MultiGISHeatCoolTimeout";
                var multiGISHeatCoolTimeout = node.Attributes[attributeName];
                if (multiGISHeatCoolTimeout != null)
                {
                    attributeString = multiGISHeatCoolTimeout.InnerText;
                    MultiGISHeatCoolTimeout = Convert.ToUInt32(attributeString);
                    IsMultiGISHeatCoolTimeoutSet = true;
                }

            }
            catch (Exception e)
            {
                // Properties assigned before the failing attribute keep their new values, because
                // nothing is rolled back.
                throw new ConfigurationErrorsException(string.Format("Invalid '{0}' settings", attributeName), e);
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // The copy gets its own GisOffsets dictionary, so offsets changed on it stay there.
            var clone = (GisSettings)this.MemberwiseClone();
            // Point is a value type, so copying the entries into a new dictionary makes them
            // independent as well.
            clone.GisOffsets = new Dictionary<string, Point>(GisOffsets);
            return clone;
        }

        #endregion

        #region Public Properties

        public double NeedleInsertDelayTime { get; set; }

        public double NeedleRetractDelayTime { get; set; }

        /// <summary>
        /// Gets or sets the timeout for the WaitForTemperatureSetpointStart() script method.
        /// </summary>
        public uint TemperatureSetpointWaitTimeout { get; set; }

        /// <summary>
        /// Gets or sets whether TemperatureSetpointWaitTimeout value is set or not.
        /// </summary>
        public bool IsTemperatureSetpointWaitTimeoutSet { get; set; }

        /// <summary>
        /// Gets or sets the timeout for the GetMaximumTemperatureSettlingTime() script method.
        /// </summary>
        public uint MaximumTemperatureSettlingTime { get; set; }

        /// <summary>
        /// Gets or sets whether MaximumTemperatureSettlingTime value is set or not.
        /// </summary>
        public bool IsMaximumTemperatureSettlingTimeSet { get; set; }

        public uint MultiGISHeatCoolTimeout { get; set; }

        public bool IsMultiGISHeatCoolTimeoutSet { get; set; }
        #endregion


        #region Public Property
        /// <summary>
        /// XmlIgnore keeps the offsets out of XmlSerializer output, and Deserialize never fills
        /// them; with a private setter they start empty and change only through the dictionary
        /// itself.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, Point> GisOffsets { get; private set; } = new Dictionary<string, Point>();
        #endregion
    }
}
