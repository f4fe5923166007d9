using System;
using System.Configuration;
using System.Linq;
using System.Xml;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Settings of the predictive DCM polynomial fit, read from a configuration node.
    /// </summary>
    [Serializable()]
    public class PredictiveDcmSettings : IDeserialize, ICloneable
    {
        private int polynomialFitOrder;
        private double minimumFitWindowTime;
        private int minimumFitWindowExtraPoints;
        private int relativeWeightingLastPoint;
        private int relativeWeightingSecondToLastPoint;
        private int relativeWeightingThirdToLastPoint;

        /// <summary>
        /// Gets the order of the fitted polynomial.
        /// </summary>
        public int PolynomialFitOrder
        {
            get { return polynomialFitOrder; }
        }

        /// <summary>
        /// Gets the minimum time window of the fit.
        /// </summary>
        public double MinimumFitWindowTime
        {
            get { return minimumFitWindowTime; }
        }

        /// <summary>
        /// Gets the minimum number of extra points in the fit window.
        /// </summary>
        public int MinimumFitWindowExtraPoints
        {
            get { return minimumFitWindowExtraPoints; }
        }

        /// <summary>
        /// Gets the relative weighting of the last point.
        /// </summary>
        public int RelativeWeightingLastPoint
        {
            get { return relativeWeightingLastPoint; }
        }

        /// <summary>
        /// Gets the relative weighting of the second to last point.
        /// </summary>
        public int RelativeWeightingSecondToLastPoint
        {
            get { return relativeWeightingSecondToLastPoint; }
        }

        /// <summary>
        /// Gets the relative weighting of the third to last point.
        /// </summary>
        public int RelativeWeightingThirdToLastPoint
        {
            get { return relativeWeightingThirdToLastPoint; }
        }

        /// <summary>
        /// Reads the settings from the attributes of the given node.
        /// </summary>
        /// <param name="node">The configuration node.</param>
        public void Deserialize(XmlNode node)
        {
            // A missing node leaves every setting at zero and raises no error.
            if (node == null)
            {
                return;
            }

            // Updated before each read so the exception message names the attribute that was
            // missing or malformed.
            string attributeName = string.Empty;
            try
            {
                attributeName = "PolynomialFitOrder";
                // A missing attribute makes the indexer return null, so the access throws
                // NullReferenceException, which is wrapped below as a configuration error.
                string attributeValue = node.Attributes[attributeName].InnerText;
                polynomialFitOrder = Convert.ToInt32(attributeValue);

                attributeName = "MinimumFitWindowTime";
                attributeValue = node.Attributes[attributeName].InnerText;
                // XmlConvert parses with the invariant culture, so "0.5" reads the same on any
                // machine locale.
                minimumFitWindowTime = XmlConvert.ToDouble(attributeValue);

                attributeName = "MinimumFitWindowExtraPoints";
                attributeValue = node.Attributes[attributeName].InnerText;
                minimumFitWindowExtraPoints = Convert.ToInt32(attributeValue);

                attributeName = "RelativeWeightingOfLast3Points";
                attributeValue = node.Attributes[attributeName].InnerText;
                // Up to three comma-separated weights are read, in the order last, second to last,
                // third to last. Missing entries keep their previous value, initially 0, and any
                // entries past the third are ignored.
                string[] weightings = attributeValue.Split(',');

                if (weightings.Any())
                {
                    relativeWeightingLastPoint = Convert.ToInt32(weightings[0]);
                }

                if (weightings.Count() > 1)
                {
                    relativeWeightingSecondToLastPoint = Convert.ToInt32(weightings[1]);
                }

                if (weightings.Count() > 2)
                {
                    relativeWeightingThirdToLastPoint = Convert.ToInt32(weightings[2]);
                }
            }
            catch (Exception ex)
            {
                throw new ConfigurationErrorsException(string.Format("Invalid '{0}' settings", attributeName), ex);
            }
        }

        /// <summary>
        /// Creates a shallow copy of these settings.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            // Every field is a value type, so the memberwise copy is independent of the original.
            return MemberwiseClone();
        }
    }
}
