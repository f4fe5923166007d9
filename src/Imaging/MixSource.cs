using System;
using System.Drawing;

namespace Rendario.Applications.SAL.Imaging
{
  /// <summary>
  /// Mix settings used in 'MixSettings' for grabbing images with mixed detectors
  /// </summary>
  [Serializable]
  public class MixSource
  {
    /// <summary>
    /// Per-source mixing options with black and white colours.
    /// </summary>
    public Color Black { get; set; }

    public bool Inversion { get; set; }

    public double Ratio { get; set; }

    public Color White { get; set; }
  }
}
