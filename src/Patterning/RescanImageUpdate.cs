/*
 * Drift correction rescan callback that maps rescan data to a System.Windows point.
 */
using System.Windows;

namespace Rendario.Applications.SAL.Patterning
{
  public delegate Point RescanImageUpdate(DcmRescanData rescanData);
}
