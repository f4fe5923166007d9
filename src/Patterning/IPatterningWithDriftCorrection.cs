using System;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Drift-corrected milling, gated by IsAvailable. Disable also resets any offsets that drift
  /// correction applied. A RescanInterval of 0 leaves time for manual realignment. Of the three
  /// EnableDriftCorrection overloads, only one accepts a rescan delegate. DcmOffsetApplied fires
  /// after each offset is applied.
  /// </summary>
  public interface IPatterningWithDriftCorrection : IIsAvailable
  {
    /// <summary>
    /// Gets a value indicating whether this instance is enabled.
    /// </summary>
    bool Enabled { get; }

    /// <summary>
    /// Disables the drift correction.
    /// 
    /// This will reset any external offsets introduced by DCM.
    /// </summary>
    void Disable();

    /// <summary>
    /// The time interval between scan-outs by the vision application, expressed in seconds. Can be set to 0 to give enough time for manual realignment.
    /// </summary>
    /// <value>The rescan interval.</value>
    [GetNonTargetObjectProperty]
    Time RescanInterval { get; set; }

    /// <summary>
    /// Gets a value indicating whether this instance is available reduce the reference data acquisition (raster and processing) speed.
    /// </summary>
    bool IsAvailableReduceDCMRastering { get; }

    /// <summary>
    /// Gets or sets a value indicating whether [reduce DCM speed in pattern].
    /// </summary>
    bool ReduceDCMRasteringAtJobStartEnabled { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the DCM offset is reset at job start.
    /// </summary>
    bool ResetDCMOffsetAtJobStart { get; set; }

    /// <summary>
    /// Gets the redo DCM image.
    /// </summary>
    IRedoDCMImage RedoDCMImage { get; }

    /// <summary>
    /// Enables the drift correction.
    /// </summary>
    /// <param name="dcmSettings">The DCM settings.</param>
    void EnableDriftCorrection(DcmSettings dcmSettings);

    /// <summary>
    /// Enables the drift correction.
    /// </summary>
    /// <param name="grabSettingsDcm">The grab settings for DCM.</param>
    /// <param name="rescanImage">Image rescanning delegate.</param>
    void EnableDriftCorrection(ImageGrabSettingsDcm grabSettingsDcm, [DelegateParameter] RescanImageUpdate rescanImage);

    /// <summary>
    /// Enables the drift correction.
    /// </summary>
    /// <param name="grabSettingsDcm">The grab settings for DCM.</param>
    void EnableDriftCorrection(ImageGrabSettingsDcm grabSettingsDcm);

    /// <summary>
    /// Eventhandler to signal after every DCM offset is applied
    /// </summary>
    event EventHandler<DcmOffsetAppliedEventArgs> DcmOffsetApplied;
  }
}
