// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A duration, in seconds.
    /// </summary>
    public class Time : Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in seconds.</param>
        public Time(double value) : base(value)
        {
        }

        /// <inheritdoc/>
        protected override string Unit => "s";

        /// <summary>
        /// A duration multiplied by a number.
        /// </summary>
        public static Time operator *(double factor, Time time)
        {
            return new Time(factor * time.Value);
        }
    }
}
