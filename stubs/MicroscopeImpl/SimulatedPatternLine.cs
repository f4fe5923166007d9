// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a line pattern that keeps the values it was created with.
using Rendario.Applications.SAL.GasInjection;
using Rendario.Applications.SAL.Patterning;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A line pattern that keeps the values it was created with.
    /// </summary>
    public class SimulatedPatternLine : IPatternLine
    {
        /// <summary>
        /// Gets or sets the patterning application.
        /// </summary>
        public IPatterningApplication PatterningApplication { get; set; }

        /// <summary>
        /// Gets or sets the beam the pattern is made with.
        /// </summary>
        public BeamType BeamType { get; set; }

        /// <summary>
        /// Gets or sets the start position.
        /// </summary>
        public Point<Length> StartPosition { get; set; }

        /// <summary>
        /// Gets or sets the end position.
        /// </summary>
        public Point<Length> EndPosition { get; set; }

        /// <summary>
        /// Gets or sets the depth.
        /// </summary>
        public Length Depth { get; set; }

        /// <summary>
        /// Gets or sets the ID the patterning engine gave the pattern; -1 until it is added to the engine.
        /// </summary>
        public int ID { get; set; } = -1;

        /// <summary>
        /// Creates a line with the same values.
        /// </summary>
        public object Clone() => MemberwiseClone();

        // Members not simulated: they do nothing and return default values.
        void IPattern.AddOffset(Length x, Length y) { }
        void IPattern.AddOffset(double x, double y) { }
        bool? IPattern.Enabled { get => default; set { } }
        bool? IPattern.IsExclusionZone { get => default; set { } }
        Angle IPattern.Rotation { get => default; set { } }
        string IPattern.GasType { get => default; set { } }
        Time IPattern.RefreshTime { get => default; set { } }
        Time IPattern.LoopTime { get => default; }
        int? IPattern.Passes { get => default; set { } }
        Length IPattern.Defocus { get => default; set { } }
        Length IPattern.Blur { get => default; set { } }
        Time IPattern.DwellTime { get => default; set { } }
        IGasDutyCycles IPattern.GasDutyCycles { get => default; set { } }
        string IPattern.GISNeedlePosition { get => default; set { } }
        string IPattern.NozzleConfiguration { get => default; set { } }
        string IPattern.PortNumber { get => default; set { } }
        string IPattern.ApplicationGasses { get => default; set { } }
        Length IPatternLine.Lenght { get => default; set { } }
        Percent IPatternLine.Overlap { get => default; set { } }
        Length IPatternLine.Pitch { get => default; set { } }
        Percent IPatternLine.RelativeInteractionDiameter { get => default; set { } }
        Time IPatternLine.TotalTime { get => default; set { } }
        VolumeChargeDensity IPatternLine.VolumePerDose { get => default; set { } }
        double? IPatternLine.SaturationSputterRate { get => default; set { } }
        Length IPatternLine.InteractionDiameter { get => default; set { } }
        ElectricFluxDensity IPatternLine.MaximumDosePerArea { get => default; set { } }
        SurfaceCurrentDensity IPatternLine.SaturationCurrentDensity { get => default; set { } }
        VolumeFlowRate IPatternLine.TotalVolumeSputterRate { get => default; set { } }
        Length IPatternLine.TotalDiameter { get => default; set { } }
        bool? IEndpointDetectionPattern.EndpointDetectionEnabled { get => default; set { } }
        int? IEndpointDetectionPattern.LayerCount { get => default; set { } }
        EndpointDetectionEndpointType IEndpointDetectionPattern.EndpointType { get => default; set { } }
        EndpointDetectionSignalType IEndpointDetectionPattern.PatternSignalType { get => default; set { } }
        double? IEndpointDetectionPattern.InitialThreshold { get => default; set { } }
        double? IEndpointDetectionPattern.PeakThresholdCoefficient { get => default; set { } }
        double? IEndpointDetectionPattern.TimeAveragingInterval { get => default; set { } }
        double? IEndpointDetectionPattern.TroughThresholdCoefficient { get => default; set { } }
    }
}
