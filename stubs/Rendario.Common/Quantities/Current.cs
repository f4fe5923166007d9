// Replacement for the maker's library (not available here), written from the callers in src/.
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

        /// <inheritdoc/>
        protected override string Unit => "A";
    }
}
