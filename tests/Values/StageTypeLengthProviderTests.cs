/*
 * Checks the width in metres that StageTypeLengthProvider gives for known stage type names.
 */
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class StageTypeLengthProviderTests
    {
        [Theory]
        [InlineData("CompustageMk2_110T_Holder90Deg", 0.01)]
        [InlineData("50 x 50 manual tilt", 0.05)]
        [InlineData("UHR_Flip2a", 0.1)]
        [InlineData("110 x 110", 0.11)]
        [InlineData("6inch", 0.15)]
        [InlineData("offline stage", 0.3)]
        public void KnownStageTypesGiveTheirWidthInMetres(string stageType, double metres)
        {
            // The widths are doubles, so they are compared to 12 decimal places.
            Assert.Equal(metres, StageTypeLengthProvider.GetStageWidthFromStageType(stageType).Value, 12);
        }

        [Fact]
        public void OtherSpellingsGiveNoWidth()
        {
            // Matching is case-sensitive: "6Inch" differs from the known "6inch" and gives null
            // rather than a width.
            Assert.Null(StageTypeLengthProvider.GetStageWidthFromStageType("6Inch"));
        }
    }
}
