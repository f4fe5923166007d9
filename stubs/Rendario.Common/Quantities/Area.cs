// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// An area, in square metres.
    /// </summary>
    public class Area : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in square metres.</param>
        public Area(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "m2";
    }
}
