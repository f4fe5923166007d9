using Rendario.Common.Quantities;
namespace Rendario.Applications.SAL.SharedDataTypes
{
    /// <summary>
    /// Representation of a stage grid used in <see cref="IPositioning"/>.
    /// </summary>
    public class Grid : IGrid
    {
        /// <summary>
        /// Gets the grid ID.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Gets the coordinate system of the grid.
        /// </summary>
        public PositioningCoordinateSystem CoordinateSystem { get; }

        /// <summary>
        /// Gets the the position of the grid.
        /// </summary>
        public Position Position { get; }

        /// <summary>
        /// Gets the angle of grid relative to to stage.
        /// </summary>
        public Angle RelativePositionAngleToHolderPlane { get;  }

        /// <summary>
        /// Creates and instance of <see cref="Grid"/>.
        /// </summary>
        public Grid(string id, Position position, PositioningCoordinateSystem coordinateSystem,
            Angle relativePositionAngleToHolderPlane)
        {
            Id = id;
            Position = position;
            CoordinateSystem = coordinateSystem;
            RelativePositionAngleToHolderPlane = relativePositionAngleToHolderPlane;
        }
    }
}
