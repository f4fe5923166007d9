/*
 * Reads settling-time definitions for beam current and high voltage from XML and fixes a relative
 * tolerance on each. Deserialize creates a fresh ValueChangeSettlingTimes for each recognized
 * child, lets it parse the node, and only then applies the class constant, so the tolerance comes
 * from code rather than from the file. Either property stays null when its element is absent, and
 * Clone copies only the ones present.
 */
using System;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various beam setting parameter's settling times.
    /// </summary>
    [Serializable]
    public class BeamSettlingTimes : IDeserialize
    {
        /// <summary>
        /// The high voltage relative tolerance that determines when the hight voltage is deemed settled.
        /// </summary>
        /// <remarks>Fractional value between 0 and 1 (0 to 100%)</remarks>
        private const double highVoltageRelativeTolerance = 0.05;

        /// <summary>
        /// Beam Current relative tolerance determines when the beam current is deemed settled.
        /// </summary>
        /// <remarks>Fractional value between 0 and 1 (0 to 100%)</remarks>
        private const double beamCurrentRelativeTolerance = 0.10; // 10%

        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            foreach (XmlNode childNode in node.ChildNodes)
            {
                // Unknown element names fall through the switch unread, and a repeated element
                // replaces the object built for the earlier one.
                switch (childNode.Name)
                {
                    case "BeamCurrentSettlingTimes":
                        beamCurrentSettlingTimes = new ValueChangeSettlingTimes();
                        beamCurrentSettlingTimes.Deserialize(childNode);
                        // The same constant goes to both tolerance arguments: 0.10 here, and 0.05
                        // for high voltage below.
                        beamCurrentSettlingTimes.SetRelativeTolerance(beamCurrentRelativeTolerance, beamCurrentRelativeTolerance);
                        break;
                    case "HighVoltageSettlingTimes":
                        highVoltageSettlingTimes = new ValueChangeSettlingTimes();
                        highVoltageSettlingTimes.Deserialize(childNode);
                        highVoltageSettlingTimes.SetRelativeTolerance(highVoltageRelativeTolerance, highVoltageRelativeTolerance);
                        break;
                }
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone copies only references, so each non-null settling-times object is
            // cloned to keep the copy and the original from sharing one.
            var newObj = (BeamSettlingTimes)this.MemberwiseClone();

            if (beamCurrentSettlingTimes != null)
            {
                newObj.beamCurrentSettlingTimes = (ValueChangeSettlingTimes)beamCurrentSettlingTimes.Clone();
            }
            if (highVoltageSettlingTimes != null)
            {
                newObj.highVoltageSettlingTimes = (ValueChangeSettlingTimes)highVoltageSettlingTimes.Clone();
            }

            return newObj;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The setter accepts null or an object that never passed through Deserialize, and such an
        /// object has had no tolerance applied by this class.
        /// </summary>
        public ValueChangeSettlingTimes BeamCurrentSettlingTimes
        {
            get { return beamCurrentSettlingTimes; }
            set { beamCurrentSettlingTimes = value; }
        }

        public ValueChangeSettlingTimes HighVoltageSettlingTimes
        {
            get { return highVoltageSettlingTimes; }
            set { highVoltageSettlingTimes = value; }
        }

        #endregion

        #region Private Fields

        private ValueChangeSettlingTimes beamCurrentSettlingTimes;

        private ValueChangeSettlingTimes highVoltageSettlingTimes;

        #endregion
    }
}
