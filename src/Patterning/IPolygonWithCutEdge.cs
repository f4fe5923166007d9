using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Polygon cut-edge application. Its angle can be supplied by an external process control server.
  /// </summary>
  public interface IPolygonWithCutEdge : ICutEdgeApplication
  {
    /// <summary>The angle of the cutting edge. This angle can be passed from an external process control server to a cut edge polygon.</summary>
    Angle CutEdgeAngle { get; set; }
  }
}
