/*
 * Checks reading of the GIS and MGIS gas-injection elements. Each timeout attribute that is
 * present is stored together with a flag saying it was set. A missing required value or an
 * unparsable value fails with a ConfigurationErrorsException that names the attribute.
 */
using System.Configuration;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class GasInjectionSettingsTests
    {
        [Fact]
        public void GisAndMultiGisTimesAreReadAndMarkedAsSet()
        {
            var gas = SettingsXml.Parse(
                "<GasInjection><GIS NeedleInsertDelayTime=\"2.5\" NeedleRetractDelayTime=\"1\" WaitForTemperatureSetpointTimeout=\"120\" MaximumTemperatureSettlingTime=\"300\" MultiGISHeatCoolTimeout=\"600\" />" +
                "<MGIS InjectTimeout=\"30\" InsertTimeout=\"20\" RetractTimeout=\"10\" /></GasInjection>").GasInjectionSettings;

            var gis = gas.GisSettings;
            Assert.Equal((2.5, 1d), (gis.NeedleInsertDelayTime, gis.NeedleRetractDelayTime));
            // The WaitForTemperatureSetpointTimeout attribute is read into
            // TemperatureSetpointWaitTimeout as an unsigned value.
            Assert.Equal((120u, true), (gis.TemperatureSetpointWaitTimeout, gis.IsTemperatureSetpointWaitTimeoutSet));
            Assert.Equal((300u, true), (gis.MaximumTemperatureSettlingTime, gis.IsMaximumTemperatureSettlingTimeSet));
            Assert.Equal((600u, true), (gis.MultiGISHeatCoolTimeout, gis.IsMultiGISHeatCoolTimeoutSet));
            var mgis = gas.MultiGISSettings;
            Assert.Equal((30u, 20u, 10u), (mgis.InjectTimeout, mgis.InsertTimeout, mgis.RetractTimeout));
            Assert.True(mgis.IsInjectTimeoutSet && mgis.IsInsertTimeoutSet && mgis.IsRetractTimeoutSet);
            // MGIS gave no HeatCoolTimeout attribute, so its flag stays false while the flags of
            // the three given timeouts are true.
            Assert.False(mgis.IsHeatCoolTimeoutSet);
        }

        /// <summary>
        /// NeedleRetractDelayTime is required once GIS is present, -5 is rejected for an unsigned
        /// timeout, and text such as soon does not parse as a number.
        /// </summary>
        [Theory]
        [InlineData("<GIS NeedleInsertDelayTime=\"2\" />", "Invalid 'NeedleRetractDelayTime' settings")]
        [InlineData("<GIS NeedleInsertDelayTime=\"2\" NeedleRetractDelayTime=\"1\" MaximumTemperatureSettlingTime=\"-5\" />", "Invalid 'MaximumTemperatureSettlingTime' settings")]
        [InlineData("<MGIS InsertTimeout=\"soon\" />", "Invalid 'InsertTimeout' settings")]
        public void BadGasInjectionSettingsGiveTheParsersError(string settings, string message)
        {
            var e = Assert.Throws<ConfigurationErrorsException>(
                () => SettingsXml.Parse("<GasInjection>" + settings + "</GasInjection>"));

            Assert.Equal(message, e.Message);
        }
    }
}
