// Replacement for the maker's library (not available here), written from the callers in src/.
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A length, in metres.
    /// </summary>
    public class Length : Quantity
    {
        /// <summary>
        /// Constructor: zero.
        /// </summary>
        public Length() : base(0d)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in metres.</param>
        public Length(double value) : base(value)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Length(double value, SIPrefix prefix) : base(value, prefix)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "m";

        /// <summary>
        /// Difference of two lengths.
        /// </summary>
        public static Length operator -(Length first, Length second)
        {
            return new Length(first.Value - second.Value);
        }

        /// <summary>
        /// A length divided by a number.
        /// </summary>
        public static Length operator /(Length length, double divisor)
        {
            return new Length(length.Value / divisor);
        }
    }
}
