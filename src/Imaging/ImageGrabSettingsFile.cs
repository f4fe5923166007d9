using System;
using System.Windows;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Imaging
{
  [Serializable]
  public class ImageGrabSettingsFile : ImageGrabSettings, ICloneable
  {
    public ImageGrabSettingsFile(ScanResolution scanResolution, Time dwellTime, int numberOfFrames, DciStrategy dciStrategy,
      Rect reducedAreaRegion, Rect regionOfInterestDriftCorrection, bool stretchHistogram, string fileName)
      : base(scanResolution, dwellTime, numberOfFrames, dciStrategy, reducedAreaRegion, regionOfInterestDriftCorrection, stretchHistogram)
    {
      FileName = fileName;
    }

    public ImageGrabSettingsFile(ScanResolution scanResolution, Time dwellTime, int numberOfFrames, DciStrategy dciStrategy, string fileName)
      : this(scanResolution, dwellTime, numberOfFrames, dciStrategy, Rect.Empty, Rect.Empty, false, fileName)
    {
    }

    public string FileName { get; set; }

    public ImageGrabSettingsFile(ScanResolution scanResolution, Time dwellTime, int numberOfFrames, string fileName)
      : this(scanResolution, dwellTime, numberOfFrames, DciStrategy.DCFA, fileName)
    {
    }

    /// <summary>
    /// Only resolution, dwell and frames are taken from settings. All other grab options take
    /// defaults.
    /// </summary>
    public ImageGrabSettingsFile(ImageGrabSettings settings, string fileName)
      : base(settings.ScanResolution, settings.DwellTime, settings.NumberOfFrames)
    {
      FileName = fileName;
    }

    public ImageGrabSettingsFile()
    {
    }

    public override string ToString()
    {
      return string.Format("{0}, File Name: {1} ", base.ToString(), FileName);
    }

    #region ICloneable Members

    /// <summary>
    /// ICloneable implementation
    /// </summary>
    /// <returns></returns>
    public new object Clone()
    {
      // A member-wise copy keeps every grab option and the file name; the drift correction and
      // raster definition get their own copies, as in the base Clone. 'new' means a call through
      // an ImageGrabSettings reference runs the base Clone; ICloneable maps here.
      var clone = (ImageGrabSettingsFile)MemberwiseClone();
      clone.DriftCorrectionSettings = (DriftCorrectionSettings)DriftCorrectionSettings.Clone();
      clone.RasterDefinitionSettings = (RasterDefinitionSettings)RasterDefinitionSettings.Clone();
      return clone;
    }
    #endregion
  }
}
