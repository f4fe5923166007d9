using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Point-by-point stream pattern. Its beam type is set here and not through the factory.
  /// PointPattern is capped at PatterningLimits.MaxNumberOfPointsPerPattern. NumberOfPoints is
  /// settable separately, so keep it equal to the point count.
  /// </summary>
  public interface IPatternStream : IPattern, ICloneable
  {
    /// <summary>
    /// The number of passes the pattern will execute.
    /// </summary>
    int PassCount { get; set; }

    /// <summary>
    /// Type of the beam used in patterning.
    /// </summary>
    BeamType Beam { get; set; }

    /// <summary>
    /// Stream point data.  
    /// 
    /// Limited to <see cref="Rendario.Applications.SAL.SharedDataTypes.PatterningLimits.MaxNumberOfPointsPerPattern"/> points.
    /// </summary>
    [GetNonTargetObjectProperty]
    IEnumerable<PatternPoint> PointPattern { get; set; }

    /// <summary>
    /// The number of points in <see cref="PointPattern"/>.
    /// </summary>
    int NumberOfPoints { get; set; }
  }
}
