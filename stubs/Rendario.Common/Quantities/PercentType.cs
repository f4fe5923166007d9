// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// How the number given to a <see cref="Percent"/> is meant.
    /// </summary>
    public enum PercentType
    {
        /// <summary>The number is in percent (7 is 7 %).</summary>
        Percent
    }
}
