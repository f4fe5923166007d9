// Replacement for the maker's library (not available here), written from the callers in src/.
using System;

namespace Rendario.Common.Quantities
{
    /// <summary>
    /// Compares numbers with a small tolerance, so that rounding residue does not count as a difference.
    /// </summary>
    public static class RangeComparer
    {
        /// <summary>
        /// Relative tolerance; below a magnitude of 1 it is absolute.
        /// </summary>
        private const double Tolerance = 1e-9;

        /// <summary>
        /// Returns 0 when both values are equal within the tolerance, else -1 or 1.
        /// </summary>
        public static int Compare(double first, double second)
        {
            if (Math.Abs(first - second) <= Tolerance * Math.Max(1d, Math.Max(Math.Abs(first), Math.Abs(second))))
            {
                return 0;
            }

            return first.CompareTo(second);
        }
    }
}
