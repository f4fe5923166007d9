// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.AppliedMath.Shape
{
    /// <summary>
    /// Geometry of the maker's applied-math library. Only the type is used here.
    /// </summary>
    public class QuarterCircleGeometry
    {
    }
}
