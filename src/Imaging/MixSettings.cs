/*
 * Groups a quad index with a list of per-detector mix entries. The constructor starts with an
 * empty list, and Clone copies each entry through its own Clone, so the new list shares no entry
 * objects with the source.
 */
using System.Collections.Generic;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Imaging
{
  /// <summary>
  /// Mix settings used in 'ImageGrabSettings' for grabbing images with mixed detectors
  /// </summary>
  [System.Serializable]
  public class MixSettings: System.ICloneable
  {
    public MixSettings()
    {
      DetectorSettings = new List<MixDetectorSettings>();
    }
    public MixQuadIndex QuadIndex { get; set; }

    public List<MixDetectorSettings> DetectorSettings { get; set; }

    #region ICloneable Members
    public object Clone()
    {
      List<MixDetectorSettings> newDetectorSettings = new List<MixDetectorSettings>();
      // The loop reads DetectorSettings directly, so a list set to null makes Clone throw.
      foreach (MixDetectorSettings mixDetectorSetting in DetectorSettings)
      {
        newDetectorSettings.Add((MixDetectorSettings)mixDetectorSetting.Clone());
      }
   
      return new MixSettings
      {
        QuadIndex = QuadIndex,
        DetectorSettings = newDetectorSettings
      };
    }
    #endregion

  }
}
