/*
 * Covers parsing free text into a wafer shape and size, chained shape and size queries, and the
 * equality and text output of SiliconWaferType.
 */
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class SiliconWaferTypeTests
    {
        [Fact]
        public void FreeTextIsParsedIntoShapeAndSize()
        {
            // "Half" is read as the Semi shape and the number as the size. ToString writes them as
            // shape, dash, size and "mm".
            var wafer = new SiliconWaferType("Half wafer 200 mm");

            Assert.Equal(new SiliconWaferType(WaferShape.Semi, 200), wafer);
            Assert.Equal("Semi-200mm", wafer.ToString());
        }

        /// <summary>
        /// Matching ignores case. In "full or semi 450" the later shape wins, yet "quarter of a
        /// full" still gives Quarter. Among several numbers the last one (150, 200) becomes the
        /// size, and text with neither gives Unknown and 0.
        /// </summary>
        [Theory]
        [InlineData("FULL 300mm", WaferShape.Full, 300)]
        [InlineData("full or semi 450", WaferShape.Semi, 450)]
        [InlineData("quarter of a full 300/150", WaferShape.Quarter, 150)]
        [InlineData("wafer 450 or 200", WaferShape.Unknown, 200)]
        [InlineData("piece", WaferShape.Unknown, 0)]
        public void LaterShapeAndSizeWordsWin(string text, WaferShape shape, int size)
        {
            var wafer = new SiliconWaferType(text);

            Assert.Equal(shape, wafer.WaferShape);
            Assert.Equal(size, wafer.WaferSize);
        }

        [Fact]
        public void QueriesChainAndAFailedStepStaysFalse()
        {
            var wafer = new SiliconWaferType(WaferShape.Full, 300);

            // Each query returns a result that accepts the next query, in either order, and Value
            // reads the final outcome.
            Assert.True(wafer.IsWaferShape(WaferShape.Full).IsWaferSize(300).Value);
            Assert.True(wafer.IsWaferSize(300).IsWaferShape(WaferShape.Full).Value);
            Assert.False(wafer.IsWaferShape(WaferShape.Full).IsWaferSize(200).Value);
            // Once a step fails, later matching steps (size 300, shape Full) cannot turn the
            // result true again.
            Assert.False(wafer.IsWaferShape(WaferShape.Semi).IsWaferSize(300).IsWaferShape(WaferShape.Full).Value);
        }

        [Fact]
        public void EqualityNeedsShapeAndSizeAndHandlesNull()
        {
            var wafer = new SiliconWaferType(WaferShape.Quarter, 150);

            Assert.True(wafer == new SiliconWaferType("quarter 150"));
            Assert.True(wafer != new SiliconWaferType(WaferShape.Quarter, 200));
            Assert.True(wafer != null);
            // The operators must accept null on either side.
            Assert.True((SiliconWaferType)null == null);
            // For an Unknown shape the size is left out of the text.
            Assert.Equal("Unknown", new SiliconWaferType(WaferShape.Unknown, 300).ToString());
        }
    }
}
