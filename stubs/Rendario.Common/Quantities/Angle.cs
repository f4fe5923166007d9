// Replacement for the maker's library (not available here), written from the callers in src/.
using System;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// An angle, in radians.
    /// </summary>
    public class Angle : Quantity
    {
        /// <summary>
        /// Constructor: zero.
        /// </summary>
        public Angle() : base(0d)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in radians.</param>
        public Angle(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "rad";

        /// <summary>
        /// Gets the value in the given unit.
        /// </summary>
        public double GetValue(AngleUnit unit)
        {
            return unit == AngleUnit.Degree ? Value * 180d / Math.PI : Value;
        }

        /// <summary>
        /// Difference of two angles.
        /// </summary>
        public static Angle operator -(Angle first, Angle second)
        {
            return new Angle(first.Value - second.Value);
        }
    }
}
