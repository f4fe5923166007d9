// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A volume charge density, in coulombs per cubic metre.
    /// </summary>
    public class VolumeChargeDensity : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in coulombs per cubic metre.</param>
        public VolumeChargeDensity(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "C/m3";
    }
}
