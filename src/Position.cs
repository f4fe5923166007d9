using System;
using Rendario.Common;
using Rendario.Common.Quantities;
using Rendario.Common.StageLocationBundle;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A structure defining a piezo stage position available for SAL.
    /// </summary> 
    [Serializable()]
    public struct Position
    {
        /// <summary>
        /// Represents an empty <see cref="Position"/>. This field is read-only.
        /// </summary>
        public static readonly Position Empty = new Position();

        private const string valueNotDefinedMsg = "Cannot get a value that has not been set";

        private Length x;
        private Length y;
        private Length z;
        private Angle r;
        private Angle at;
        private Angle bt;

        /// <summary>
        /// Creates a new position structure.
        /// </summary>
        /// <param name="x">x piezo axis</param>
        /// <param name="y">y piezo axis</param>
        /// <param name="z">z axis</param>
        /// <param name="r">r axis (rotation)</param>
        /// <param name="at">alpha tilt axis</param>
        public Position(Length x, Length y, Length z, Angle r, Angle at)
        {
            // Assigning default first lets the constructor write fields through this before every
            // field is set; bt stays unset, so use the BT setter to add it.
            this = default(Position);
            this.x = x;
            this.y = y;
            this.z = z;
            this.r = r;
            this.at = at;
        }
        
        /// <summary>
        /// Gets or sets the x-axis piezo position.
        /// </summary>
        public Length X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Gets or sets the y-axis piezo position.
        /// </summary>
        public Length Y
        {
            get { return y; }
            set { y = value; }
        }

        /// <summary>
        /// Gets or sets the z-axis position.
        /// </summary>
        public Length Z
        {
            get { return z; }
            set { z = value; }
        }

        /// <summary>
        /// Gets or sets the r-axis (rotation) position.
        /// </summary>
        public Angle R
        {
            get { return r; }
            set
            {
                // Null or NaN is stored as given so the axis stays undefined; defined values are
                // wrapped into [0, 2π), e.g. -π/2 becomes 3π/2.
                if (value != null && !double.IsNaN(value))
                {
                    r = NormalizedAngle(value);
                }
                else
                {
                    r = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the alpha tilt (height) position.
        /// </summary>
        public Angle AT
        {
            get { return at; }
            set { at = value; }
        }

        /// <summary>
        /// Gets or sets the beta tilt (height) position.
        /// </summary>
        public Angle BT
        {
            get { return bt; }
            set { bt = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the X axis is defined.
        /// </summary>
        public bool HasX
        {
            // An axis counts as defined only when it is non-null and not NaN, so a NaN value
            // behaves like an unset axis everywhere below.
            get { return x != null && !double.IsNaN(x.Value); }
        }

        /// <summary>
        /// Gets a value indicating whether the Y axis is defined.
        /// </summary>
        public bool HasY
        {
            get { return y != null && !double.IsNaN(y.Value); }
        }

        /// <summary>
        /// Gets a value indicating whether the Z axis is defined.
        /// </summary>
        public bool HasZ
        {
            get { return z != null && !double.IsNaN(z.Value); }
        }

        /// <summary>
        /// Gets a value indicating whether the R axis is defined.
        /// </summary>
        public bool HasR
        {
            get { return r != null && !double.IsNaN(r.Value); }
        }

        /// <summary>
        /// Gets a value indicating whether the AT axis is defined.
        /// </summary>
        public bool HasAT
        {
            get { return at != null && !double.IsNaN(at.Value); }
        }

        /// <summary>
        /// Gets a value indicating whether the BT axis is defined.
        /// </summary>
        public bool HasBT
        {
            get { return bt != null && !double.IsNaN(bt.Value); }
        }

        /// <summary>
        /// Gets the available stage axes.
        /// </summary>
        public StageAxisMask AvailableAxes
        {
            get
            {
                // Each defined axis adds its flag; two positions with the same defined axes give
                // the same mask, which the equality operator relies on.
                StageAxisMask availableAxes = StageAxisMask.None;

                if (HasX)
                {
                    availableAxes |= StageAxisMask.X;
                }

                if (HasY)
                {
                    availableAxes |= StageAxisMask.Y;
                }

                if (HasZ)
                {
                    availableAxes |= StageAxisMask.Z;
                }

                if (HasR)
                {
                    availableAxes |= StageAxisMask.R;
                }

                if (HasAT)
                {
                    availableAxes |= StageAxisMask.AT;
                }

                if (HasBT)
                {
                    availableAxes |= StageAxisMask.BT;
                }

                return availableAxes;
            }
        }

        /// <summary>
        /// Computes the difference between two positions.
        /// </summary>
        /// <remarks> 
        /// This <see langword="operator"/> returns the position that results from subtracting <paramref name="first"/> and <paramref name="second"/>.
        /// This operator calculates the difference for each axis in <paramref name="first"/> and <paramref name="second"/>.
        /// Axes that are not defined in both <paramref name="first"/> and <paramref name="second"/> are removed from the resulting position.
        /// </remarks>
        /// <param name="first">The first <see cref="Position"/>.</param>
        /// <param name="second">The second <see cref="Position"/>.</param>
        /// <returns>The difference between <paramref name="first"/> and <paramref name="second"/>.</returns> 
        [Obsolete("See Redmine #24053. What does substracting two positions even mean? This method is broken as well.")]
        public static Position operator -(Position first, Position second)
        {
            // Starts with every axis null, so an axis missing from either operand stays undefined
            // in the result.
            Position result = new Position(); // Default empty initializer

            if (first.HasX && second.HasX)
            {
                result.x = first.x - second.x;
            }
            if (first.HasY && second.HasY)
            {   
                result.y = first.y - second.y;
            }
            if (first.HasZ && second.HasZ)
            {
                result.z = first.z - second.z;
            }
            if (first.HasR && second.HasR)
            {
                // The rotation difference is wrapped into [0, 2π), so 0.1 minus 6.2 rad gives
                // about 0.18 rad rather than a negative value.
                result.r = NormalizedAngle(first.r - second.r);
            }
            if (first.HasAT && second.HasAT)
            {
                result.at = first.at - second.at;
            }
            if (first.HasBT && second.HasBT)
            {
                result.bt = first.bt - second.bt;
            }
            return result;
        }

        /// <summary>
        /// Evaluates two positions for equality.
        /// </summary>
        /// <remarks>
        /// This <see langword="operator"/> returns a value indicating whether <paramref name="first"/> and <paramref name="second"/> are identical, in other words, 
        /// whether both positions have the same axes and all defined axes are equal according to the range comparer.
        /// </remarks>
        /// <param name="first">The first position being compared.</param>
        /// <param name="second">The second position being compared.</param>
        /// <returns>
        /// <see langword="true"/>, if the <paramref name="first"/> and <paramref name="second"/> are identical; <see langword="false"/>, otherwise.
        /// </returns>
        public static bool operator ==(Position first, Position second)
        {
            // A mismatch in defined axes makes the result false, but the per-axis checks still
            // run; only axes defined on both sides are compared, using the range comparer's
            // tolerance.
            bool result = true;

            if (first.AvailableAxes != second.AvailableAxes)
            {
                result = false;
            }

            if (first.HasX && second.HasX)
            {
                result &= RangeComparer.Compare(first.X, second.X) == 0;
            }

            if (first.HasY && second.HasY)
            {
                result &= RangeComparer.Compare(first.Y, second.Y) == 0;
            }

            if (first.HasZ && second.HasZ)
            {
                result &= RangeComparer.Compare(first.Z, second.Z) == 0;
            }

            if (first.HasR && second.HasR)
            {
                result &= RangeComparer.Compare(first.R, second.R) == 0;
            }

            if (first.HasAT && second.HasAT)
            {
                result &= RangeComparer.Compare(first.AT, second.AT) == 0;
            }

            if (first.HasBT && second.HasBT)
            {
                result &= RangeComparer.Compare(first.BT, second.BT) == 0;
            }

            return result;
        }

        /// <summary>
        /// Evaluates two positions for inequality.
        /// </summary>
        /// <remarks>
        /// This <see langword="operator"/> returns the negation of the equality operator.
        /// </remarks>
        /// <param name="first">The first position being compared.</param>
        /// <param name="second">The second position being compared.</param>
        /// <returns>
        /// <see langword="true"/>, if the position <paramref name="first"/> and position <paramref name="second"/> are not identical; 
        /// <see langword="false"/>, otherwise.
        /// </returns>
        public static bool operator !=(Position first, Position second)
        {
            return !(first == second);
        }

        /// <summary>
        /// Used for comparison, we do not consider NaN values.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
		{
			// A boxed Position of any other type, or null, is never equal; NaN axes count as
			// undefined, so they are skipped rather than compared.
			if (obj == null || GetType() != obj.GetType()) 
			{
				return false;
			}
			return this==(Position) obj;
		}

        /// <summary>
        /// Returns the hash code for this object.
        /// </summary>
        /// <returns>The hash code for this object.</returns>
        public override int GetHashCode()
        {
            // Equal positions have the same defined axes, but their values only agree within the
            // range comparer's tolerance, so only the axes feed the hash.
            return (int)this.AvailableAxes;
        }

        /// <summary>
        /// If the two positions agree in sig figs as specified by the user we return that the positions are equal. 
        /// </summary>
        /// <param name="second"></param>
        /// <param name="sigfig"></param>
        /// <returns></returns>
        public bool ComparePositionWithSigFig(Position second, uint sigfig)
        {
            bool result = true;

            // Like the equality operator, differing defined axes make the result false, and only
            // axes defined on both sides are compared after rounding to the given significant
            // digits.
            if (AvailableAxes != second.AvailableAxes)
            {
                result = false;
            }

            if (HasX && second.HasX)
            {
                result &= X.CompareRoundedSignificantDigits(second.X, sigfig) == 0;
            }

            if (HasY && second.HasY)
            {
                result &= Y.CompareRoundedSignificantDigits(second.Y, sigfig) == 0;
            }

            if (HasZ && second.HasZ)
            {
                result &= Z.CompareRoundedSignificantDigits(second.Z, sigfig) == 0;
            }

            if (HasR && second.HasR)
            {
                result &= R.CompareRoundedSignificantDigits(second.R, sigfig) == 0;
            }

            if (HasAT && second.HasAT)
            {
                result &= AT.CompareRoundedSignificantDigits(second.AT, sigfig) == 0;
            }

            if (HasBT && second.HasBT)
            {
                result &= BT.CompareRoundedSignificantDigits(second.BT, sigfig) == 0;
            }

            return result;
        }


        /// <summary>
        /// Returns a position whose linear axes hold the absolute values of <paramref name="position"/>.
        /// </summary>
        /// <remarks>
        /// The angular axes are copied unchanged. Undefined axes stay undefined.
        /// </remarks>
        /// <param name="position">The source position.</param>
        /// <returns>The position with absolute linear values.</returns>
        public static Position Abs(Position position)
        {
            Position absolutePosition = new Position();

            if (position.HasX)
            {
                // Only linear axes are made absolute; an angle has no meaningful sign after R is
                // normalized to [0, 2π).
                absolutePosition.x = new Length(Math.Abs(position.x.Value));
            }
            if (position.HasY)
            {
                absolutePosition.y = new Length(Math.Abs(position.y.Value));
            }
            if (position.HasZ)
            {
                absolutePosition.z = new Length(Math.Abs(position.z.Value));
            }
            if (position.HasR)
            {
                absolutePosition.r = position.r;
            }
            if (position.HasAT)
            {
                absolutePosition.at = position.at;
            }
            if (position.HasBT)
            {
                absolutePosition.bt = position.bt;
            }

            return absolutePosition;
        }

        /// <summary>
        /// Returns a string that represents this object.
        /// </summary>
        /// <returns>The string representation of this object.</returns>
        public override string ToString()
        {
            // The flag tracks whether anything has been written yet, so only axes after the first
            // printed one get a leading space, e.g. "{x:1 m y:2 m}".
            bool hasValueWasUsed = false;
            bool hasValueIsUsed = false;

            string result = "{" + GetConditionalNanometersText("x:", x, hasValueWasUsed, out hasValueIsUsed);
            hasValueWasUsed = hasValueWasUsed || hasValueIsUsed;
            result += GetConditionalNanometersText("y:", y, hasValueWasUsed, out hasValueIsUsed);
            hasValueWasUsed = hasValueWasUsed || hasValueIsUsed;
            result += GetConditionalNanometersText("z:", z, hasValueWasUsed, out hasValueIsUsed);
            hasValueWasUsed = hasValueWasUsed || hasValueIsUsed;
            result += GetConditionalAngleText("r:", r, hasValueWasUsed, out hasValueIsUsed);
            hasValueWasUsed = hasValueWasUsed || hasValueIsUsed;
            result += GetConditionalAngleText("at:", at, hasValueWasUsed, out hasValueIsUsed);
            hasValueWasUsed = hasValueWasUsed || hasValueIsUsed;
            result += GetConditionalAngleText("bt:", bt, hasValueWasUsed, out hasValueIsUsed);
            return result + "}";
        }

        private string GetConditionalNanometersText(string header, Length meters, bool useLeadingSpace, out bool hasValue)
        {
            string nanoMetersText = string.Empty;
            // Only null is skipped here, so a NaN axis is still printed even though HasX and the
            // other Has checks treat it as undefined.
            hasValue = meters != null;

            if (hasValue)
            {
                if (useLeadingSpace)
                {
                    nanoMetersText = " ";
                }

                nanoMetersText = nanoMetersText + header + meters.ToString();
            }

            return nanoMetersText;
        }

        private string GetConditionalAngleText(string header, Angle angle, bool useLeadingSpace, out bool hasValue)
        {
            string angleText = string.Empty;
            hasValue = angle != null;

            if (hasValue)
            {
                if (useLeadingSpace)
                {
                    angleText = " ";
                }

                // Angles are shown in degrees, rounded to 6 decimals away from zero so that tiny
                // floating-point residue does not show.
                double inDegrees = Math.Round(angle.GetValue(AngleUnit.Degree), 6, MidpointRounding.AwayFromZero);
                angleText = angleText + header + inDegrees;
            }

            return angleText;
        }

        private static Angle NormalizedAngle(Angle angle)
        {
            // The % operator keeps the sign of the dividend, so negative angles come out in (-2π,
            // 0] and need 2π added to land in [0, 2π).
            double normalized = angle % (2 * Math.PI);

            if (normalized < 0)
            {
                normalized += (2 * Math.PI);
            }

            return new Angle(normalized);
        }

        /// <summary>
        /// Explicit cast from StageLocation to Position
        /// </summary>
        /// <param name="stageLocation"></param>
        /// <returns></returns>
        public static explicit operator Position(StageLocation stageLocation)
        {
            // Rz maps to R, Rx to AT and Ry to BT; the reverse cast below uses the same mapping.
            // BT is set through the property because the constructor has no parameter for it.
            return new Position(stageLocation.X, stageLocation.Y, stageLocation.Z, stageLocation.Rz, stageLocation.Rx)
            {
                BT = stageLocation.Ry
            };
        }

        /// <summary>
        /// Explicit cast from Position to StageLocation
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public static explicit operator StageLocation(Position position)
        {
            return new StageLocation(position.X, position.Y)
            {
                Z = position.Z,
                Rz = position.R,
                Rx = position.AT,
                Ry = position.BT
            };
        }
    }
}
