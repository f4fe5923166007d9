// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A pressure, in pascals.
    /// </summary>
    public class Pressure : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in pascals.</param>
        public Pressure(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "Pa";
    }
}
