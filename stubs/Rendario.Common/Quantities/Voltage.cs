// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A voltage, in volts.
    /// </summary>
    public class Voltage : Quantity
    {
        /// <summary>
        /// Constructor: zero.
        /// </summary>
        public Voltage() : base(0d)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in volts.</param>
        public Voltage(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "V";
    }
}
