// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A velocity, in metres per second.
    /// </summary>
    public class Velocity : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in metres per second.</param>
        public Velocity(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "m/s";
    }
}
