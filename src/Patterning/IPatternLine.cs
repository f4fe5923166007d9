using System;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Line pattern between two points. The property Lenght is spelled this way on the contract, and
  /// renaming it breaks every implementer and caller. Overlap is expressed as the complement of
  /// beam overlap, so a 10% beam overlap reads back as 90% here. SaturationSputterRate is nullable
  /// and carries no GetNonTargetObjectProperty marker, unlike the other physics values.
  /// </summary>
  public interface IPatternLine : IPattern, ICloneable, IEndpointDetectionPattern
  {
    /// <summary>Gets or sets the start position.</summary>
    /// <value>The start position.</value>
    Point<Length> StartPosition { get; set; }

    /// <summary>Gets or sets the end position.</summary>
    /// <value>The end position.</value>
    Point<Length> EndPosition { get; set; }

    /// <summary>Gets or sets the depth.</summary>
    /// <value>The depth.</value>
    [GetNonTargetObjectProperty]
    Length Depth { get; set; }

    /// <summary>Gets or sets the length of the line.</summary>
    /// <value>The length of the line.</value>
    [GetNonTargetObjectProperty]
    Length Lenght { get; set; }

    /// <summary>Gets or sets the pattern overlap percentage.</summary>
    /// <value>The fraction of overlap as a percentage. If beam overlap is set to 10%, this value will be 90%.</value>
    [GetNonTargetObjectProperty]
    Percent Overlap { get; set; }

    /// <summary>Gets or sets the pitch.</summary>
    /// <value>The distance between each beam position.</value>
    [GetNonTargetObjectProperty]
    Length Pitch { get; set; }

    /// <summary>
    /// Gets or sets the relative interaction (beam) diameter.
    /// </summary>
    /// <value>The relative interaction diameter in percent.</value>
    [GetNonTargetObjectProperty]
    Percent RelativeInteractionDiameter { get; set; }

    /// <summary>Gets or sets the total time.</summary>
    /// <value>The total time.</value>
    [GetNonTargetObjectProperty]
    Time TotalTime { get; set; }

    /// <summary>
    /// Gets or sets the volume per dose.
    /// </summary>
    /// <value>The volume per dose.</value>
    [GetNonTargetObjectProperty]
    VolumeChargeDensity VolumePerDose { get; set; }

    /// <summary>Gets or sets the saturation sputter rate.</summary>
    /// <value>The saturation sputter rate.</value>
    double? SaturationSputterRate { get; set; }

    /// <summary>Gets or sets the interaction diameter.</summary>
    /// <value>The interaction diameter.</value>
    [GetNonTargetObjectProperty]
    Length InteractionDiameter { get; set; }

    /// <summary>Gets or sets the maximum dose per area.</summary>
    /// <value>The maximum dose per area.</value>
    [GetNonTargetObjectProperty]
    ElectricFluxDensity MaximumDosePerArea { get; set; }

    /// <summary>Gets or sets the saturation current density.</summary>
    /// <value>The saturation current density.</value>
    [GetNonTargetObjectProperty]
    SurfaceCurrentDensity SaturationCurrentDensity { get; set; }

    /// <summary>Gets or sets the total volume sputter rate.</summary>
    /// <value>The total volume sputter rate.</value>
    [GetNonTargetObjectProperty]
    VolumeFlowRate TotalVolumeSputterRate { get; set; }

    /// <summary>Gets or sets the total diameter.</summary>
    /// <value>The total diameter.</value>
    [GetNonTargetObjectProperty]
    Length TotalDiameter { get; set; }
  }
}
