/*
 * Mutable value type for one pattern point: integer X and Y and a beam-blank flag.
 */
namespace Rendario.Applications.SAL.Patterning
{
  public struct PatternImagePoint
  {
    public int X { get; set; }
    public int Y { get; set; }
    public bool BeamBlank { get; set; }
  }
}
