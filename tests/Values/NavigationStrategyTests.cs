using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class NavigationStrategyTests
    {
        [Fact]
        public void StrategiesStartWithTheirOwnBlankingAndCompensationDefaults()
        {
            var plain = new NavigationStrategy();
            var bulk = new BulkStageNavigationStrategy();
            var compustage = new CompustageNavigationStrategy();
            var retractable = new RetractableCompustageNavigationStrategy();

            Assert.Equal(new[] { false, false, true }, new[] { plain.CompensatePrecisionUsingBeamShift, plain.BlankEBeamDuringMove, plain.BlankIBeamDuringMove });
            Assert.Equal(LimitsEvaluationStrategy.MoveToLimits, plain.LimitsEvaluationStrategy);

            Assert.True(bulk.BlankIBeamDuringMove);
            Assert.False(bulk.CompensatePrecisionUsingBeamShift);
            Assert.Equal("Default", bulk.Region);
            Assert.True(bulk.AdjustElectronWorkingDistanceWithZMoves);
            Assert.Equal(true, bulk.SafeStageMovesEnabled);
            Assert.Equal(true, bulk.PositionMoveWithCapProbe);
            Assert.Equal(false, bulk.UseCoarseOnly);
            Assert.Null(bulk.PretiltedHolderCorrectionAngle);

            foreach (var strategy in new NavigationStrategy[] { compustage, retractable })
            {
                Assert.True(strategy.CompensatePrecisionUsingBeamShift);
                Assert.False(strategy.BlankIBeamDuringMove);
            }
            Assert.Equal(new[] { false, true, true, true }, new[] { compustage.CompucentricAlphaTilt, compustage.CompucentricBetaTilt, compustage.AdjustElectronWorkingDistanceWithZMoves, compustage.CompensatePrecisionUsingBacklashMoves });
            Assert.Equal(new[] { false, true, true, true }, new[] { retractable.CompucentricAlphaTilt, retractable.CompucentricBetaTilt, retractable.AdjustElectronWorkingDistanceWithZMoves, retractable.CompensatePrecisionUsingBacklashMoves });
        }

        [Fact]
        public void TextNamesTheCommonThenTheOwnSettings()
        {
            Assert.Equal("CompensatePrecisionUsingBeamShift: True, ResetBeamShiftToZero: False, BlankEBeamDuringMove: False, BlankIBeamDuringMove: False, "
                + "LimitsEvaluationStrategy: MoveToLimits, RestartEBeamImagingFilters: False, RestartIBeamImagingFilters: False, "
                + "CompucentricAlphaTilt: False, CompucentricBetaTilt: True, AdjustElectronWorkingDistanceWithZMoves: True, "
                + "CompensatePrecisionUsingBacklashMoves: True, UseZYLink: False, CompensateSampleTiltDuringZMoves: False",
                new RetractableCompustageNavigationStrategy().ToString());
            Assert.EndsWith("Region: Default, LimitMoveLengthForInsertableDevices: False, AdjustElectronWorkingDistanceWithZMoves: True, CompensatePrecisionUsingBacklashMoves: False, UseZYLink: False, CompensateSampleTiltDuringZMoves: False, PretiltedHolderCorrection: False, PretiltedHolderCorrectionAngle:, PretiltedHolderCorrectionSurfaceNormalRotationAngle:, SafeStageMovesEnabled:True, PositionMoveWithCapProbe:True, UseCoarseOnly:False, UseFineOnly:False",
                new BulkStageNavigationStrategy().ToString());
            Assert.Equal(new RetractableCompustageNavigationStrategy().ToString(), new CompustageNavigationStrategy().ToString());
        }
    }
}
