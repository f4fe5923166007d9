/*
 * Groups the switches for a navigation move: beam-shift compensation and reset, blanking of the
 * electron and ion beams while moving, the limits evaluation strategy and restarting each beam's
 * imaging filters.
 */
namespace Rendario.Applications.SAL
{
    public class NavigationStrategy
    {
        public bool CompensatePrecisionUsingBeamShift { get; set; }

        public bool ResetBeamShiftToZero { get; set; }

        public bool BlankEBeamDuringMove { get; set; }

        public bool BlankIBeamDuringMove { get; set; }

        public LimitsEvaluationStrategy LimitsEvaluationStrategy { get; set; }

        public bool RestartEBeamImagingFilters { get; set; }

        public bool RestartIBeamImagingFilters { get; set; }

        /// <summary>
        /// Defaults leave every switch off except ion-beam blanking and pick MoveToLimits for
        /// limits evaluation, so an untouched instance blanks only the ion beam during a move.
        /// </summary>
        public NavigationStrategy()
        {
            CompensatePrecisionUsingBeamShift = false;
            ResetBeamShiftToZero = false;
            BlankEBeamDuringMove = false;
            BlankIBeamDuringMove = true;
            LimitsEvaluationStrategy = LimitsEvaluationStrategy.MoveToLimits;
            RestartEBeamImagingFilters = false;
            RestartIBeamImagingFilters = false;
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Prints each setting as name: value, comma-separated, with names taken from nameof so
            // they follow property renames.
            return $"{nameof(CompensatePrecisionUsingBeamShift)}: {CompensatePrecisionUsingBeamShift}" +
                    $", {nameof(ResetBeamShiftToZero)}: {ResetBeamShiftToZero}" +
                    $", {nameof(BlankEBeamDuringMove)}: {BlankEBeamDuringMove}" +
                    $", {nameof(BlankIBeamDuringMove)}: {BlankIBeamDuringMove}" +
                    $", {nameof(LimitsEvaluationStrategy)}: {LimitsEvaluationStrategy}" +
                    $", {nameof(RestartEBeamImagingFilters)}: {RestartEBeamImagingFilters}" +
                    $", {nameof(RestartIBeamImagingFilters)}: {RestartIBeamImagingFilters}";
        }
    }
}
