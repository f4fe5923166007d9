// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// An electric flux density, in coulombs per square metre.
    /// </summary>
    public class ElectricFluxDensity : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in coulombs per square metre.</param>
        public ElectricFluxDensity(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "C/m2";
    }
}
