/*
 * Checks how the BeamSettingsGroup part of a SAL configuration is read. Each BeamSettings element
 * fills the entry for its BeamType, and settling-time tables are looked up by near matches of a
 * from value and a to value. Bad input stops parsing with a ConfigurationErrorsException whose
 * message each case pins exactly. Every case builds its XML inline and goes through
 * SettingsXml.Parse, which wraps the body in a SALConfiguration element.
 */
using System.Configuration;
using Rendario.Common.Metadata;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class BeamSettingsTests
    {
        [Fact]
        public void EachBeamTypeGetsItsOwnSettings()
        {
            var beams = SettingsXml.Parse(
                "<BeamSettingsGroup>" +
                "<BeamSettings BeamType=\"Electron\"><BeamTiltAngle>0.5</BeamTiltAngle></BeamSettings>" +
                "<BeamSettings BeamType=\"Ion\"><SettlingTimes><HighVoltageSettlingTimes DefaultSettlingTime=\"4\" /></SettlingTimes></BeamSettings>" +
                "</BeamSettingsGroup>").BeamSettingsCollection;

            Assert.Equal(0.5, beams[BeamType.Electron].BeamTiltAngle);
            // A left-out element leaves its value null rather than zero: the Ion entry has
            // settling times but no BeamTiltAngle.
            Assert.Null(beams[BeamType.Ion].BeamTiltAngle);
            Assert.Equal(4d, beams[BeamType.Ion].BeamSettlingTimes.HighVoltageSettlingTimes.DefaultSettlingTime);
            // A beam type with no BeamSettings element at all gets a null entry from the indexer,
            // not an empty settings object.
            Assert.Null(beams[BeamType.Sample]);
        }

        [Fact]
        public void SettlingTimesMatchWithinTheRelativeToleranceOfTheirKind()
        {
            var times = SettingsXml.Parse(
                "<BeamSettingsGroup><BeamSettings BeamType=\"Electron\"><SettlingTimes>" +
                "<BeamCurrentSettlingTimes DefaultSettlingTime=\"0.5\">" +
                "<SettlingTime FromValue=\"1.1E-09\" ToValue=\"1E-10\" SettlingTime=\"3\" />" +
                "<SettlingTime FromValue=\"1E-09\" ToValue=\"1E-10\" SettlingTime=\"2\" /></BeamCurrentSettlingTimes>" +
                "<HighVoltageSettlingTimes DefaultSettlingTime=\"1\">" +
                "<SettlingTime FromValue=\"30000\" ToValue=\"5000\" SettlingTime=\"10\" /></HighVoltageSettlingTimes>" +
                "</SettlingTimes></BeamSettings></BeamSettingsGroup>").BeamSettingsCollection[BeamType.Electron].BeamSettlingTimes;

            // The beam-current table accepts about 10 % between the asked and the listed values,
            // the high-voltage table only about 5 %. A pair that matches no entry gets the table's
            // DefaultSettlingTime.
            var current = times.BeamCurrentSettlingTimes;
            Assert.Equal(2d, current.GetSettlingTime(0.91e-9, 1.09e-10)); // within 10 % on both sides
            Assert.Equal(2d, current.GetSettlingTime(1.05e-9, 1e-10));    // both match: the smaller from value wins
            // 1.2e-9 is about 9 % from 1.1e-9 but 20 % from 1e-9, so only the first entry matches
            // and its time 3 comes back.
            Assert.Equal(3d, current.GetSettlingTime(1.2e-9, 1e-10));
            Assert.Equal(0.5, current.GetSettlingTime(1e-9, 1.2e-10));    // to value 20 % off: default
            var voltage = times.HighVoltageSettlingTimes;
            // 31000 is about 3 % from 30000 and 4800 is 4 % from 5000, so both lie inside the
            // narrower voltage tolerance.
            Assert.Equal(10d, voltage.GetSettlingTime(31000, 4800));      // within 5 %
            Assert.Equal(1d, voltage.GetSettlingTime(32000, 5000));       // within 10 % but not 5 %: default
        }

        /// <summary>
        /// Each case breaks one rule the parser keeps: a known beam type, one element per beam
        /// type, a numeric tilt angle, a DefaultSettlingTime on every table and a ToValue on every
        /// SettlingTime entry.
        /// </summary>
        [Theory]
        [InlineData("<BeamSettings BeamType=\"Neutron\" />", "Invalid beam type")]
        [InlineData("<BeamSettings BeamType=\"Ion\" /><BeamSettings BeamType=\"Ion\" />", "BeamSettings for beam type 'Ion' double defined")]
        [InlineData("<BeamSettings BeamType=\"Ion\"><BeamTiltAngle>steep</BeamTiltAngle></BeamSettings>", "Invalid BeamTiltAngle value")]
        [InlineData("<BeamSettings BeamType=\"Ion\"><SettlingTimes><BeamCurrentSettlingTimes /></SettlingTimes></BeamSettings>", "Invalid default settling time")]
        [InlineData("<BeamSettings BeamType=\"Ion\"><SettlingTimes><HighVoltageSettlingTimes DefaultSettlingTime=\"1\"><SettlingTime FromValue=\"1\" SettlingTime=\"2\" /></HighVoltageSettlingTimes></SettlingTimes></BeamSettings>", "Invalid 'ToValue'")]
        public void BadBeamSettingsGiveTheParsersError(string beamSettings, string message)
        {
            var e = Assert.Throws<ConfigurationErrorsException>(
                () => SettingsXml.Parse("<BeamSettingsGroup>" + beamSettings + "</BeamSettingsGroup>"));

            Assert.Equal(message, e.Message);
        }
    }
}
