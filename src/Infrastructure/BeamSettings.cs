/*
 * Holds the configuration for one beam type: the type, its settling times and an optional tilt
 * angle. Deserialize fills these from an XML node. The BeamType attribute is required, the
 * "SettlingTimes" and "BeamTiltAngle" child elements are read, and any other child is ignored. Bad
 * input is reported as ConfigurationErrorsException. Clone returns a copy that gets its own
 * settling-times object, so changing one copy's settling times does not affect the other.
 */
using System;
using System.Xml;
using System.Configuration;
using System.Xml.Serialization;

using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Beam settings for a specific beam type
    /// </summary>
    [Serializable]
    public class BeamSettings : IBeamSettings, IDeserialize, ICloneable
    {
        /// <summary>
        /// There is no setter, so only Deserialize assigns this field.
        /// </summary>
        private BeamType beamType;
        /// <summary>
        /// Starts as an empty instance, so it is not null when the XML has no SettlingTimes
        /// element.
        /// </summary>
        private BeamSettlingTimes beamSettlingTimes = new BeamSettlingTimes();

        /// <summary>
        /// Stays null when no BeamTiltAngle element is read and nothing assigns it.
        /// </summary>
        private double? beamTiltAngle;

        //The type of beam for these settings
        public BeamType BeamType
        {
            get
            {
                return beamType;
            }
        }
        
        // Beam settling times
        public BeamSettlingTimes BeamSettlingTimes
        {
            get
            {
                return beamSettlingTimes;
            }

            set
            {
                // Rejecting null keeps beamSettlingTimes non-null, which the rest of the class
                // relies on.
                if (value == null)
                {
                    throw new System.Configuration.ConfigurationErrorsException("Beam settling times not specified");
                }
                beamSettlingTimes = value;
            }
        }

        public double?  BeamTiltAngle
        {
            get
            {
                return beamTiltAngle;
            }
            set
            {
                beamTiltAngle = value;
            }
        }

        #region IDeserialize Members

        //Deserializes xml node and builds the object
        public void Deserialize(XmlNode node)
        {
            // A missing BeamType attribute throws a NullReferenceException, and an unknown name
            // makes Enum.Parse throw. Both are wrapped as "Invalid beam type".
            try
            {
                string beamTypeStr = node.Attributes["BeamType"].InnerText;
                beamType = (BeamType)Enum.Parse(typeof(BeamType), beamTypeStr);
            }
            catch(Exception ex)
            {
                throw new System.Configuration.ConfigurationErrorsException("Invalid beam type", ex);
            }

            foreach (XmlNode child in node.ChildNodes)
            {
                switch(child.Name)
                {
                    case "SettlingTimes":
                        // Parses into a fresh instance and assigns it only after Deserialize
                        // returns. If parsing throws, the previous settling times stay in place.
                        BeamSettlingTimes newSettlingTimes = new BeamSettlingTimes();
                        newSettlingTimes.Deserialize(child);
                        beamSettlingTimes = newSettlingTimes;
                        break;

                    case "BeamTiltAngle":
                        try
                        {
                            // XmlConvert uses the invariant XML number format, so "1.5" parses
                            // whatever the machine culture, but "1,5" throws.
                            beamTiltAngle = XmlConvert.ToDouble(child.InnerText);
                        }
                        catch (Exception ex)
                        {
                            throw new ConfigurationErrorsException("Invalid BeamTiltAngle value", 
                                ex);
                        }
                        break;

                    default:
                        // Unknown elements are skipped. Inside the switch, continue has the same
                        // effect as break.
                        continue;
                }
            }
        }
        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone copies the settling-times reference, so the next step replaces it
            // with a clone.
            BeamSettings result = (BeamSettings)this.MemberwiseClone();

            // Need to then clone the deep stuff
            if (beamSettlingTimes != null)
            {
                result.beamSettlingTimes = (BeamSettlingTimes)beamSettlingTimes.Clone();
            }

            return result;
        }
        #endregion
    }
}
