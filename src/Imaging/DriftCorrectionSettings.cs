/*
 * Holds drift-correction parameters: an image region of interest plus lower and upper tail
 * fractions and gray levels. Fields start at defaults (empty region, tails 0.001 and 0.999, gray
 * levels 0 and 255), and Clone copies every field into a fresh instance; Rect is a value type, so
 * the copy shares no region with the source.
 */
using System;
using System.Windows;
using Rendario.Applications.SAL.Remote;
using Newtonsoft.Json;

namespace Rendario.Applications.SAL.Imaging
{
  [Serializable]
  public class DriftCorrectionSettings : ICloneable
  {
    #region Settings

    private Rect regionOfInterest = Rect.Empty;
    private double bottomGrayLevel;
    private double bottomTailFraction = 0.001;
    private double topTailFraction = 0.999;
    private double topGrayLevel = 255;

    #endregion region

    #region Properties

    /// <summary>
    /// The converter controls how the Rect is written to and read from JSON.
    /// </summary>
    [JsonConverter(typeof(NetCoreToNet45GeometricTypeConverter))]
    public Rect RegionOfInterest
    {
      get { return regionOfInterest; }
      set { regionOfInterest = value; }
    }

    public double BottomTailFraction
    {
      get { return bottomTailFraction; }
      set { bottomTailFraction = value; }
    }

    public double TopTailFraction
    {
      get { return topTailFraction; }
      set { topTailFraction = value; }
    }

    public double BottomGrayLevel
    {
      get { return bottomGrayLevel; }
      set { bottomGrayLevel = value; }
    }

    public double TopGrayLevel
    {
      get { return topGrayLevel; }
      set { topGrayLevel = value; }
    }
    #endregion

    public DriftCorrectionSettings()
    {
    }

    /// <summary>
    /// Sets only the region; the tail fractions and gray levels keep their field defaults.
    /// </summary>
    public DriftCorrectionSettings(Rect reducedAreaDci)
    {
      this.regionOfInterest = reducedAreaDci;
    }

    #region ICloneable Members

    public object Clone()
    {
      return new DriftCorrectionSettings
      {
        regionOfInterest = regionOfInterest,
        bottomTailFraction = bottomTailFraction,
        topTailFraction = topTailFraction,
        bottomGrayLevel = bottomGrayLevel,
        topGrayLevel = topGrayLevel
      };
    }

    #endregion

  }
}
