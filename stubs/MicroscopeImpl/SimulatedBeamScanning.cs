// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the scanning system of a beam: its resolutions.
using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The scanning system of a beam: its resolutions.
    /// </summary>
    public class SimulatedBeamScanning : IBeamScanning
    {
        /// <summary>
        /// Gets the resolutions the scanning system offers.
        /// </summary>
        public IList<ScanResolution> Resolutions { get; } = new List<ScanResolution> { ScanResolution.Preset_512x442, ScanResolution.Preset_1024x884, ScanResolution.Preset_2048x1768, ScanResolution.Preset_4096x3536 };

        // Members not simulated: they do nothing and return default values.
        IBeamSpotModeSettings IBeamScanning.BeamSpotModeSettings { get => default; }
        IBeamLineModeSettings IBeamScanning.BeamLineModeSettings { get => default; }
        IScanMode IBeamScanning.ScanMode { get => default; }
        IReducedAreaScanSettings IBeamScanning.ReducedAreaScanSettings { get => default; }
        IFrameTime IBeamScanning.FrameTime { get => default; }
        IFullFrameSettings IBeamScanning.FullFrameSettings { get => default; }
        IBeamScanStrategy IBeamScanning.BeamScanStrategy { get => default; }
        IList<ScanResolution> IBeamScanning.LiveImagingResolutions { get => default; }
        IList<int> IBeamScanning.PlatformSupportedColorDepths { get => default; }
        IScanSynchronization IBeamScanning.ScanSynchronization { get => default; }
        IUbsCorrection IBeamScanning.UbsCorrection { get => default; }
        ScanRasterDefinition IBeamScanning.RasterDefinition { get => default; set { } }
        bool IBeamScanning.SupportsScanResolution(ScanResolution scanResolution) => default;
        void IBeamScanning.RestartScan() { }
        double IBeamScanning.ConvertImageUnit(ImageUnit inputUnit, ImageUnit outputUnit, ImageAxis Axis, double inputValue) => default;
        IDwellTime IScanSettings.DwellTime { get => default; }
        ScanResolution IScanSettings.Resolution { get => default; set { } }
        int IScanSettings.ColorDepth { get => default; set { } }
        IExternalScanSyncEnabled IScanSettings.ExternalScanSyncEnabled { get => default; }
        event EventHandler<ScanResolutionChangedEventArgs> IScanSettings.ScanResolutionChanged { add { } remove { } }
        bool IIsAvailable.IsAvailable { get => default; }
    }
}
