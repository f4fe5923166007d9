// Replacement for the maker's library (not available here), written from the callers in src/.
using System;
using System.ComponentModel;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A point; its text is "{X=..,Y=..}".
    /// </summary>
    /// <typeparam name="T">Type of the coordinates, usually a quantity.</typeparam>
    [TypeConverter(typeof(QuantityTextConverter))]
    public struct Point<T>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Point(T x, T y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Constructor from values in the SI base unit of the quantity <typeparamref name="T"/>.
        /// </summary>
        public Point(double x, double y)
            : this((T)Activator.CreateInstance(typeof(T), x), (T)Activator.CreateInstance(typeof(T), y))
        {
        }

        /// <summary>
        /// Gets the x coordinate.
        /// </summary>
        public T X { get; }

        /// <summary>
        /// Gets the y coordinate.
        /// </summary>
        public T Y { get; }

        /// <summary>
        /// Returns "{X=..,Y=..}".
        /// </summary>
        public override string ToString()
        {
            return $"{{X={X},Y={Y}}}";
        }
    }
}
