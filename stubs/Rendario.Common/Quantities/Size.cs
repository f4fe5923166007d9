// Replacement for the maker's library (not available here), written from the callers in src/.
using System.ComponentModel;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A size; its text is "{Width=..,Height=..}".
    /// </summary>
    /// <typeparam name="T">Type of the coordinates, usually a quantity.</typeparam>
    [TypeConverter(typeof(QuantityTextConverter))]
    public struct Size<T>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Size(T width, T height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public T Width { get; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public T Height { get; }

        /// <summary>
        /// Returns "{Width=..,Height=..}".
        /// </summary>
        public override string ToString()
        {
            return $"{{Width={Width},Height={Height}}}";
        }
    }
}
