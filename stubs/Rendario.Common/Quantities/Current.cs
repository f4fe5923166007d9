// Replacement for the maker's library (not available here), written from the callers in src/.
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// An electric current, in amperes.
    /// </summary>
    public class Current : Quantity
    {
        /// <summary>
        /// Constructor: zero.
        /// </summary>
        public Current() : base(0d)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in amperes.</param>
        public Current(double value) : base(value)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Current(double value, SIPrefix prefix) : base(value, prefix)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "A";
    }
}
