using System;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Rectangle that adds only a fill style to the shared rectangular members.
  /// </summary>
  public interface IPatternRectangle : IRectangularPattern, ICloneable, IEndpointDetectionPattern
  {
    /// <summary>Gets or sets the fill style.</summary>
    PatternFillStyle FillStyle { get; set; }
  }
}
