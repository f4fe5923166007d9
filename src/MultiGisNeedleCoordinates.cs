using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Defines 3D coordinate suitable to address position of a multi GIS needle.
    /// Only needle driven in X, Y and Z are aloowed, which use a linear axis in all three dimensions.
    /// </summary>
    // note: this structure replaces a tuple which was marked as serializable and seems to be used in remotig.
    // tuples are no serializable antymore.
    [System.Serializable]
    public struct MultiGisNeedleCoordinates
    {
        /// <summary>
        /// A null Length or a NaN value means the coordinate is absent, as reported by HasX, HasY
        /// and HasZ.
        /// </summary>
        private Length x;
        private Length y;
        private Length z;

        public MultiGisNeedleCoordinates(Length x, Length y, Length z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// Gets or sets the X coordinate.
        /// </summary>
        /// <value>
        /// The X coordinate.
        /// </value>
        public Length X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Gets or sets the Y coordinate.
        /// </summary>
        /// <value>
        /// The Y coordinate.
        /// </value>
        public Length Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// Gets or sets the Z coordinate.
        /// </summary>
        /// <value>
        /// The Z coordinate.
        /// </value>
        public Length Z
        {
            get { return z; }
            set { z = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has an X coordinate value.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has X; otherwise, <c>false</c>.
        /// </value>
        public bool HasX => this.x != null && !double.IsNaN(this.x.Value);

        /// <summary>
        /// Gets a value indicating whether this instance has an Y coordinate value.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has Y; otherwise, <c>false</c>.
        /// </value>
        public bool HasY => this.y != null && !double.IsNaN(this.y.Value);

        /// <summary>
        /// Gets a value indicating whether this instance has an Z coordinate value.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has Z; otherwise, <c>false</c>.
        /// </value>
        public bool HasZ => this.z != null && !double.IsNaN(this.z.Value);

        /// <summary>
        /// Compares equality of two instances. Values are considered equal if all coordinates, which have valid values in both instances are equal.
        /// If one ore more coordinates are NaN or null, they are not considered in the comparison any more.
        /// </summary>
        public static bool operator ==(MultiGisNeedleCoordinates first, MultiGisNeedleCoordinates second)
        {
            // Starts as true, so coordinates missing on either side never count against equality.
            bool equals = true;

            // An axis takes part only when both sides have it. For example, {x:1, y:null} equals
            // {x:1, y:5}, and two instances with no valid axes are always equal.
            if (first.HasX && second.HasX)
            {
                // RangeComparer decides when the two values count as the same; the Length values
                // are cast to double first.
                equals &= RangeComparer.Compare((double)first.X, (double)second.X) == 0;
            }
            if (first.HasY && second.HasY)
            {
                equals &= RangeComparer.Compare((double)first.Y, (double)second.Y) == 0;
            }
            if (first.HasZ && second.HasZ)
            {
                equals &= RangeComparer.Compare((double)first.Z, (double)second.Z) == 0;
            }
            return equals;
        }

        /// <summary>
        /// Compares two instances for inequality of all coordinates, which have valid values in both instances.
        /// If one ore more coordinates are NaN or null, they are not considered in the comparison any more.
        /// </summary>
        public static bool operator !=(MultiGisNeedleCoordinates first, MultiGisNeedleCoordinates second)
        {
            return !(first == second);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null or an object of another type is never equal.
            if (!(obj is MultiGisNeedleCoordinates))
            {
                return false;
            }
            return this == (MultiGisNeedleCoordinates)obj;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Equality skips an axis that either side lacks and compares within RangeComparer's
            // tolerance, so no coordinate value can take part: every instance hashes to 0.
            return 0;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // A space goes before each coordinate after the first one shown; absent coordinates
            // add nothing. For example, {x:… z:…} when y is null.
            var separatorIsNeeded = false;
            var text = "{" + this.GetConditionalNanometersText("x:", this.x, separatorIsNeeded, out var needsSeparatorIfNextIsIncluded);
            separatorIsNeeded |= needsSeparatorIfNextIsIncluded;
            text += this.GetConditionalNanometersText("y:", this.y, separatorIsNeeded, out needsSeparatorIfNextIsIncluded);
            separatorIsNeeded |= needsSeparatorIfNextIsIncluded;
            text += this.GetConditionalNanometersText("z:", this.z, separatorIsNeeded, out needsSeparatorIfNextIsIncluded);
            // This last update is not read after this point.
            separatorIsNeeded |= needsSeparatorIfNextIsIncluded;

            return text + "}";
        }

        /// <summary>
        /// Get a text for a single coordinate if a valid value is given.
        /// </summary>
        private string GetConditionalNanometersText(string header, Length meters, bool useLeadingSpace, out bool hasValue)
        {
            string separator = string.Empty;
            // Only null leaves a coordinate out of the text; a NaN value is still printed.
            hasValue = meters != null;
            if (hasValue)
            {
                if (useLeadingSpace)
                {
                    separator = " ";
                }
                return separator + header + meters;
            }
            return string.Empty;
        }
    }
}
