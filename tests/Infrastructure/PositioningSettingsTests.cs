/*
 * Checks reading of the Positioning element: its delay and retry attributes, and the per-axis
 * settling-time ranges. A movement angle is matched against inclusive minimum and maximum bounds
 * and falls back to the axis default when no range holds it. Bad values end parsing with a
 * ConfigurationErrorsException carrying the messages pinned here.
 */
using System.Configuration;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Infrastructure
{
    public class PositioningSettingsTests
    {
        [Fact]
        public void TiltSettlingTimeComesFromTheFirstRangeHoldingTheAngle()
        {
            var positioning = SettingsXml.Parse(
                "<Positioning MotionStabilizeDelayTime=\"0.25\" EnableStageRetrys=\"true\" NumberOfStageRetrys=\"3\"><StageAxesSettlingTimes>" +
                "<TiltAxisSettlingTimeRanges DefaultSettlingTime=\"5\">" +
                "<SettlingTimeAngleRange MinimumMovementAngle=\"0\" MaximumMovementAngle=\"10\" SettlingTime=\"1\" />" +
                "<SettlingTimeAngleRange MinimumMovementAngle=\"10\" MaximumMovementAngle=\"60\" SettlingTime=\"3\" />" +
                "</TiltAxisSettlingTimeRanges></StageAxesSettlingTimes></Positioning>").PositioningSettings;

            Assert.Equal((0.25, true, 3), (positioning.MotionStabilizeDelayTime, positioning.EnableStageRetrys, positioning.NumberOfStageRetrys));
            // The table read from TiltAxisSettlingTimeRanges is the one returned for
            // StageAxisMask.AT.
            var tilt = positioning.StageAxesSettlingTimes.GetStageAxisSettlingTimes(StageAxisMask.AT);
            Assert.Equal(1d, tilt.GetSettlingTime(10)); // bounds are inclusive and the first range wins
            Assert.Equal(3d, tilt.GetSettlingTime(60));
            // 61 lies above every listed range, so the DefaultSettlingTime of 5 is used.
            Assert.Equal(5d, tilt.GetSettlingTime(61));
            // An axis without its own ranges element gives null rather than a table of defaults.
            Assert.Null(positioning.StageAxesSettlingTimes.GetStageAxisSettlingTimes(StageAxisMask.X));
        }

        /// <summary>
        /// EnableStageRetrys takes only a boolean value, a ranges element needs
        /// DefaultSettlingTime, and both angle bounds must be numbers.
        /// </summary>
        [Theory]
        [InlineData("<Positioning EnableStageRetrys=\"yes\" />", "Invalid positioning 'EnableStageRetrys' value")]
        [InlineData("<Positioning><StageAxesSettlingTimes><TiltAxisSettlingTimeRanges /></StageAxesSettlingTimes></Positioning>", "Invalid 'DefaultSettlingTime' value")]
        [InlineData("<Positioning><StageAxesSettlingTimes><TiltAxisSettlingTimeRanges DefaultSettlingTime=\"5\"><SettlingTimeAngleRange MinimumMovementAngle=\"0\" MaximumMovementAngle=\"ten\" SettlingTime=\"1\" /></TiltAxisSettlingTimeRanges></StageAxesSettlingTimes></Positioning>", "Invalid 'MaximumMovementAngle'")]
        public void BadPositioningSettingsGiveTheParsersError(string positioning, string message)
        {
            var e = Assert.Throws<ConfigurationErrorsException>(() => SettingsXml.Parse(positioning));

            Assert.Equal(message, e.Message);
        }
    }
}
