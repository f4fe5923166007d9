using System;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Rectangular cross section with an optional scan method and multiscan controls. ScanRatio
  /// follows the same 0 to 1 rule as on polygons.
  /// </summary>
  public interface IPatternRegularCrossSection : IRectangularPattern, ICloneable, IEndpointDetectionPattern
  {
    /// <summary>
    /// Gets or sets RectangularScanDirection.
    /// </summary>
    RCSScanMethod? ScanMethod { get; set; }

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
  }
}
