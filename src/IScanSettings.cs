/*
 * Shared scan settings: dwell time, resolution with a change event, colour depth, and external
 * sync enable. IBeamScanning and reduced-area scans build on it.
 */
using System;
using System.Xml.Serialization;
using Rendario.Common;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    public interface IScanSettings
    {      
        IDwellTime DwellTime { get; }

        ScanResolution Resolution { get; set; }
        event System.EventHandler<ScanResolutionChangedEventArgs> ScanResolutionChanged;

        int ColorDepth { get; set; }

        IExternalScanSyncEnabled ExternalScanSyncEnabled { get; }
    }
}
