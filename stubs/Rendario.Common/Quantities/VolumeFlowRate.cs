// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A volume flow rate, in cubic metres per second.
    /// </summary>
    public class VolumeFlowRate : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in cubic metres per second.</param>
        public VolumeFlowRate(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "m3/s";
    }
}
