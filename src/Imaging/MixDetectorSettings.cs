/*
 * Mixing entry for one detector channel, holding an inversion flag, a ratio and a detector. Clone
 * builds a new entry with the same three values, assigning Detector directly rather than cloning
 * it.
 */
namespace Rendario.Applications.SAL.Imaging
{
  /// <summary>
  /// Contains settings for mixing of one detector channel.
  /// </summary>
  [System.Serializable]
  public class MixDetectorSettings : System.ICloneable
  {
    public MixDetectorSettings()
    {
    }

    public bool Inversion { get; set; }

    public double Ratio { get; set; }

    public Detector Detector { get; set; }

    #region ICloneable Members

    public object Clone()
    {
      return new MixDetectorSettings
      {
        Inversion = Inversion,
        Ratio = Ratio,
        Detector = Detector
      };
    }

    #endregion
  }
}
