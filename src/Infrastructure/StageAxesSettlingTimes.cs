/*
 * Stores settling-time ranges for stage axes, of which only the tilt set read from
 * TiltAxisSettlingTimeRanges is held. Deserialize builds that set, GetStageAxisSettlingTimes hands
 * it out, and Clone gives the copy its own instance.
 */
using System;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various stage axes settling times.
    /// </summary>
    [Serializable]
    public class StageAxesSettlingTimes : IDeserialize
    {
        #region Public Methods

        /// <summary>
        /// Only StageAxisMask.AT returns a value; every other mask gives null, and so does AT when
        /// no tilt element was read.
        /// </summary>
        public StageAxisSettlingTimes GetStageAxisSettlingTimes(StageAxisMask axis)
        {
            StageAxisSettlingTimes axisSettlingTimes = null;
            if (axis == StageAxisMask.AT)
            {
                axisSettlingTimes = tiltAxisSettlingTimes;
            }

            return axisSettlingTimes;
        }

        #endregion

        #region IDeserialize Members

        public void Deserialize(XmlNode node)
        {
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == "TiltAxisSettlingTimeRanges")
                {
                    var tiltStageAxisSettlingTimes = new StageAxisSettlingTimes();
                    // The parse runs on a new object that is stored only after it succeeds, so a
                    // failure keeps any earlier set, and a later element replaces an earlier one.
                    tiltStageAxisSettlingTimes.Deserialize(childNode, "SettlingTimeAngleRange", "MinimumMovementAngle", "MaximumMovementAngle", "SettlingTime");
                    tiltAxisSettlingTimes = tiltStageAxisSettlingTimes;
                }
            }
        }

        #endregion

        #region ICloneable Members

        public object Clone()
        {
            var newObj = (StageAxesSettlingTimes)this.MemberwiseClone();
            // Null-checked because the field stays null when the XML had no tilt element.
            if (tiltAxisSettlingTimes != null)
            {
                newObj.tiltAxisSettlingTimes = (StageAxisSettlingTimes)tiltAxisSettlingTimes.Clone();
            }

            return newObj;
        }

        #endregion

        #region Private Fields

        private StageAxisSettlingTimes tiltAxisSettlingTimes;

        #endregion
    }
}
