// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Types
{
    /// <summary>
    /// SI prefixes; each value is the power of ten that the prefix stands for.
    /// </summary>
    public enum SIPrefix
    {
        /// <summary>10^-6.</summary>
        Micro = -6,

        /// <summary>10^-3.</summary>
        Milli = -3,

        /// <summary>10^3.</summary>
        Kilo = 3
    }
}
