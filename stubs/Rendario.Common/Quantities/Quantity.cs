// Replacement for the maker's library (not available here), written from the callers in src/.
using System;
using System.ComponentModel;
using System.Globalization;
using Rendario.Common.Types;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A physical value, held in the SI base unit of its kind. Its text is "&lt;number&gt; &lt;unit&gt;"
    /// in the invariant culture, which <see cref="QuantityTextConverter"/> reads back.
    /// </summary>
    [TypeConverter(typeof(QuantityTextConverter))]
    public abstract class Quantity
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in the SI base unit.</param>
        protected Quantity(double value)
        {
            Value = value;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The value in units of <paramref name="prefix"/>.</param>
        /// <param name="prefix">The SI prefix of <paramref name="value"/>.</param>
        protected Quantity(double value, SIPrefix prefix)
            : this(value * Math.Pow(10, (int)prefix))
        {
        }

        /// <summary>
        /// Gets the value in the SI base unit.
        /// </summary>
        public double Value { get; }

        /// <summary>
        /// Gets the symbol of the SI base unit.
        /// </summary>
        protected abstract string Unit { get; }

        /// <summary>
        /// Gets the value in units of the given SI prefix.
        /// </summary>
        public double GetValue(SIPrefix prefix)
        {
            return Value / Math.Pow(10, (int)prefix);
        }

        /// <summary>
        /// Compares both values after rounding each to the given number of significant digits.
        /// </summary>
        /// <returns>Less than 0, 0 or more than 0, as <see cref="double.CompareTo(double)"/>.</returns>
        public int CompareRoundedSignificantDigits(Quantity other, uint significantDigits)
        {
            return RoundSignificantDigits(Value, significantDigits).CompareTo(RoundSignificantDigits(other.Value, significantDigits));
        }

        private static double RoundSignificantDigits(double value, uint significantDigits)
        {
            if (value == 0)
            {
                return value;
            }

            double scale = Math.Pow(10, significantDigits - 1 - Math.Floor(Math.Log10(Math.Abs(value))));
            return Math.Round(value * scale) / scale;
        }

        /// <summary>
        /// The value in the SI base unit.
        /// </summary>
        public static implicit operator double(Quantity quantity)
        {
            return quantity.Value;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Returns "&lt;number&gt; &lt;unit&gt;" in the invariant culture, e.g. "1E-06 m".
        /// </summary>
        public override string ToString()
        {
            return Value.ToString("R", CultureInfo.InvariantCulture) + " " + Unit;
        }
    }
}
