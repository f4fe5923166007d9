using System.Configuration;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class PredictiveDcmSectionTests
    {
        [Fact]
        public void PredictiveDcmIsReadWithUpToThreeWeightings()
        {
            var dcm = SettingsXml.Parse(
                "<PredictiveDcm PolynomialFitOrder=\"3\" MinimumFitWindowTime=\"12.5\" MinimumFitWindowExtraPoints=\"4\" RelativeWeightingOfLast3Points=\"5, 2\" />").PredictiveDcmSettings;

            Assert.Equal((3, 12.5, 4), (dcm.PolynomialFitOrder, dcm.MinimumFitWindowTime, dcm.MinimumFitWindowExtraPoints));
            Assert.Equal((5, 2, 0), (dcm.RelativeWeightingLastPoint, dcm.RelativeWeightingSecondToLastPoint, dcm.RelativeWeightingThirdToLastPoint));
        }

        [Fact]
        public void AMissingPredictiveDcmAttributeIsNamedInTheError()
        {
            var e = Assert.Throws<ConfigurationErrorsException>(() => SettingsXml.Parse(
                "<PredictiveDcm PolynomialFitOrder=\"3\" MinimumFitWindowTime=\"12.5\" RelativeWeightingOfLast3Points=\"5,2,1\" />"));

            Assert.Equal("Invalid 'MinimumFitWindowExtraPoints' settings", e.Message);
        }
    }
}
