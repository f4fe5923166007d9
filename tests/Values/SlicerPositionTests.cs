/*
 * Checks SlicerPosition equality and its text form.
 */
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class SlicerPositionTests
    {
        [Fact]
        public void SlicerPositionsCompareFeedAndKnifeWithinToleranceAndPrintMillimetres()
        {
            var position = new SlicerPosition(new Length(1.5e-3), new Length(2.25e-3));

            // A 1e-13 m difference in feed still counts as equal, but a 1e-5 m difference in knife
            // (2.25 vs 2.26 mm) does not. Swapping feed and knife also breaks equality.
            Assert.True(position == new SlicerPosition(new Length(1.5e-3 + 1e-13), new Length(2.25e-3)));
            Assert.True(position != new SlicerPosition(new Length(2.25e-3), new Length(1.5e-3)));
            Assert.True(position != new SlicerPosition(new Length(1.5e-3), new Length(2.26e-3)));
            Assert.False(position.Equals("1.5"));
            // Feed prints with six decimals and knife with three, both converted to millimetres.
            Assert.Equal("{ feed: 1.500000 [mm]  knife: 2.250 [mm] }", position.ToString());
        }
    }
}
