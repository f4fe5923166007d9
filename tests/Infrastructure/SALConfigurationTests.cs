/*
 * Checks the ways a SALConfiguration is created: from the settings built into the library, from an
 * XML file on disk, and from the test assembly's App.config. A fourth case uses an empty body,
 * which leaves the optional parts at their defaults. A file that cannot be loaded must surface as
 * a ConfigurationErrorsException wrapping the I/O failure.
 */
using System;
using System.Configuration;
using System.IO;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class SALConfigurationTests
    {
        [Fact]
        public void CreateDefaultReadsTheEmbeddedSettings()
        {
            // The asserted values are the ones the built-in defaults are expected to hold,
            // including a settling time of 1 for a tilt angle of 30.
            var config = SALConfiguration.CreateDefault();

            Assert.True(config.EnableDCFIWithCVL);
            Assert.Equal("localhost", config.ConnectionSettings.ServerAddress);
            Assert.Equal(0d, config.BeamSettingsCollection[BeamType.Electron].BeamTiltAngle);
            Assert.Equal(5d, config.BeamSettingsCollection[BeamType.Ion].BeamSettlingTimes.HighVoltageSettlingTimes.DefaultSettlingTime);
            Assert.Equal(2d, config.GasInjectionSettings.GisSettings.NeedleInsertDelayTime);
            Assert.False(config.GasInjectionSettings.MultiGISSettings.IsInjectTimeoutSet);
            Assert.Equal(0.5, config.PositioningSettings.MotionStabilizeDelayTime);
            Assert.Equal(1d, config.PositioningSettings.StageAxesSettlingTimes.GetStageAxisSettlingTimes(StageAxisMask.AT).GetSettlingTime(30));
            Assert.Equal(2, config.PredictiveDcmSettings.PolynomialFitOrder);
        }

        [Fact]
        public void CreateFromXMLFileReadsTheFile()
        {
            // GetTempFileName creates the file, and the finally block removes it even when an
            // assertion fails.
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<SALConfiguration EnableDCFIWithCVL=\"false\"><Connection><ServerAddress>em-server</ServerAddress></Connection></SALConfiguration>");

                var config = SALConfiguration.CreateFromXMLFile(path);

                Assert.False(config.EnableDCFIWithCVL);
                Assert.Equal("em-server", config.ConnectionSettings.ServerAddress);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AFileThatCannotBeLoadedGivesAConfigurationError()
        {
            // A fresh GUID name makes sure that no such file exists.
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");

            var e = Assert.Throws<ConfigurationErrorsException>(() => SALConfiguration.CreateFromXMLFile(missing));

            Assert.Equal("Cannot load configuration file", e.Message);
            // The underlying I/O error is kept as InnerException, and IsAssignableFrom also
            // accepts derived types such as FileNotFoundException.
            Assert.IsAssignableFrom<IOException>(e.InnerException);
        }

        [Fact]
        public void CreateFromAppConfigFileReadsTheRegisteredSection()
        {
            // tests/App.config, copied as the test assembly's configuration file.
            var config = SALConfiguration.CreateFromAppConfigFile();

            Assert.False(config.EnableDCFIWithCVL);
            Assert.Equal("app-config-host", config.ConnectionSettings.ServerAddress);
        }

        [Fact]
        public void OptionalPartsKeepTheirDefaultsWhenAbsent()
        {
            // An empty body still yields a configuration: EnableDCFIWithCVL defaults to true and
            // the absent predictive DCM part stays null.
            var config = SettingsXml.Parse("");

            Assert.True(config.EnableDCFIWithCVL);
            Assert.Null(config.PredictiveDcmSettings);
        }
    }
}
