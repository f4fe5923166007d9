using System;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Imaging
{
  [Serializable]
  public class ImageGrabSettingsBasic : ICloneable
  {
    #region Properties

    /// <summary>
    /// Used for acquisition of interlaced images (aka 'stripe mode' in Navigator).
    /// When scanInterlacing is set to 2, the number of line per frame is divided by 2.
    /// Min Value = 1
    /// </summary>
    public int ScanInterlacing
    {
      get
      {
        return scanInterlacing;
      }
      set
      {
        scanInterlacing = value;
      }
    }

    /// <summary>
    /// Used for the acquisition of unscanned images. Specifies number of sample collected for a single location. 
    /// Dwell time is divided by this value.
    /// </summary>
    public int LineIntegration
    {
      get
      {
        return lineIntegration;
      }
      set
      {
        lineIntegration = value;
      }
    }
    public Time DwellTime
    {
      get { return dwellTime; }
      set { dwellTime = value; }
    }

    public int NumberOfFrames
    {
      get { return numberOfFrames; }
      set { numberOfFrames = value; }
    }

    public ScanResolution ScanResolution
    {
      get { return scanResolution; }
      set { scanResolution = value; }
    }

    public int ColorDepth
    {
      get { return colorDepth; }
      set { colorDepth = value; }
    }

    #endregion

    public double GetAcquisitionTime()
    {
      // Pixel count × dwell × frames × line integration. For example, 1024×768 × 100e-9 s × 2 × 1
      // ≈ 0.157 s. ScanInterlacing and ColorDepth are not used. The int pixel product can overflow
      // for very large resolutions.
      return (double)(Quantity)((double)(scanResolution.Width * scanResolution.Height) * dwellTime) * numberOfFrames * lineIntegration;
    }

    #region Settings
    private int colorDepth = 8;
    private ScanResolution scanResolution;
    private Time dwellTime;
    private int numberOfFrames = 1;
    private int scanInterlacing = 1;
    private int lineIntegration = 1;
    #endregion

    /// <summary>
    /// LineIntegration, ScanInterlacing and ColorDepth keep their defaults of 1, 1 and 8.
    /// </summary>
    public ImageGrabSettingsBasic(ScanResolution scanResolution, Time dwellTime, int numberOfFrames)
    {
      this.scanResolution = scanResolution;
      this.dwellTime = dwellTime;
      this.numberOfFrames = numberOfFrames;
    }

    public ImageGrabSettingsBasic(ScanResolution scanResolution, Time dwellTime)
    {
      this.scanResolution = scanResolution;
      this.dwellTime = dwellTime;
    }

    /// <summary>
    /// Copies every basic field, so Clone and the derived copy constructors keep them all.
    /// </summary>
    protected ImageGrabSettingsBasic(ImageGrabSettingsBasic grabSettingsBasic)
      : this(grabSettingsBasic.scanResolution, grabSettingsBasic.dwellTime, grabSettingsBasic.numberOfFrames)
    {
      lineIntegration = grabSettingsBasic.lineIntegration;
      scanInterlacing = grabSettingsBasic.scanInterlacing;
      colorDepth = grabSettingsBasic.colorDepth;
    }
     public ImageGrabSettingsBasic()
    {
    }

    public override string ToString()
    {
      return string.Format("Res:{0} Dwell time:{1} #Frames:{2} Scan Interlacing: {3}, Line Integration: {4}",
                           scanResolution, dwellTime, numberOfFrames, scanInterlacing, lineIntegration);
    }

    #region ICloneable Members

    /// <summary>
    /// ICloneable implementation
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      // Always returns the base type. Derived classes supply their own Clone, which hides this
      // one.
      return new ImageGrabSettingsBasic(this);
    }
    #endregion
  }
}
