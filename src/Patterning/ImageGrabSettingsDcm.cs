/*
 * Grab settings for DCM rescans, extending the basic settings with a rescan interval and an
 * integer-pixel reduced area. The base copy constructor supplies resolution, dwell time, frame
 * count, line integration, interlacing and color depth, and Clone sets the two extra properties on
 * top.
 */
using Rendario.Applications.SAL.Imaging;
using Rendario.Common.Quantities;
using System;
using System.Drawing;

namespace Rendario.Applications.SAL.Patterning
{
  #region Classes

  [Serializable]
  public class ImageGrabSettingsDcm : ImageGrabSettingsBasic, ICloneable
  {
    #region Properties

    public Time RescanInterval
    {
      get;
      set;
    }

    public Rectangle ReducedAreaRegion
    {
      get;
      set;
    }
    #endregion

    /// <summary>
    /// Calls the two-argument base constructor, so the frame count stays at its default of 1.
    /// </summary>
    public ImageGrabSettingsDcm(ScanResolution scanResolution, Time dwellTime, Rectangle reducedAreaRegion, Time rescanInterval) :
      base(scanResolution, dwellTime)
    {
      ReducedAreaRegion = reducedAreaRegion;
      RescanInterval = rescanInterval;
    }

    /// <summary>
    /// Copies only the basic fields; the rescan interval and reduced area keep their defaults.
    /// </summary>
    public ImageGrabSettingsDcm(ImageGrabSettingsBasic grabSettingsBasic) :
      base(grabSettingsBasic)
    {
    }

    public ImageGrabSettingsDcm()
    {
    }

    public override string ToString()
    {
      return $"{base.ToString()}, Reduced area region: {ReducedAreaRegion}, Rescan interval: {RescanInterval}";
    }

    #region ICloneable Members

    /// <summary>
    /// ICloneable implementation
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      return new ImageGrabSettingsDcm(this)
      {
        ReducedAreaRegion = ReducedAreaRegion,
        RescanInterval = RescanInterval
      };
    }

    #endregion
  }

  #endregion
}
