// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A surface current density, in amperes per square metre.
    /// </summary>
    public class SurfaceCurrentDensity : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in amperes per square metre.</param>
        public SurfaceCurrentDensity(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "A/m2";
    }
}
