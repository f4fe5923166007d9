using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.Patterning
{
  /// <summary>
  /// Interface that allows to control the patterning process of a given patterning application.
  /// </summary>
  public interface IPatterningEngine
  {
    /// <summary>Starts patterning with the specified number of passes.</summary>
    void StartMultiplePasses(PatterningMode patterningMode, int passes);

    /// <summary>Starts the patterning of the next specified number of lines of the current pattern, starting with the first line.</summary>
    /// <param name="patterningMode">The patterning mode.</param>
    /// <param name="lines">The number of lines to pattern.</param>
    void RunLinesAndPause(PatterningMode patterningMode, int lines);

    /// <summary>
    /// Resets the patterning engine.
    /// </summary>
    /// <param name="resetAllParameters">The default for this parameter is 'true' which restarts the pattern from the beginning.
    /// If false, restarts the pattern at the last executed grid point. There is no restore point,
    /// so it can restart (1) within a pattern or (2) between patterns, when running multiple patterns.</param>
    void ResetPatterningEngine(bool resetAllParameters = true);

    /// <summary>Adds the specified pattern.</summary>
    /// <param name="pattern">The pattern.</param>
    [AffectsGetXYZTarget]
    void Add([TargetParameter] IPattern pattern);

    /// <summary>Adds the specified pattern and returns its ID.</summary>
    /// <param name="pattern">The pattern.</param>
    [AffectsGetXYZTarget]
    int AddAndGetID([TargetParameter] IPattern pattern);

    /// <summary>Gets all patterns.</summary>
    /// <returns>The pattern list.</returns>
    [GetXYZInterfaceMethod(true, false)]
    IPatternList GetAllPatterns();

    /// <summary>Removes all patterns.</summary>
    [AffectsGetXYZTarget]
    void RemoveAllPatterns();

    /// <summary>
    /// Updates the values of the first (input) pattern with those of the second, if the patterns are of the same type (rectangle, line etc).
    /// To add a new pattern, first check if a pattern of the same type exists using the GetAllPatterns() method and
    /// add the output pattern to the patterning engine using the Add() method, which will replace the original pattern.
    /// If a suitable update pattern is not available, add a new pattern and check if the operation was successful
    /// using the GetAllPatterns() method.
    /// </summary>
    [GetXYZInterfaceMethod(true, false)]
    IPattern UpdatePatternParameters([TargetParameter] IPattern update, [TargetParameter] IPattern patternWithUpdatedValues);

    /// <summary>
    /// Re-configures the server to reflect the parameters on a client pattern.
    /// The ID will not be cleared to allow modified parameters to be re-sent later.
    /// Update the parameters every time before pressing Execute in the Servers patterning interface...
    /// </summary>
    void SetPatternParametersToServer([TargetParameter] IPattern pattern);

    /// <summary>
    /// Creates a client parameter pattern based on the server settings with the passed ID. The ID must be set
    /// to the target pattern in the GUI patterning interface. This is useful to modify the depth of a given 
    /// pattern for instance without changing everything else. 
    /// </summary>
    [GetXYZInterfaceMethod(true, false)]
    IPattern GetPatternParametersFromServer(int ID);

    /// <summary>Gets a specified number of first and last pattern image points.</summary>
    List<PatternImagePoint> GetPatternImagePoints([TargetParameter]IPattern pattern, BeamType beamType);

    /// <summary>
    /// Starts patterning of a list of patterns. The list of patterns is automatically removed
    /// after starting patterning.
    /// </summary>
    /// <param name="patterningMode">The patterning mode.</param>
    [AffectsGetXYZTarget]
    void Execute(PatterningMode patterningMode);

    /// <summary>Overloaded method. Starts patterning on the specified list of process patterns (eg milling, depo). 
    ///<remarks>WARNING: The list of patterns is automatically removed after execution to free up resources on the server. Users of
    ///this SAL pattering interface must consider their own use cases to overcome this behavior.
    /// That said removal this is per design to avoid leaving the user in some zombie state where it is anyone's guess what is highlighted in the GUI.  
    /// </remarks>
    ///</summary>
    ///
    /// <param name="patterningCollection">The collection</param>
    /// <param name="patterningMode">The patterning mode.</param>
    [AffectsGetXYZTarget]
    void Execute([TargetParameter] IPatternList patterningCollection, PatterningMode patterningMode);

    /// <summary>Overloaded method. Starts patterning on the specified list of process patterns (eg milling, depo).
    /// <remarks>The list of patterns is automatically removed after executing if  <paramref name="preserveExistingPatternList"/> is false.
    /// Setting  <paramref name="preserveExistingPatternList"/> to true can be used if you must keep the existing patterns and use them to
    /// run the exact same patterns again. </remarks>
    ///</summary>
    /// <param name="patterningCollection">The collection. </param>
    /// <param name="patterningMode">The patterning mode.</param>
    /// <param name="preserveExistingPatternList">If true the patterns inside the provided collection will not be removed.</param>
    [AffectsGetXYZTarget]
    void Execute([TargetParameter] IPatternList patterningCollection, PatterningMode patterningMode, bool preserveExistingPatternList);

    /// <summary>
    /// Pauses the patterning.
    /// </summary>
    void Pause();

    /// <summary>
    /// Tries to pause the patterning and returns false if the state is not valid for pausing.
    /// </summary>
    /// <returns>True if successful; else false</returns>
    bool TryPause();

    /// <summary>
    /// Resumes the patterning.
    /// </summary>
    void Resume();

    /// <summary>
    /// Tries to resume the patterning and returns false if the state is not valid for resuming.
    /// </summary>
    /// <returns>True if successful; else false</returns>
    bool TryResume();

    /// <summary>
    /// Aborts the pattering.
    /// </summary>
    void Abort();

    /// <summary>
    /// Executes a pattern with CleaningCrossSectionAfterSputter = true one more line and then pauses.
    /// </summary>
    void CleaningCrossSectionMoveToNextLine();

    /// <summary>
    /// Gets the state of the patterning engine.
    /// </summary>
    /// <value>The state.</value>
    PatterningEngineState State { get; }

    /// <summary>Gets or sets the data mode - serial or parallel.</summary>
    /// <value>The data mode.</value>
    PatterningMode Mode { get; set; }

    /// <summary>
    /// Gets the drift correction interface. 
    /// 
    /// This interface is only available for rectangle object when executed using ITM.
    /// </summary>
    /// <value>The drift correction.</value>
    IPatterningWithDriftCorrection DriftCorrectedMilling { get; }

    /// <summary>Event fired when the patterning engine state has changed.<br/>
    /// State has Operational.PatterningState type.</summary>
    event EventHandler<EventArgs<PatterningEngineState>> StateChanged;

    /// <summary>Event is fired when the patterning has proceeded to a new state. </summary>
    event EventHandler<EventArgs<int>> ProgressChanged;

    /// <summary>Event is fired when the patterning has proceeded to a new state where the 
    /// arg is the progress as a percentage 0-100. </summary>
    event EventHandler<EventArgs<double>> PreciseProgressChanged;
  }
}
