/*
 * Checks OffLineSalConfiguration in four ways: capturing it from the loaded simulator, saving and
 * reopening it unchanged, reading the default file beside the assembly, and rejecting a corrupted
 * file. Each test instance gets its own temporary file. The class shares the Microscope collection
 * because it loads the process-wide microscope.
 */
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests
{
    [Collection(MicroscopeCollection.Name)]
    public class OffLineSalConfigurationTests : FreshMicroscope
    {
        /// <summary>
        /// GetTempFileName creates an empty file, and xUnit builds a new instance for each test, so
        /// every test has its own file.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        /// <summary>
        /// The base cleanup runs first, then the temporary file is deleted.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            File.Delete(path);
        }

        [Fact]
        public void TheCurrentConfigurationIsCapturedFromTheMicroscope()
        {
            // Loading the microscope first gives the values that the captured configuration is
            // compared with.
            var microscope = Microscope.GetMicroscopeInterface();

            var configuration = OffLineSalConfiguration.GetCurrentMicroscopeConfiguration();

            Assert.Equal(microscope.Beams.AvailableBeams, configuration.AvailableBeams);
            Assert.Equal(microscope.Beams.ElectronBeam.Scanning.Resolutions, configuration.ElectronBeamResolutions);
            Assert.Equal(microscope.Beams.IonBeam.Scanning.Resolutions, configuration.IonBeamResolutions);
            var detectors = new[] { BeamType.Electron, BeamType.Ion }.SelectMany(beam => microscope.Imaging.DetectorManager.AvailableDetectors(beam)).Select(detector => detector.DetType);
            Assert.Equal(detectors.Distinct(), configuration.Detectors);
            // At least one detector type is offered on both beams, so the configuration lists each
            // type only once.
            Assert.True(configuration.Detectors.Count < detectors.Count());
            // Ion beam currents are keyed by the voltage passed to GetBeamCurrents, here 8000, and
            // hold the plain current values.
            Assert.Equal(microscope.Beams.IonBeam.GetBeamCurrents(new Voltage(8000)).Select(current => current.Value), configuration.IonBeamCurrents[8000]);
            Assert.Equal(microscope.Beams.ElectronBeam.BeamModeControl.AvailableModes, configuration.ElectronBeamModes);
            Assert.Equal(microscope.GasInjection.Gis.Ports.Select(port => port.GasType), configuration.GisNames);
            Assert.Equal(microscope.Patterning.PatterningApplications.Select(application => application.ApplicationName), configuration.PatterningApplicationFileNames);
        }

        [Fact]
        public void ASavedConfigurationOpensWithTheSameValues()
        {
            var configuration = OffLineSalConfiguration.GetCurrentMicroscopeConfiguration();
            configuration.Save(path);
            string saved = File.ReadAllText(path);

            var opened = OffLineSalConfiguration.OpenOfflineConfiguration(path);

            Assert.Equal(configuration.ElectronBeamCurrents[30000], opened.ElectronBeamCurrents[30000]);
            Assert.Equal(configuration.IonBeamCurrents.Count, opened.IonBeamCurrents.Count);
            Assert.Equal(configuration.ElectronBeamModes, opened.ElectronBeamModes);
            opened.Save(path);
            // Saving the reopened configuration writes the same text as the first save, so the
            // round trip neither loses nor reorders anything.
            Assert.Equal(saved, File.ReadAllText(path));
        }

        [Fact]
        public void TheDefaultConfigurationIsReadFromBesideTheAssembly()
        {
            var configuration = OffLineSalConfiguration.GetDefaultOfflineConfiguration();

            Assert.Equal(new List<BeamType> { BeamType.Electron, BeamType.Ion }, configuration.AvailableBeams);
            Assert.NotEmpty(configuration.ElectronBeamResolutions);
            Assert.NotEmpty(configuration.ElectronBeamCurrents[30000]);
            Assert.NotEmpty(configuration.GisNames);
        }

        [Fact]
        public void ACorruptedFileGivesConfigurationErrorsException()
        {
            // The XML is cut off and names an unknown beam type, and the message is checked only
            // by its start.
            File.WriteAllText(path, "<OffLineSalConfiguration><AvailableBeams><BeamType>Proton</BeamType>");

            var exception = Assert.Throws<ConfigurationErrorsException>(() => OffLineSalConfiguration.OpenOfflineConfiguration(path));
            Assert.StartsWith("Error loading the offline configuration file. It might be corrupted.", exception.Message);
        }
    }
}
