using System;
using Rendario.Common.Quantities;
using System.Windows;
using Rendario.Applications.SAL.Remote;
using Newtonsoft.Json;

namespace Rendario.Applications.SAL.Imaging
{
  /// <summary>
  /// Extends ImageGrabSettingsBasic to include reducedArea, RegionOfInterestDriftCorrection and stretchHistogram
  /// </summary>
  [Serializable]
  public class ImageGrabSettings : ImageGrabSettingsBasic, ICloneable
  {

    #region Properties

    /// <summary>
    /// Lets Rect travel through JSON between runtimes.
    /// </summary>
    [JsonConverter(typeof(NetCoreToNet45GeometricTypeConverter))]
    public Rect ReducedAreaRegion
    {
      get { return reducedAreaRegion; }
      set { reducedAreaRegion = value; }
    }

    public DriftCorrectionSettings DriftCorrectionSettings
    {
      get { return driftCorrectionSettings; }
      set { driftCorrectionSettings = value; }
    }

    public DciStrategy DciStrategy
    {
      get { return dciStrategy; }
      set { dciStrategy = value; }
    }

    public bool SetActiveBeamInQuad
    {
      get { return setActiveBeamInQuad; }
      set { setActiveBeamInQuad = value; }
    }

    /// <summary>
    /// Ear shaped histogram correction ---> histogram stretch to use all 256 gray levels
    /// </summary>
    public bool StretchHistogram
    {
      get { return stretchHistogram; }
      set { stretchHistogram = value; }
    }

    /// <summary>
    /// For single detector acquisitjon decide if additionnal data like
    /// keywords and/or barImage,etc... should be copied in the 
    /// returned Image.
    /// Only keywords is taken into account so far.
    /// keywords are not copied for big snapshots
    /// </summary>
    public bool IncludeMetadata
    {
      get { return includeMetadata; }
      set { includeMetadata = value; }
    }

    /// <summary>
    ///  Used for Beam Angle Compensation on field Width and Field Height
    /// </summary>
    public bool CompensatePixelSizeForBeamAngle
    {
      get { return compensatePixelSizeForBeamAngle; }
      set { compensatePixelSizeForBeamAngle = value; }
    }

    /// <summary>
    /// Save all intermediary images generated during image acquisition.
    /// This feature is for debug only - do not set on standard production systems.
    /// </summary>
    public bool SaveDCFIFrameImages
    {
      get { return saveDCFIFrameImages; }
      set { saveDCFIFrameImages = value; }
    }

    /// <summary>
    /// Sets how long the system will wait for unlocking "regular" DCPF images.
    /// This feature works only for internally saved DCFI frame images, e. g. SaveDCFIFrameImages = true.
    /// </summary>
    public int TimeOutForSavedDCFIFrameImages
    {
      get { return timeOutForSavedDCFIFrameImages; }
      set { timeOutForSavedDCFIFrameImages = value; }
    }

    /// <summary>
    /// This properties holds the location path to where the acquired images and their associated metadata are stored
    /// </summary>
    public string TempAcquiredImagesFolder
    {
      get { return tempAcquiredImagesFolder; }
      set { tempAcquiredImagesFolder = value; }
    }

    /// <summary>
    /// Allow the imaging stage client to to lock the session - default : true (good for standalone clients)
    /// This is not relevant when the SAL server also accept another client.
    /// </summary>
    public bool LockSessionWhenAcquiringBigSnapshot
    {
      get { return lockSessionWhenAcquiringBigSnapshot; }
      set { lockSessionWhenAcquiringBigSnapshot = value; }
    }

    /// <summary>
    /// May be null. It is never created by the constructors.
    /// </summary>
    public MixSettings MixSettings
    {
      get { return mixSettings; }
      set { mixSettings = value; }
    }

    /// <summary>
    /// Controls some aspects of the raster definition for scanning operations.
    /// </summary>
    public RasterDefinitionSettings RasterDefinitionSettings
    { 
      get { return rasterDefinitionSettings; }
      set { rasterDefinitionSettings = value; }
    }

    #endregion

    #region Settings

    private bool setActiveBeamInQuad = true;
    private DriftCorrectionSettings driftCorrectionSettings = new DriftCorrectionSettings();
    private RasterDefinitionSettings rasterDefinitionSettings = new RasterDefinitionSettings();
    private DciStrategy dciStrategy;
    private MixSettings mixSettings;
    private bool stretchHistogram;
    private bool includeMetadata;
    private bool compensatePixelSizeForBeamAngle;
    private bool saveDCFIFrameImages;
    private int timeOutForSavedDCFIFrameImages;
    private string tempAcquiredImagesFolder;
    private bool lockSessionWhenAcquiringBigSnapshot = LockSessionWhenAcquiringBigSnapshotDefault;
    /// <summary>
    /// Rect.Empty has infinite negative size, which is not the same as a zero rectangle. Check
    /// IsEmpty.
    /// </summary>
    private Rect reducedAreaRegion = Rect.Empty;

    /// <summary>
    /// The default of LockSessionWhenAcquiringBigSnapshot.
    /// </summary>
    private const bool LockSessionWhenAcquiringBigSnapshotDefault = true;

    #endregion

    public ImageGrabSettings(ScanResolution scanResolution, Time dwellTime, int numberOfFrames, DciStrategy dciStrategy,
      Rect reducedAreaRegion, Rect regionOfInterestDriftCorrection, bool stretchHistogram)
      : base(scanResolution, dwellTime, numberOfFrames)
    {
      this.dciStrategy = dciStrategy;
      this.stretchHistogram = stretchHistogram;
      // Writes into the DriftCorrectionSettings instance that was created in the field
      // initializer.
      driftCorrectionSettings.RegionOfInterest = regionOfInterestDriftCorrection;
      this.reducedAreaRegion = reducedAreaRegion;
    }

    public ImageGrabSettings(ScanResolution scanResolution, Time dwellTime, int numberOfFrames, DciStrategy dciStrategy)
      : this(scanResolution, dwellTime, numberOfFrames, dciStrategy, Rect.Empty, Rect.Empty, 
             false)
    {
    }

    /// <summary>
    /// When no strategy is given, DCFA is used.
    /// </summary>
    public ImageGrabSettings(ScanResolution scanResolution, Time dwellTime, int numberOfFrames)
      : this(scanResolution, dwellTime, numberOfFrames, DciStrategy.DCFA)
    {

    }

    public ImageGrabSettings(ScanResolution scanResolution, Time dwellTime, int numberOfFrames, bool includeMetadata)
      : this (scanResolution, dwellTime, numberOfFrames, DciStrategy.DCFA)
    {
      this.includeMetadata = includeMetadata;
    }

    /// <summary>
    /// Copies only the basic fields. The members declared here keep their field defaults.
    /// </summary>
    public ImageGrabSettings(ImageGrabSettingsBasic basicSettings)
      : base(basicSettings)
    {
    }

    public ImageGrabSettings()
    {
    }

    public override string ToString()
    {
      return
        string.Format("{0}, Reduced Area: {1}, DCI Strategy: {2}, Drift Corr: {3}, Stretch Histo: {4} ",
                      base.ToString(), reducedAreaRegion, dciStrategy, driftCorrectionSettings, stretchHistogram);
    }

    #region ICloneable Members

    /// <summary>
    /// ICloneable implementation
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      // The base copy constructor brings the basic fields; every field declared here is listed.
      return new ImageGrabSettings(this)
      {
        reducedAreaRegion = reducedAreaRegion,
        driftCorrectionSettings = (DriftCorrectionSettings)driftCorrectionSettings.Clone(),
        rasterDefinitionSettings = (RasterDefinitionSettings)rasterDefinitionSettings.Clone(),
        dciStrategy = dciStrategy,
        includeMetadata = includeMetadata,
        compensatePixelSizeForBeamAngle = compensatePixelSizeForBeamAngle,
        saveDCFIFrameImages = saveDCFIFrameImages,
        timeOutForSavedDCFIFrameImages = timeOutForSavedDCFIFrameImages,
        tempAcquiredImagesFolder = tempAcquiredImagesFolder,
        stretchHistogram = stretchHistogram,
        setActiveBeamInQuad = setActiveBeamInQuad,
        lockSessionWhenAcquiringBigSnapshot = lockSessionWhenAcquiringBigSnapshot,
        mixSettings = mixSettings
      };
    }

    #endregion

  }
}
