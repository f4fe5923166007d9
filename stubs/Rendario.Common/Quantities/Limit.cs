// Replacement for the maker's library (not available here), written from the callers in src/.
namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A range from a minimum to a maximum; its text is "Min:.. Max:..", e.g.
    /// "Min:{X=0 m,Y=0 m} Max:{X=1 m,Y=1 m}".
    /// </summary>
    /// <typeparam name="T">Type of the bounds.</typeparam>
    public class Limit<T>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Limit(T min, T max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Gets the minimum.
        /// </summary>
        public T Min { get; }

        /// <summary>
        /// Gets the maximum.
        /// </summary>
        public T Max { get; }

        /// <summary>
        /// Returns "Min:.. Max:..".
        /// </summary>
        public override string ToString()
        {
            return $"Min:{Min} Max:{Max}";
        }
    }
}
