// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a patterning engine that keeps the added patterns by ID.
using Rendario.Applications.SAL.Patterning;
using Rendario.Common.Metadata;
using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A patterning engine that keeps the added patterns by ID; executing removes them as the engine does.
    /// </summary>
    public class SimulatedPatterningEngine : IPatterningEngine
    {
        private readonly Dictionary<int, IPattern> patterns = new Dictionary<int, IPattern>();
        private int lastID;

        /// <summary>
        /// Adds the pattern under a new ID, which the pattern takes, and returns that ID.
        /// </summary>
        public int AddAndGetID(IPattern pattern)
        {
            pattern.ID = ++lastID;
            patterns[pattern.ID] = pattern;
            return pattern.ID;
        }

        /// <summary>
        /// Adds the pattern under a new ID, which the pattern takes.
        /// </summary>
        public void Add(IPattern pattern) => AddAndGetID(pattern);

        /// <summary>
        /// Gets the added pattern with the given ID, or null when there is none.
        /// </summary>
        public IPattern GetPatternParametersFromServer(int ID) => patterns.TryGetValue(ID, out IPattern pattern) ? pattern : null;

        /// <summary>
        /// Gets a list of the added patterns.
        /// </summary>
        public IPatternList GetAllPatterns()
        {
            var all = new SimulatedPatternList();
            all.AddRange(patterns.Values);
            return all;
        }

        /// <summary>
        /// Removes all added patterns.
        /// </summary>
        public void RemoveAllPatterns() => patterns.Clear();

        /// <summary>
        /// Gives the pattern with the updated values, the second, when both patterns have the same shape; otherwise
        /// the first, unchanged. The engine's patterns are not touched: the caller adds the result.
        /// </summary>
        public IPattern UpdatePatternParameters(IPattern update, IPattern patternWithUpdatedValues)
            => update.GetType() == patternWithUpdatedValues.GetType() ? patternWithUpdatedValues : update;

        /// <summary>
        /// Patterns the added patterns, which are removed afterwards.
        /// </summary>
        public void Execute(PatterningMode patterningMode) => patterns.Clear();

        /// <summary>
        /// Patterns the patterns of the list, which are removed from it afterwards.
        /// </summary>
        public void Execute(IPatternList patterningCollection, PatterningMode patterningMode) => patterningCollection.RemoveAll();

        /// <summary>
        /// Patterns the patterns of the list, which are removed from it afterwards unless they are to be preserved.
        /// </summary>
        public void Execute(IPatternList patterningCollection, PatterningMode patterningMode, bool preserveExistingPatternList)
        {
            if (!preserveExistingPatternList)
            {
                patterningCollection.RemoveAll();
            }
        }

        // Members not simulated: they do nothing and return default values.
        PatterningEngineState IPatterningEngine.State { get => default; }
        PatterningMode IPatterningEngine.Mode { get => default; set { } }
        IPatterningWithDriftCorrection IPatterningEngine.DriftCorrectedMilling { get => default; }
        void IPatterningEngine.StartMultiplePasses(PatterningMode patterningMode, int passes) { }
        void IPatterningEngine.RunLinesAndPause(PatterningMode patterningMode, int lines) { }
        void IPatterningEngine.ResetPatterningEngine(bool resetAllParameters) { }
        void IPatterningEngine.SetPatternParametersToServer(IPattern pattern) { }
        List<PatternImagePoint> IPatterningEngine.GetPatternImagePoints(IPattern pattern, BeamType beamType) => default;
        void IPatterningEngine.Pause() { }
        bool IPatterningEngine.TryPause() => default;
        void IPatterningEngine.Resume() { }
        bool IPatterningEngine.TryResume() => default;
        void IPatterningEngine.Abort() { }
        void IPatterningEngine.CleaningCrossSectionMoveToNextLine() { }
        event EventHandler<EventArgs<PatterningEngineState>> IPatterningEngine.StateChanged { add { } remove { } }
        event EventHandler<EventArgs<int>> IPatterningEngine.ProgressChanged { add { } remove { } }
        event EventHandler<EventArgs<double>> IPatterningEngine.PreciseProgressChanged { add { } remove { } }
    }
}
