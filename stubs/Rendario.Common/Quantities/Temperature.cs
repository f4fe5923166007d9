// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A temperature, in kelvin.
    /// </summary>
    public class Temperature : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in kelvin.</param>
        public Temperature(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "K";
    }
}
