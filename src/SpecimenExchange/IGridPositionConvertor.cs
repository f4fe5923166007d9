using Rendario.Applications.SAL.Positioning;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Interface to get the stage position which correspond to a point on the grid holder
	/// </summary>
	public interface IGridPositionConvertor : IIsAvailable
	{
		/// <summary>
		/// Converts given stage position to the position along with tilt and rotation values on the
		/// current active grid holder
		/// </summary>
		/// <param name="initialGridPosition">positioon of the grid holder</param>
		/// <param name="coordinateSystem">position coordinate system for inputted grid position</param>
		/// <param name="targetTilt">tilt value of the target position</param>
		/// <param name="targetRotation">rotation value of the target position</param>
		[GetXYZInterfaceMethod(true, false)]
		Position ConvertGridPosition(Position initialGridPosition, PositioningCoordinateSystem coordinateSystem, Angle targetTilt = null, Angle targetRotation = null);
	}
}
