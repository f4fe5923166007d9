/*
 * Needle coordinates are compared only on the axes that both sides define, so an axis that is null
 * or NaN on either side is skipped. Defined axes match within a small tolerance, hashing agrees
 * with equality, and the text lists only the defined axes.
 */
using System.Collections.Generic;
using Rendario.Common.Quantities;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class MultiGisNeedleCoordinatesTests
    {
        [Fact]
        public void CoordinatesCompareOnlyTheAxesBothSidesDefine()
        {
            var needle = new MultiGisNeedleCoordinates(new Length(1e-3), null, new Length(3e-3));

            // y is undefined on the left, so only x and z count. The z values differ by 1e-13 m,
            // which is within the tolerance.
            Assert.True(needle == new MultiGisNeedleCoordinates(new Length(1e-3), new Length(5), new Length(3e-3 + 1e-13)));
            Assert.Contains(new MultiGisNeedleCoordinates(new Length(1e-3), new Length(5), new Length(3e-3 + 1e-13)), new HashSet<MultiGisNeedleCoordinates> { needle });
            // A NaN x counts as undefined, just like null.
            Assert.True(needle == new MultiGisNeedleCoordinates(new Length(double.NaN), new Length(5), new Length(3e-3)));
            Assert.True(needle != new MultiGisNeedleCoordinates(new Length(1e-3), null, new Length(4e-3)));
            Assert.False(needle.HasY);
            Assert.Equal("{x:0.001 m z:0.003 m}", needle.ToString());
            Assert.Equal("{y:2 m}", new MultiGisNeedleCoordinates(null, new Length(2), null).ToString());
        }
    }
}
