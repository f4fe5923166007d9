/*
 * Reads four optional timeout attributes from one element, each stored as an unsigned value
 * together with a flag telling whether the attribute was present. Absent attributes leave the
 * value and its flag at their defaults of 0 and false. Any conversion failure is rethrown as a
 * ConfigurationErrorsException naming the attribute in progress, and values read before it stay
 * assigned.
 */
using System;
using System.Configuration;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various multiGIS parameters.
    /// </summary>
    [Serializable]
    public class MultiGisSettings : IDeserialize
    {
        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            // Set before each lookup so the catch message names the attribute that failed.
            var attributeName = string.Empty;
            try
            {
                attributeName = "HeatCoolTimeout";
                var heatCoolTimeout = node.Attributes[attributeName];
                if (heatCoolTimeout != null)
                {
                    var attributeString = heatCoolTimeout.InnerText;
                    // Convert.ToUInt32 throws for negative text, non-numeric text, an empty value,
                    // or anything above 4294967295.
                    HeatCoolTimeout = Convert.ToUInt32(attributeString);
                    IsHeatCoolTimeoutSet = true;
                }

                attributeName = "InjectTimeout";
                var injectTimeout = node.Attributes[attributeName];
                if (injectTimeout != null)
                {
                    var attributeString = injectTimeout.InnerText;
                    InjectTimeout = Convert.ToUInt32(attributeString);
                    IsInjectTimeoutSet = true;
                }

                attributeName = "InsertTimeout";
                var insertTimeout = node.Attributes[attributeName];
                if (insertTimeout != null)
                {
                    var attributeString = insertTimeout.InnerText;
                    InsertTimeout = Convert.ToUInt32(attributeString);
                    IsInsertTimeoutSet = true;
                }

                attributeName = "RetractTimeout";
                var retractTimeout = node.Attributes[attributeName];
                if (retractTimeout != null)
                {
                    var attributeString = retractTimeout.InnerText;
                    RetractTimeout = Convert.ToUInt32(attributeString);
                    IsRetractTimeoutSet = true;
                }
            }
            catch (Exception e)
            {
                throw new ConfigurationErrorsException(string.Format("Invalid '{0}' settings", attributeName), e);
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // Every property is a uint or a bool, so a memberwise copy is already independent of
            // the original.
            return this.MemberwiseClone();
        }

        #endregion

        #region Public Properties

        public uint HeatCoolTimeout { get; set; }

        public bool IsHeatCoolTimeoutSet { get; set; }

        public uint InjectTimeout { get; set; }

        public bool IsInjectTimeoutSet { get; set; }

        public uint RetractTimeout { get; set; }

        public bool IsRetractTimeoutSet { get; set; }

        public uint InsertTimeout { get; set; }

        public bool IsInsertTimeoutSet { get; set; }

        #endregion
    }
}
