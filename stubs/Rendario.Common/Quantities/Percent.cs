// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A ratio in percent; its text is e.g. "7 %".
    /// </summary>
    public class Percent : Quantity
    {
        /// <summary>
        /// Constructor: zero.
        /// </summary>
        public Percent() : base(0d)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in percent.</param>
        public Percent(double value) : base(value)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value, read as <paramref name="type"/> says.</param>
        /// <param name="type">How <paramref name="value"/> is meant.</param>
        public Percent(double value, PercentType type) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "%";
    }
}
