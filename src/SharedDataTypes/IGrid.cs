using Rendario.Applications.SAL.Positioning;
using Rendario.Common.Quantities;


namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Grid provides acces to the current grid data.
	/// </summary>
	public interface IGrid
	{
		/// <summary>
		/// Unique grid ID.
		/// </summary>
		[UniqueIdentifierOnServer]
		string Id { get; }

		/// <summary>
		/// Reference coordinate system of the requested position as defined by
		/// GridPositionCoordinateSystem.
		/// </summary>
		PositioningCoordinateSystem CoordinateSystem { get; }

		/// <summary>
		/// Position of the currently selected region.
		/// </summary>
		Position Position { get; }

		/// <summary>
		/// Returns the relative angle to the current holder plane.
		/// relative position angle to holder plane gives the information of the grid inclination.
		/// </summary>
		[GetNonTargetObjectProperty]
		Angle RelativePositionAngleToHolderPlane { get; }
	}
}
