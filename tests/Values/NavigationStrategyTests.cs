using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class NavigationStrategyTests
    {
        [Fact]
        public void TextNamesTheCommonThenTheOwnSettings()
        {
            // The retractable compustage text lists the navigation settings that strategies share,
            // then the compustage settings, with all values at their defaults.
            Assert.Equal("CompensatePrecisionUsingBeamShift: True, ResetBeamShiftToZero: False, BlankEBeamDuringMove: False, BlankIBeamDuringMove: False, "
                + "LimitsEvaluationStrategy: MoveToLimits, RestartEBeamImagingFilters: False, RestartIBeamImagingFilters: False, "
                + "CompucentricAlphaTilt: False, CompucentricBetaTilt: True, AdjustElectronWorkingDistanceWithZMoves: True, "
                + "CompensatePrecisionUsingBacklashMoves: True, UseZYLink: False, CompensateSampleTiltDuringZMoves: False",
                new RetractableCompustageNavigationStrategy().ToString());
            // Only the end of the bulk stage text is pinned. Some of its entries have no space
            // after the colon, and the pretilt angles print empty.
            Assert.EndsWith("Region: Default, LimitMoveLengthForInsertableDevices: False, AdjustElectronWorkingDistanceWithZMoves: True, CompensatePrecisionUsingBacklashMoves: False, UseZYLink: False, CompensateSampleTiltDuringZMoves: False, PretiltedHolderCorrection: False, PretiltedHolderCorrectionAngle:, PretiltedHolderCorrectionSurfaceNormalRotationAngle:, SafeStageMovesEnabled:True, PositionMoveWithCapProbe:True, UseCoarseOnly:False, UseFineOnly:False",
                new BulkStageNavigationStrategy().ToString());
            // The plain compustage strategy prints exactly the same text as the retractable one.
            Assert.Equal(new RetractableCompustageNavigationStrategy().ToString(), new CompustageNavigationStrategy().ToString());
        }
    }
}
