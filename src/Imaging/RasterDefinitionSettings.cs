using System;

namespace Rendario.Applications.SAL.Imaging
{
  /// <summary>
  /// Two FOV shifting options, both false by default.
  /// </summary>
  [Serializable]
  public class RasterDefinitionSettings : ICloneable
  {
    #region Settings
    private bool driftCorrected;
    private bool continuousScan;

    #endregion

    #region Properties
    /// <summary>
    /// For fov shifting operations, shift automatically with respect to the results of the
    /// drift correction opertion. Hence, there is no need to synchronize this operation manuelly.
    /// Default: false.
    /// </summary>
    public bool DriftCorrected
    {
      get { return driftCorrected; }
      set { driftCorrected = value; }
    }

    /// <summary>
    /// For fov shifting operations, set on the fly. Default: false.
    /// </summary>
    public bool ContinuousScan
    {
      get { return continuousScan; }
      set { continuousScan = value; }
    }
    #endregion

    #region ICloneable Members

    /// <summary>
    /// ICloneable implementation
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      // Both fields are copied.
      return new RasterDefinitionSettings
      {
        continuousScan = continuousScan,
        driftCorrected = driftCorrected
      };
    }
    #endregion
  }
}
