/*
 * Reads predictive DCM settings from the attributes of a PredictiveDcm XML element and checks the
 * fit values, including the three point weights split from one comma-separated attribute. A
 * missing or malformed attribute makes the read fail with a configuration error that names it.
 */
using System.Configuration;
using Rendario.Applications.SAL.Tests.Infrastructure;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class PredictiveDcmSettingsTests
    {
        /// <summary>
        /// The attribute text is wrapped into a self-closing PredictiveDcm element, and the parsed
        /// settings are taken from it.
        /// </summary>
        private static PredictiveDcmSettings Read(string attributes)
        {
            return SettingsXml.Parse("<PredictiveDcm " + attributes + "/>").PredictiveDcmSettings;
        }

        [Fact]
        public void AttributesAreReadIntoTheFitSettings()
        {
            // The weights "9,4,1" are assigned to the last, second to last and third to last
            // points, in that order.
            var settings = Read("PolynomialFitOrder='2' MinimumFitWindowTime='0.5' MinimumFitWindowExtraPoints='3' RelativeWeightingOfLast3Points='9,4,1'");
            // The values are read from a clone, so Clone must copy all six settings.
            var clone = (PredictiveDcmSettings)settings.Clone();

            Assert.Equal(new[] { 2, 3, 9, 4, 1 }, new[] { clone.PolynomialFitOrder, clone.MinimumFitWindowExtraPoints,
                clone.RelativeWeightingLastPoint, clone.RelativeWeightingSecondToLastPoint, clone.RelativeWeightingThirdToLastPoint });
            Assert.Equal(0.5, clone.MinimumFitWindowTime);
        }

        [Fact]
        public void MissingWeightsStayZeroAndExtraWeightsAreIgnored()
        {
            // The time may be written with an exponent, so 1E-1 is read as 0.1.
            var two = Read("PolynomialFitOrder='1' MinimumFitWindowTime='1E-1' MinimumFitWindowExtraPoints='0' RelativeWeightingOfLast3Points='7,5'");
            var four = Read("PolynomialFitOrder='1' MinimumFitWindowTime='1' MinimumFitWindowExtraPoints='0' RelativeWeightingOfLast3Points='7,5,3,1'");

            // With two weights, the third to last point stays 0. With four, the fourth weight is
            // dropped.
            Assert.Equal(new[] { 7, 5, 0 }, new[] { two.RelativeWeightingLastPoint, two.RelativeWeightingSecondToLastPoint, two.RelativeWeightingThirdToLastPoint });
            Assert.Equal(0.1, two.MinimumFitWindowTime);
            Assert.Equal(new[] { 7, 5, 3 }, new[] { four.RelativeWeightingLastPoint, four.RelativeWeightingSecondToLastPoint, four.RelativeWeightingThirdToLastPoint });
        }

        [Theory]
        [InlineData("PolynomialFitOrder='1' MinimumFitWindowTime='1' RelativeWeightingOfLast3Points='1'", "Invalid 'MinimumFitWindowExtraPoints' settings")]
        [InlineData("PolynomialFitOrder='1' MinimumFitWindowTime='0,5' MinimumFitWindowExtraPoints='0' RelativeWeightingOfLast3Points='1'", "Invalid 'MinimumFitWindowTime' settings")]
        public void AMissingOrMalformedAttributeIsNamedInTheError(string attributes, string message)
        {
            var error = Assert.Throws<ConfigurationErrorsException>(() => Read(attributes));

            // Only the start of the message is pinned, and it names the offending attribute.
            Assert.StartsWith(message, error.Message);
        }
    }
}
