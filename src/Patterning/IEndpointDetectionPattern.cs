using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning
{
    /// <summary>
    /// Endpoint detection settings for a pattern. The nullable members can be null, which leaves
    /// that setting unset on the pattern. The endpoint type chooses whether a rising step or a
    /// falling step counts as the endpoint. LayerCount averages the signal over several cycles to
    /// resist noise. The averaging interval sets how long data is averaged before it is tested for
    /// an endpoint, 10 ms by default. Threshold values are in arbitrary units. The peak and trough
    /// coefficients work with the initial threshold to decide which change counts as the endpoint.
    /// </summary>
    public interface IEndpointDetectionPattern
    {
        /// <summary>Toggle endpoint detection</summary>
        ///<remarks>Based on the pattern type the default could be different</remarks>
        Nullable<bool> EndpointDetectionEnabled {get; set;}

        /// <summary>Maps to DiveLockLaser ei_IDiveLockLaser::endpointDetectionLayerCount</summary>
        /// <remarks> Set the endpoint detection to average the signal over multiple cycles to improve results against noisy signals </remarks>
        Nullable<Int32> LayerCount {get; set;}

        /// <summary>Rising edge, falling edge</summary>
        /// <remarks> set the endpoint detection to detect step up changes 
        /// or step down changes (5802 only supports Rising Edge detection )</remarks>
        EndpointDetectionEndpointType EndpointType {get; set;}

        /// <summary>Toggle multi-bit endpoint detection on pattern basis, overrides dive3 setting.
        /// This signal type is valid when there is MbedProximaMeDigiQuarter or MbedVulcanDigiQuarter on the instrument</summary>
        /// <remarks>This matches the signal type radio button on the Tutor UI under endpoint detection section.
        /// there are 4 signal types: Current, DataChannel2, Voltage, Unknown</remarks>
        EndpointDetectionSignalType PatternSignalType { get; set; }

        /// <summary>Maps to DiveLockLaser ei_IDiveLockLaser::initialThreshold</summary>
        /// <remarks>Note: it is in arbitrary units</remarks>
        Nullable<double> InitialThreshold {get; set;}

        /// <summary>Maps to DiveLockLaser ei_IDiveLockLaser::peakThresholdCoefficient</summary>        
        Nullable<double> PeakThresholdCoefficient {get; set;}

        /// <summary>Maps to DiveLockLaser ei_IDiveLockLaser::timeAveragingInterval</summary>
        /// <remarks>Data is averaged for 10ms (default) before it is evaluated for change indicative of endpoint</remarks>
        Nullable<double> TimeAveragingInterval {get; set;}


        /// <summary>Maps to DiveLockLaser ei_IDiveLockLaser::troughThresholdCoefficient</summary>        
        Nullable<double> TroughThresholdCoefficient {get; set;}
    }
}
