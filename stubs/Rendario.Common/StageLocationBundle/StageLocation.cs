// Replacement for the maker's library (not available here), written from the callers in src/.
using Rendario.Common.Quantities;

namespace Rendario.Common.StageLocationBundle
{
    /// <summary>
    /// A stage location: three linear axes and three rotations.
    /// </summary>
    public class StageLocation
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public StageLocation(Length x, Length y)
        {
            X = x;
            Y = y;
        }

        /// <summary>Gets or sets the x axis.</summary>
        public Length X { get; set; }

        /// <summary>Gets or sets the y axis.</summary>
        public Length Y { get; set; }

        /// <summary>Gets or sets the z axis.</summary>
        public Length Z { get; set; }

        /// <summary>Gets or sets the rotation about x.</summary>
        public Angle Rx { get; set; }

        /// <summary>Gets or sets the rotation about y.</summary>
        public Angle Ry { get; set; }

        /// <summary>Gets or sets the rotation about z.</summary>
        public Angle Rz { get; set; }
    }
}
