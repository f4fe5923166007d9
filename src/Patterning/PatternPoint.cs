/*
 * A single stream pattern point; sequential layout keeps Blank, Dwell, X, Y in memory order.
 */
using System.Runtime.InteropServices;

namespace Rendario.Applications.SAL.Patterning
{
  [StructLayout(LayoutKind.Sequential)]
  public struct PatternPoint
  {
    public bool Blank;
    public double Dwell;
    public double X;
    public double Y;
  }
}
