/*
 * Holds the option flags of a navigation strategy for a retractable compustage. The constructor
 * sets defaults for both inherited and own options, and ToString appends the six own flags to the
 * base text.
 */
namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Navigation strategy for a retractable compustage.
    /// </summary>
    public class RetractableCompustageNavigationStrategy : NavigationStrategy
    {
        /// <summary>
        /// Creates the strategy with its default options.
        /// </summary>
        public RetractableCompustageNavigationStrategy()
        {
            // The first seven assignments set options declared on NavigationStrategy, and the rest
            // set this class's own options. Of the own flags, only CompucentricBetaTilt,
            // AdjustElectronWorkingDistanceWithZMoves and CompensatePrecisionUsingBacklashMoves
            // default to true.
            CompensatePrecisionUsingBeamShift = true;
            ResetBeamShiftToZero = false;
            BlankEBeamDuringMove = false;
            BlankIBeamDuringMove = false;
            LimitsEvaluationStrategy = LimitsEvaluationStrategy.MoveToLimits;
            RestartEBeamImagingFilters = false;
            RestartIBeamImagingFilters = false;
            CompucentricAlphaTilt = false;
            CompucentricBetaTilt = true;
            AdjustElectronWorkingDistanceWithZMoves = true;
            CompensatePrecisionUsingBacklashMoves = true;
            UseZYLink = false;
            CompensateSampleTiltDuringZMoves = false;
        }

        public bool CompucentricAlphaTilt { get; set; }

        public bool CompucentricBetaTilt { get; set; }

        public bool AdjustElectronWorkingDistanceWithZMoves { get; set; }

        public bool CompensatePrecisionUsingBacklashMoves { get; set; }

        public bool UseZYLink { get; set; }

        public bool CompensateSampleTiltDuringZMoves { get; set; }

        /// <summary>
        /// Returns a string that represents this object.
        /// </summary>
        /// <returns>The string representation of this object.</returns>
        public override string ToString()
        {
            // Each own flag is appended after the base text as ", Name: Value", for example ",
            // UseZYLink: False". A newly added flag needs its own line here to appear in the text.
            return base.ToString()
                + string.Format(", {0}: {1}", nameof(CompucentricAlphaTilt), CompucentricAlphaTilt)
                + string.Format(", {0}: {1}", nameof(CompucentricBetaTilt), CompucentricBetaTilt)
                + string.Format(", {0}: {1}", nameof(AdjustElectronWorkingDistanceWithZMoves), AdjustElectronWorkingDistanceWithZMoves)
                + string.Format(", {0}: {1}", nameof(CompensatePrecisionUsingBacklashMoves), CompensatePrecisionUsingBacklashMoves)
                + string.Format(", {0}: {1}", nameof(UseZYLink), UseZYLink)
                + string.Format(", {0}: {1}", nameof(CompensateSampleTiltDuringZMoves), CompensateSampleTiltDuringZMoves);
        }
    }
}
