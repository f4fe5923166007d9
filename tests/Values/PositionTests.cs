/*
 * Checks the stage Position value: its cast to and from StageLocation, its handling of undefined
 * axes, and its wrapping of rotation into one turn. It also covers equality within a tolerance,
 * comparison by significant digits, and text output. A NaN or unset axis counts as undefined and
 * changes both the axis mask and the result of equality.
 */
using System;
using System.Collections.Generic;
using Rendario.Common.Quantities;
using Rendario.Common.StageLocationBundle;
using Xunit;

namespace Rendario.Applications.SAL.Tests.Values
{
    public class PositionTests
    {
        /// <summary>
        /// All axes are defined, and only x and bt vary between calls.
        /// </summary>
        private static Position Full(double x, double bt)
        {
            return new Position(new Length(x), new Length(2e-3), new Length(3e-3), new Angle(0.5), new Angle(0.1)) { BT = new Angle(bt) };
        }

        [Fact]
        public void StageLocationCastsToPositionAndBackWithTheSameAxes()
        {
            var location = new StageLocation(new Length(1e-3), new Length(2e-3))
            {
                Z = new Length(3e-3), Rx = new Angle(0.1), Ry = new Angle(0.2), Rz = new Angle(Math.PI / 2)
            };

            var position = (Position)location;
            var back = (StageLocation)position;

            // Rz maps to R, Rx to AT and Ry to BT, in both directions of the cast.
            Assert.Equal(StageAxisMask.AxesAll, position.AvailableAxes);
            Assert.Equal(Math.PI / 2, position.R.Value);
            Assert.Equal(0.1, position.AT.Value);
            Assert.Equal(0.2, position.BT.Value);
            // Lengths print in metres and angles in degrees, so 0.1 rad shows as 5.729578 and π/2
            // as 90.
            Assert.Equal("{x:0.001 m y:0.002 m z:0.003 m r:90 at:5.729578 bt:11.459156}", position.ToString());
            Assert.Equal(new[] { 1e-3, 2e-3, 3e-3, 0.1, 0.2, Math.PI / 2 },
                new double[] { back.X, back.Y, back.Z, back.Rx, back.Ry, back.Rz });
        }

        [Fact]
        public void NaNAxesAreUndefinedAndRotationIsWrappedIntoOneTurn()
        {
            // A NaN axis is undefined. The rotation of −π/2 is stored as 1.5π.
            var position = new Position { X = new Length(double.NaN), Y = new Length(1), R = new Angle(-Math.PI / 2) };

            Assert.False(position.HasX);
            Assert.Equal(StageAxisMask.Y | StageAxisMask.R, position.AvailableAxes);
            Assert.Equal(1.5 * Math.PI, position.R.Value, 12);
            // 7π wraps to π, while NaN stays NaN.
            Assert.Equal(Math.PI, new Position { R = new Angle(7 * Math.PI) }.R.Value, 12);
            Assert.True(double.IsNaN(new Position { R = new Angle(double.NaN) }.R.Value));
        }

        [Fact]
        public void EqualityUsesTheToleranceAndNeedsTheSameDefinedAxes()
        {
            var first = Full(1e-3, 0.2);

            Assert.True(first == Full(1e-3 + 1e-13, 0.2));
            Assert.Contains(Full(1e-3 + 1e-13, 0.2), new HashSet<Position> { first });
            Assert.False(first == Full(1.001e-3, 0.2));
            Assert.False(first == Full(1e-3, 0.3));
            Assert.True(first.Equals(Full(1e-3, 0.2)));
            // A SlicerPosition never equals a Position.
            Assert.False(first.Equals(new SlicerPosition(new Length(1), new Length(1))));

            // Position is a value type, so this copy can lose its bt without changing first. The
            // two then differ in which axes are defined.
            var withoutBt = first;
            withoutBt.BT = new Angle(double.NaN);
            Assert.True(first != withoutBt);
            // Position.Empty equals a default Position.
            Assert.True(Position.Empty == new Position());
        }

        [Fact]
        public void SignificantDigitComparisonRoundsEveryAxisToTheRequestedDigits()
        {
            var first = Full(1.234e-3, 1.234);

            // To 4 significant digits, 1.234e-3 and 1.2341e-3 both round to 1.234e-3. To 3 digits,
            // 1.234 and 1.236 round to 1.23 and 1.24.
            Assert.True(first.ComparePositionWithSigFig(Full(1.2341e-3, 1.2341), 4));
            Assert.False(first.ComparePositionWithSigFig(Full(1.236e-3, 1.234), 3));
            Assert.False(first.ComparePositionWithSigFig(Full(1.234e-3, 1.236), 3));
            // A position whose other axes are undefined does not match.
            Assert.False(first.ComparePositionWithSigFig(new Position { X = new Length(1.234e-3) }, 3));
        }

        [Fact]
        public void TextLeavesOutNullAxesWithoutALeadingSpace()
        {
            var position = new Position { Y = new Length(2), AT = new Angle(Math.PI) };

            // Only y and at are defined, and at = π prints as 180.
            Assert.Equal("{y:2 m at:180}", position.ToString());
            Assert.Equal("{}", Position.Empty.ToString());
        }
    }
}
