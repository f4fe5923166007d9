/*
 * Reads stage motion settings made of three optional attributes and an optional
 * StageAxesSettlingTimes child. The attributes are parsed inside one try block that wraps any
 * failure in a ConfigurationErrorsException naming the attribute, while the child is parsed
 * afterward without that wrapping. All setters are private, so values change only through
 * Deserialize.
 */
using System;
using System.Configuration;
using System.Xml;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds information about various stage positioning parameters.
    /// </summary>
    [Serializable]
    public class PositioningSettings : IDeserialize
    {
        public void Deserialize(XmlNode node)
        {
            var attributeName = "MotionStabilizeDelayTime";
            try
            {
                var mostAttribute = node.Attributes[attributeName];
                // An absent attribute leaves the default of 0, false or 0 in place.
                if (mostAttribute != null)
                {
                    MotionStabilizeDelayTime = XmlConvert.ToDouble(mostAttribute.InnerText);
                }

                attributeName = "EnableStageRetrys";
                var enableStageRetryAttribute = node.Attributes[attributeName];
                if (enableStageRetryAttribute != null)
                {
                    // XmlConvert.ToBoolean accepts only "true", "false", "1" or "0", so "True" or
                    // "yes" throws.
                    EnableStageRetrys = XmlConvert.ToBoolean(enableStageRetryAttribute.InnerText);
                }

                attributeName = "NumberOfStageRetrys";
                var numberOfStageRetryAttribute = node.Attributes[attributeName];
                if (numberOfStageRetryAttribute != null)
                {
                    NumberOfStageRetrys = XmlConvert.ToInt32(numberOfStageRetryAttribute.InnerText);
                }
            }
            catch (Exception e)
            {
                throw new ConfigurationErrorsException("Invalid positioning '" + attributeName + "' value", e);
            }

            // Errors from the settling-times parse reach the caller unwrapped, and a repeated
            // StageAxesSettlingTimes element replaces the earlier one.
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == "StageAxesSettlingTimes")
                {
                    var stageAxesSetlingTimes = new StageAxesSettlingTimes();
                    stageAxesSetlingTimes.Deserialize(childNode);
                    this.StageAxesSettlingTimes = stageAxesSetlingTimes;
                }
            }
        }

        public object Clone()
        {
            var newObj = (PositioningSettings)this.MemberwiseClone();

            // The property is null when the XML had no StageAxesSettlingTimes element; otherwise
            // it is cloned so the copy does not share it.
            if (this.StageAxesSettlingTimes != null)
            {
                newObj.StageAxesSettlingTimes = (StageAxesSettlingTimes)this.StageAxesSettlingTimes.Clone();
            }


            return newObj;
        }

        public double MotionStabilizeDelayTime { get; private set; }

        public StageAxesSettlingTimes StageAxesSettlingTimes { get; private set; }

        public bool EnableStageRetrys { get; private set; }

        public int NumberOfStageRetrys { get; private set; }
    }
}
