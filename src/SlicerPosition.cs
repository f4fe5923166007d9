using Rendario.Common.Quantities;
using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Defines a slicer position as a pair of Feed and Knife levels.
    /// </summary>
    [Serializable]
    public struct SlicerPosition
    {
        /// <summary>
        /// Representation of empty position with zero feed and knife.
        /// </summary>
        public static readonly SlicerPosition Empty;

        /// <summary>
        /// The feed and knife lengths. Equality compares them through RangeComparer, not by exact
        /// field value.
        /// </summary>
        private Length feed;
        private Length knife;

        /// <summary>
        /// Instantiates a new position structure based on feed and knife.
        /// </summary>
        public SlicerPosition(Length feed, Length knife)
        {
            // Zeroes every field of the struct before assigning, as the struct constructor rules
            // require.
            this = new SlicerPosition();
            this.feed = feed;
            this.knife = knife;
        }

        /// <summary>
        /// The microtome feed position; that is, the distance from the cutting edge of the knife to the face of the block.
        /// </summary>
        public Length Feed
        {
            get { return feed; }
            set { feed = value; }
        }

        /// <summary>
        /// The microtome knife position; that is, the distance from the cutting edge of the knife to the holder axis.
        /// </summary>
        public Length Knife
        {
            get { return knife; }
            set { knife = value; }
        }

        /// <summary>
        /// Compares two slicer positions by feed and knife values.
        /// </summary>
        public static bool operator ==(SlicerPosition first, SlicerPosition second)
        {
            // Uses RangeComparer for the comparison, so GetHashCode below hashes no value.
            return RangeComparer.Compare(first.Feed, second.Feed) == 0 &&
                   RangeComparer.Compare(first.Knife, second.Knife) == 0;
        }

        /// <summary>
        /// Compares two slicer positions for inequality by feed and knife values.
        /// </summary>
        public static bool operator !=(SlicerPosition first, SlicerPosition second)
        {
            return !(first == second);
        }

        /// <summary>
        /// Overrides <see cref="ValueType.Equals(object)" />.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is SlicerPosition))
                return false;

            return this == (SlicerPosition)obj;
        }

        /// <summary>
        /// Overrides <see cref="ValueType.GetHashCode" />.
        /// </summary>
        public override int GetHashCode()
        {
            // Positions within RangeComparer's tolerance are equal, so the raw values cannot take
            // part: every position hashes to 0.
            return 0;
        }

        /// <summary>
        /// Returns slicer position as a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString() => 
            $"{{ feed: {Feed.Value * 1000:0.000000} [mm]  knife: {Knife.Value * 1000:0.000} [mm] }}";
        
    }
}
