using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A named segment with its polarity.
    /// </summary>
    [Serializable()]
    public class Segment
    {
        /// <summary>
        /// Creates a named segment.
        /// </summary>
        /// <param name="name">The segment name.</param>
        public Segment(string name)
        {
            // Enable defaults to false and Polarity to the enum's default value.
            Name = name;
        }

        /// <summary>
        /// Creates an unnamed segment.
        /// </summary>
        public Segment()
        {
        }

        public bool Enable { get; set; }

        public Polarity Polarity { get; set; }

        public string Name { get; set; }
    }
}
