// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A rectangle with plain double coordinates; a negative width marks the empty rectangle.
    /// </summary>
    public struct RectDouble
    {
        /// <summary>
        /// Gets or sets the x coordinate of the origin.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the y coordinate of the origin.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Gets whether this is the empty rectangle.
        /// </summary>
        public bool IsEmpty => Width < 0;

        /// <summary>
        /// Returns "Empty" for the empty rectangle, which is the text its callers test for.
        /// </summary>
        public override string ToString()
        {
            return IsEmpty ? "Empty" : base.ToString();
        }
    }
}
