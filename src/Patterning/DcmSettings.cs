using Rendario.Applications.SAL.Imaging;
using System;

namespace Rendario.Applications.SAL.Patterning
{
  public class DcmSettings : ICloneable
  {
    #region ICloneable Members

    public object Clone()
    {
      // The grab settings are deep cloned. The other members are value types or references copied
      // as they stand.
      DcmSettings newDcmSettings = (DcmSettings)MemberwiseClone();
      newDcmSettings.ImageGrabSettings = (ImageGrabSettingsDcm)ImageGrabSettings?.Clone();
      return newDcmSettings;
    }

    #endregion

    /// <summary>
    /// Reset DCM offset at job start (true) or leave as is (false) when the job starts.
    /// Default = true.
    /// </summary>
    public bool ResetDCMOffsetAtJobStart { get; set; } = true;

    /// <summary>
    /// May be null. Clone allows for that.
    /// </summary>
    public ImageGrabSettingsDcm ImageGrabSettings
    {
      get;
      set;
    }

    public RescanImageUpdate RescanImageUpdate
    {
      get;
      set;
    }

    public bool Predictive
    {
      get;
      set;
    }

    public DriftCoefficientsUpdate DriftCoefficientsUpdate
    {
      get;
      set;
    }

    public bool ReduceDCMRasteringAtJobStart
    {
      get;
      set;
    }
  } 
}
