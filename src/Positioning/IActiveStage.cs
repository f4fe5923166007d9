using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Positioning
{
  /// <summary>
  /// SetActiveStage throws when the required parameters are not set. Passing moveToCenter as true
  /// also flips the stage to its horizontal center position.
  /// </summary>
  public interface IActiveStage
  {
    /// <summary>The current Stage</summary>
    StageType ActiveStage { get; set; }

    /// <summary>Set the active stage during runtime. Will throw an exception for the user if parameters are not set.</summary>
    /// <param name="stageType">Describes the type of stage available on the specified microscope</param>
    /// <param name="moveToCenter">Flips the stage to the center (horizontal) position.</param>
    void SetActiveStage(StageType stageType, bool moveToCenter);
  }
}
