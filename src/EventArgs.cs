namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Event data that carries one value, such as the new state of a changed property.
    /// </summary>
    /// <typeparam name="T">Type of the carried value.</typeparam>
    public class EventArgs<T> : System.EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value">The carried value.</param>
        public EventArgs(T value)
        {
            Value = value;
        }

        /// <summary>
        /// Gets the carried value.
        /// </summary>
        public T Value { get; }
    }
}
