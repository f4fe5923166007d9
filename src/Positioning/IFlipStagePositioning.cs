using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Positioning
{
  /// <summary>
  /// Flip stage control, gated by IsAvailable. It groups the active stage, quick flip, and axis
  /// queries for locked, unavailable, not homed, readable and writable axes. The axis queries apply
  /// to an initialized stage.
  /// </summary>
  public interface IFlipStagePositioning : IIsAvailable
  {
    /// <summary> Interface for controlling the active stage.</summary>
    IActiveStage Stage { get; }

    /// <summary> Interface for setting the flip stage into 180 degree working mode and back to center</summary>
    IQuickFlip QuickFlip { get; }

    /// <summary>
    /// Lists axes locked by the system
    /// </summary>
    IFlipStageLockedAxes FlipStageLockedAxes { get; }

    /// <summary>
    /// Gets all unavailable axes for an initialized flip stage
    /// </summary>
    IFlipStageUnavailableAxes FlipStageUnavailableAxes { get; }

    /// <summary>
    /// Gets all not homed axes for an initialized FlipStage
    /// </summary>
    IFlipStageNotHomedAxes FlipStageNotHomedAxes { get; }

    /// <summary>
    /// Gets all readable axes for an initialized FlipStage
    /// </summary>
    IFlipStageReadableAxes FlipStageReadableAxes { get; }

    /// <summary>
    /// Gets all available writable axes for an initialized FlipStage
    /// </summary>
    IFlipStageWriteableAxes FlipStageWriteableAxes { get; }
  }
}
