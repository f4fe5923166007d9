using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;


namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Operations specific to a manipulator
	/// </summary>
	public interface IManipulator : IRetractableDevice
	{
		/// <summary>
		/// Manipulator yaw angle
		/// </summary>
		[GetNonTargetObjectProperty]
		Angle Yaw { get; }

		/// <summary>
		/// Manipulator pitch angle
		/// </summary>
		[GetNonTargetObjectProperty]
		Angle Pitch { get; }

		/// <summary>
		/// Manipulator roll angle
		/// </summary>
		[GetNonTargetObjectProperty]
		Angle Roll { get; }

		/// <summary>
		/// Moves manipulator to the supplied position in the manipulator coordinate system.
		/// ManipulatorCoordinateSystem.Raw is only supported for backward compatibility and shadow
		/// specimen. A new view will open overwriting all current displayed views.
		/// </summary>
		void Move(Position pos, ManipulatorCoordinateSystem coordinateSystem, PositioningMoveMode positioningMoveMode);

		/// <summary>
		/// Returns the position of the manipulator in the specified coordinate system.
		/// ManipulatorCoordinateSystem.Raw is only supported for backward compatibility and shadow
		/// specimen.
		/// </summary>
		Position GetPosition(ManipulatorCoordinateSystem coordinateSystem);

		/// <summary>
		/// Saves the current manipulator position as the given align position
		/// </summary>
		/// <param name="alignPosition">Manipulator position to save.</param>
		void SaveAlignPosition(ManipulatorAlignPosition alignPosition);

		/// <summary>
		/// Returns all the Manipulator stored position
		/// </summary>
		IDictionary<ManipulatorStoredPositions, Position> GetPositions();

		/// <summary>
		/// Rotates the RetractableDevice compucentric on the stage. The following chain is used
		/// for rotation the RetractableDevice to the stage (the last listed element is the first
		/// coordinate system to try). Dependent on the configuration of the system, it is possible
		/// that the requested action cannot be executed (exception will be thrown).
		/// raw axis -> ebeam -> ibeam -> stage.
		/// </summary>
		void RotateCompucentric(Angle rotationAngle, PositioningMoveMode positioningMoveMode);

		/// <summary>
		/// Inserts the manipulator into the vacuum chamber to the specified position in the
		/// coordinate system.The valid position ranges for the manipulator are: x: 0 - 260 um (beam
		/// coordinate system) y: -145 - 145 um (beam coordinate system) z:0 - 299 nm (manipulator
		/// coordinate system)
		/// </summary>
		void Insert(Position position, ManipulatorCoordinateSystem coordinateSystem);


		/// <summary>
		/// Provides manipulator overlay interface
		/// </summary>
		IManipulatorOverlayEnabled ManipulatorOverlayEnabled { get; }
	}
}
