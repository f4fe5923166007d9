using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Partial-run control, gated by IsAvailable. Its RunLinesAndPause takes no patterning mode,
  /// unlike the engine's version. ResetDcmSettings restarts drift correction from scratch before a
  /// new partial run.
  /// </summary>
  public interface IPatterningPartialRun : IIsAvailable
  {
    /// <summary>Starts the patterning of the next specified number of lines of the current pattern, starting with the first line.</summary>
    /// <param name="lines">The number of lines to pattern.</param>
    void RunLinesAndPause(int lines);

    /// <summary>
    /// Resets DriftCorrection parameters to start DCM from scratch during PartialRun
    /// </summary>
    void ResetDcmSettings();
    /// <summary>
    /// Runs the pattern identified by patternId for the given number of passes.
    /// </summary>
    void StartMultiplePasses(int patternId, int passes);
  }
}
