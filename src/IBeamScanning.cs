/*
 * One beam's scanning surface. It builds on IScanSettings and adds sub-objects for spot, line,
 * reduced-area and full-frame scanning, along with scan mode, frame time, strategy,
 * synchronization and a UBS correction. It also lists the supported resolutions and colour depths
 * and converts values between image units. Each getter returns a sub-object, so callers go through
 * it to change a setting.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    public interface IBeamScanning : IScanSettings, IIsAvailable
    {
        IBeamSpotModeSettings BeamSpotModeSettings { get; }
        IBeamLineModeSettings BeamLineModeSettings { get; }
        IScanMode ScanMode { get; }
        IReducedAreaScanSettings ReducedAreaScanSettings { get; }
        IFrameTime FrameTime{ get; }        
        IFullFrameSettings FullFrameSettings { get; }

        IBeamScanStrategy BeamScanStrategy { get; }

        [GetNonTargetObjectProperty]
        IList<ScanResolution> Resolutions { get; }

        [GetNonTargetObjectProperty]
        IList<ScanResolution> LiveImagingResolutions { get; }

        [GetNonTargetObjectProperty]
        IList<int> PlatformSupportedColorDepths { get; }

        IScanSynchronization ScanSynchronization { get; }
        IUbsCorrection UbsCorrection { get; }

        /// <summary>
        /// Tests one resolution; the Resolutions list gives the full set.
        /// </summary>
        bool SupportsScanResolution(ScanResolution scanResolution);

        /// <summary>
        /// Restart the scanning on the corresponding beam
        /// </summary>
        void RestartScan();
        /// <summary>
        /// Converts inputValue on the given axis from inputUnit to outputUnit.
        /// </summary>
        double ConvertImageUnit(ImageUnit inputUnit, ImageUnit outputUnit, ImageAxis Axis, double inputValue);
        /// <summary>
        /// Reads or replaces the whole raster definition in one call.
        /// </summary>
        ScanRasterDefinition RasterDefinition { get; set; }
    }
}
