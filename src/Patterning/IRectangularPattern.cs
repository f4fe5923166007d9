using System;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Members shared by all rectangular patterns. TopLeftLocation, CenterLocation and Size describe
  /// the same placement from two anchors. For example, a top left of (0,0) with size 10 by 4 gives
  /// a center of (5,2) under the factory's top-left convention. Overlap and Pitch are nullable
  /// pairs with separate x and y values. Area is read-only, and Depth, Dose and the sputter values
  /// are plain properties.
  /// </summary>
  public interface IRectangularPattern : IPattern, ICloneable, IEndpointDetectionPattern
  {
    /// <summary>Gets or sets the coordinates of the top left corner of the rectangle.</summary>
    /// <value>The position.</value>
    Point<Length> TopLeftLocation { get; set; }

    /// <summary>Gets or sets the width and height of the rectangle.</summary>
    Size<Length> Size { get; set; }

    /// <summary>Gets or sets the depth.</summary>
    /// <value>The depth.</value>
    [GetNonTargetObjectProperty]
    Length Depth { get; set; }

    /// <summary>Gets or sets the center location.</summary>
    /// <value>The center location.</value>
    Point<Length> CenterLocation { get; set; }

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

    /// <summary>The fraction of overlap as a x distance percentage and y distance percentage.</summary>
    Point<Percent>? Overlap { get; set; }

    /// <summary>The distance between each beam strike.</summary>
    Point<Length>? Pitch { get; set; }

    /// <summary>
    /// Gets or sets the volume per dose.
    /// </summary>
    /// <value>The volume per dose.</value>
    [GetNonTargetObjectProperty]
    VolumeChargeDensity VolumePerDose { get; set; }

    /// <summary>Gets or sets the saturation sputter rate.</summary>
    /// <value>The saturation sputter rate.</value>
    double? SaturationSputterRate { get; set; }

    /// <summary>Gets the area.</summary>
    /// <value>The area.</value>
    [GetNonTargetObjectProperty]
    Area Area { get; }

    /// <summary>Gets or sets the scan type.</summary>
    /// <value>The scan type.</value>
    RectangularScanType? ScanType { get; set; }

    /// <summary>Gets or sets the interaction diameter.</summary>
    /// <value>The interaction diameter.</value>
    [GetNonTargetObjectProperty]
    Length InteractionDiameter { get; set; }

    /// <summary>Gets or sets the total diameter.</summary>
    /// <value>The total diameter.</value>
    [GetNonTargetObjectProperty]
    Length TotalDiameter { get; set; }

    /// <summary>Gets or sets the dose.</summary>
    ///<value>The target dose.</value>
    [GetNonTargetObjectProperty]
    ElectricFluxDensity Dose { get; set; }

    /// <summary>Gets or sets the maximum dose per area.</summary>
    /// <value>The maximum dose per area.</value>
    [GetNonTargetObjectProperty]
    ElectricFluxDensity MaximumDosePerArea { get; set; }

    /// <summary>Gets or sets the saturation current density.</summary>
    /// <value>The saturation current density.</value>
    [GetNonTargetObjectProperty]
    SurfaceCurrentDensity SaturationCurrentDensity{get;set;}

    /// <summary>Gets or sets the total volume sputter rate.</summary>
    /// <value>The total volume sputter rate.</value>
    [GetNonTargetObjectProperty]
    VolumeFlowRate TotalVolumeSputterRate{get;set;}

    /// <summary>
    /// Gets or sets RectangularScanDirection.
    /// </summary>
    RectangularScanDirection? ScanDirection { get; set; }
  }
}
