using System.Collections.Generic;
using System.Drawing;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Image-space positions of each rectangular dwell area in a simulated pattern. ImageSize is null
  /// until the image size is set.
  /// </summary>
  public interface IRtmPatternImagePosition
  {
    /// <summary>
    /// Gets the positions in the image for each rectangular dwell area in the simulated pattern.
    /// </summary>
    IList<Point> Positions { get; }

    /// <summary>
    /// Gets the size of the simulated image painted to the bitmap.
    /// </summary>
    /// <value>
    /// The size of the image.
    /// </value>
    Size? ImageSize { get; set; }
  }
}
