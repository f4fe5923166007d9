// Replacement for the maker's library (not available here), written from the callers in src/.
using System.ComponentModel;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A rectangle; its text is "{X=..,Y=..,Width=..,Height=..}".
    /// </summary>
    /// <typeparam name="T">Type of the coordinates, usually a quantity.</typeparam>
    [TypeConverter(typeof(QuantityTextConverter))]
    public struct Rectangle<T>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Rectangle(T x, T y, T width, T height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the x coordinate of the origin.
        /// </summary>
        public T X { get; }

        /// <summary>
        /// Gets the y coordinate of the origin.
        /// </summary>
        public T Y { get; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public T Width { get; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public T Height { get; }

        /// <summary>
        /// Returns "{X=..,Y=..,Width=..,Height=..}".
        /// </summary>
        public override string ToString()
        {
            return $"{{X={X},Y={Y},Width={Width},Height={Height}}}";
        }
    }
}
