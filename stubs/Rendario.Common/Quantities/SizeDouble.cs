// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A size with plain double dimensions; negative dimensions mark the empty size.
    /// </summary>
    public struct SizeDouble
    {
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Gets whether this is the empty size.
        /// </summary>
        public bool IsEmpty => Width < 0;

        /// <summary>
        /// Returns "Empty" for the empty size, which is the text its callers test for.
        /// </summary>
        public override string ToString()
        {
            return IsEmpty ? "Empty" : base.ToString();
        }
    }
}
