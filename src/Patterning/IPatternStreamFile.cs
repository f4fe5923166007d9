using System;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Pattern loaded from a stream file. Filename is resolved on the server machine, not on the
  /// client.
  /// </summary>
  public interface IPatternStreamFile : IPattern, ICloneable
  {
    /// <summary>Gets or sets the total duration.</summary>
    /// <value>The total duration.</value>
    [GetNonTargetObjectProperty]
    Time TotalTime { get; set; }

    /// <summary>Gets or sets the file name of the stream file on the server machine.</summary>
    [GetNonTargetObjectProperty]
    string Filename { get; set; }

    /// <summary>Gets or sets the location of the stream file pattern.</summary>
    Point<Length> CenterLocation { get; set; }
  }
}
