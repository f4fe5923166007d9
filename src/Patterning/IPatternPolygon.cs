using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Polygon pattern defined by its vertex list. The nullable members (scan direction, center, scan
  /// type, overlap, pitch and the multiscan settings) can be left unset. Overlap and Pitch hold
  /// separate x and y values. ScanRatio must lie between 0 and 1, where 1 runs the pattern normally
  /// and 0.5 covers about half the grid points on half the lines. Area and TotalDiameter are
  /// read-only here, while the line pattern lets TotalDiameter be set.
  /// </summary>
  public interface IPatternPolygon : IPattern, ICloneable, IEndpointDetectionPattern
  {
    /// <summary>Gets or sets the points.</summary>
    /// <value>The points.</value>
    [GetNonTargetObjectProperty]
    IList<Point<Length>> Points { get; set; }

    /// <summary>Gets or sets the depth.</summary>
    /// <value>The depth.</value>
    [GetNonTargetObjectProperty]
    Length Depth { get; set; }

    /// <summary>
    /// Gets or sets the scan direction.
    /// </summary>
    RectangularScanDirection? ScanDirection { get; set; }

    /// <summary>Gets or sets the center location.</summary>
    /// <value>The center location.</value>
    Point<Length>? CenterLocation { get; set; }

    /// <summary>
    /// PolygonScanType is a flag to show which scan type to use for polygon pattern milling:
    /// a full sweep or an interior sweep, i.e. where the edges are avoided. 
    /// </summary>
    PolygonScanType? ScanType { get; set; }

    /// <summary>Gets or sets the total time.</summary>
    /// <value>The total time.</value>
    [GetNonTargetObjectProperty]
    Time TotalTime { get; set; }

    /// <summary>The fraction of overlap as a x distance percentage and y distance percentage.</summary>
    Point<Percent>? Overlap { get; set; }

    /// <summary>The distance between each beam position in x and y.</summary>
    Point<Length>? Pitch { get; set; }

    /// <summary>Gets or sets the dose.</summary>
    ///<value>The target dose.</value>
    [GetNonTargetObjectProperty]
    ElectricFluxDensity Dose { get; set; }

    /// <summary>
    /// Gets or sets the volume per dose.
    /// </summary>
    [GetNonTargetObjectProperty]
    VolumeChargeDensity VolumePerDose { get; set; }

    /// <summary>Gets or sets the saturation sputter rate.</summary>
    /// <value>The saturation sputter rate.</value>
    double? SaturationSputterRate { get; set; }

    /// <summary>Gets the area.</summary>
    /// <value>The area.</value>
    [GetNonTargetObjectProperty]
    Area Area { get; }

    /// <summary>Gets or sets the interaction diameter.</summary>
    /// <value>The interaction diameter.</value>
    [GetNonTargetObjectProperty]
    Length InteractionDiameter { get; set; }

    /// <summary>Gets the total diameter.</summary>
    /// <value>The total diameter.</value>
    [GetNonTargetObjectProperty]
    Length TotalDiameter { get; }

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

    /// <summary>Gets or sets a value indicating whether the system is considered to be running in Cross-section mode.</summary>
    /// <value>If true, Cross section will tell the software to update the G28 service in a specified manner.</value>
    bool? CrossSectionMill { get; set; }

    /// <summary>
    /// The multi scan pass count determins how many grid points are completed before returning back to the starting point
    /// </summary>
    int? MultiScanPassCount { get; set; }

    /// <summary>
    /// A value that is a ratio which must be between 0 and 1. Setting a multi scan pass ratio of 1 is equivalent to
    /// running the pattern normally. Setting a ratio of 0.5 will multiscan approximately 50% of the pattern, e.g.
    /// half the grid points along each scan line and half as many scan lines.
    /// </summary>
    double? ScanRatio { get; set; }

    /// <summary>
    /// A multiplier to be used for the last un-scanned line of a multiscan pattern 
    /// </summary>
    double? LastLineMultiplier { get; set; }
  }
}
