using System;
using System.Linq;
using System.Windows;
using Rendario.Applications.SAL.Remote;
using Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema;
using Rendario.Applications.SAL.RetractableDevices;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Applications.SAL.SpecimenExchange;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Positioning
{
	public interface IPositioning
	{
		/// <summary>
		/// Property with options related to positioning movements
		/// </summary>
		IPositioningOptions PositioningOptions { get; }

		/// <summary>
		/// Property to support the beam travel service
		/// </summary>
		IBeamTravel BeamTravel { get; }

		/// <summary>
		/// Property gives access to the sight positioning service
		/// </summary>
		ISightPositioning SightPositioning { get; }

		/// <summary>
		/// Stops any movement. No exceptions are thrown.
		/// </summary>
		/// <param name="isEmergencyStop">predefined behavior for bulk and/or manipulator</param>
		void StopMoving(bool isEmergencyStop);


		/// <summary>
		/// Performs a homing of the manipulator and bulk stage.
		/// A running movement with raw values (Move with rawvalues, Join, Eucentric)
		/// will be aborted and an exception will be thrown.
		/// </summary>
		void HomeAllAxes();


		/// <summary>
		/// Performs a homing of the axes provided by the parameter.
		/// A running movement with raw values (Move with rawvalues, Join, Eucentric)
		/// will be aborted and an exception will be thrown.
		/// </summary>
		/// <remarks>
		/// Only bulk stage supported currently
		/// </remarks>
		/// <param name="axesMask">axes to be homed as bit mask or null for all supported axes</param>
		void HomeAxes(StageAxisMask axesMask);

		/// <summary>
		/// Actual property value for information about the initial coordinate system for request
		/// </summary>
		bool IsHomed { get; }

		/// <summary>
		/// Moves the corresponding axes of the positioner devices to the supplied position in raw
		/// axis units (meter or radian).
		/// If rangeAdjustmentMode is not PositioningRangeAdjustmentMode.DiscardDeviceSpecificState
		/// the setting will be restored to the bulk to moveTo the content of positioningAxesMask.
		/// Eucentric, join will used internally.
		/// </summary>
		/// <param name="position">target values
		/// If non-raw axes are selected, movement via non raw value will be started
		/// and polled until the targetposition is reached or the targetreach time) is over </param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		/// <param name="rangeAdjustmentMode">range adjustment mode for the movement</param>
		/// <param name="precisionThreshold">If any value is not Null, a subsequent movement is only perform if the precisionThreshold is passed</param>
		/// <param name="settlingTimeUsageMode">settling time settings could be discarded</param>
		StageAxisMask MoveToRawPosition(Position position, PositioningMoveMode positioningMoveMode, PositioningRangeAdjustmentMode rangeAdjustmentMode, Position precisionThreshold, PositioningSettlingTimeUsageMode settlingTimeUsageMode);

		/// <summary>
		/// Moves the coordinates of the specified axes of the positioner devices to the supplied
		/// position in the supplied coordinate system.
		/// </summary>
		/// <param name="position">target values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		/// <param name="cs">Target coordinate system</param>
		void Move(Position position, PositioningMoveMode positioningMoveMode, PositioningCoordinateSystem cs);

		/// <summary>
		/// Move with specified beam. If stage linked to sample orientation is locked move will
		/// completed w/o moving.
		/// </summary>
		/// <param name="position">target values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		/// <param name="cs">Target coordinate system</param>
		void Move(BeamType beamType, Position position, PositioningMoveMode positioningMoveMode, PositioningCoordinateSystem cs);

		/// <summary>
		/// Move with specified beam, and allow for overriding stage orientation locking.
		/// </summary>
		/// <param name="moveSettings">Contains information and rules of how to perform a stage move</param>
		void Move(BeamType beamType, MoveSettings moveSettings);

		/// <summary>
		/// Moves the coordinates of the specified axes of the positioner devices to the supplied
		/// position in the supplied coordinate system. Chooses nearest axis direction rotation for rotation axis.
		/// </summary>
		/// <param name="navigationType">Specifies how the video shall be matched in </param>
		/// <param name="position">target values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		/// <param name="cs">Target coordinate system</param>
		void Move(StageNavigationViewType navigationType, Position position, PositioningMoveMode positioningMoveMode, PositioningCoordinateSystem cs);

		/// <summary>
		/// Moves the coordinates of the specified axes of the positioner devices to the supplied
		/// position in the supplied coordinate system with user provided rotation settings.
		/// </summary>
		/// <param name="detectorType">Specified which detector's view to move in</param>
		/// <param name="moveSettings">Contains information and rules of how to perform a stage move</param>
		void Move(StageNavigationViewType detectorType, MoveSettings moveSettings);

		/// <summary>
		/// Moves the stage based on a given position pf a point within the current displayed picture
		/// </summary>
		/// <param name="imageCoordinate">point with x,y coordinates of the microscope image in microscope image coordinates</param>
		void MoveWithinImage(Point imageCoordinate);

		/// <summary>
		/// Moves the stage based on a given position pf a point within the image of a specified
		/// beam device.
		/// </summary>
		/// <param name="beamType">beam type for the imageType</param>
		/// <param name="imageCoordinate">This parameter is an adorned image pixel coordinate of the microscope image</param>
		void MoveWithinImage(BeamType beamType, Point imageCoordinate);

		/// <summary>
		/// Method available only in compustage mode. Rotates the stage around loaded rotation center
		/// for the angle specified. Optionally a beam can be specified.
		/// </summary>
		/// <param name="rotationAngle">values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		void RotateCompucentric(Angle rotationAngle, PositioningMoveMode positioningMoveMode);

		/// <summary>
		/// Method available only in compustage mode. Rotates the stage around loaded rotation center
		/// for the angle specified. Optionally a beam can be specified.
		/// </summary>
		/// <param name="rotationAngle">values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		/// <param name="beamType">Select the imagetype for the IBeam, EBeam selections</param>
		void RotateCompucentric(Angle rotationAngle, PositioningMoveMode positioningMoveMode, BeamType beamType);

		/// <summary>
		/// Method available only in compustage mode. Rotates the stage around loaded rotation center
		/// for the angle specified. Optionally a beam can be specified.
		/// </summary>
		/// <param name="rotationAngle">values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		/// <param name="viewType">Select the view type for ion beam, SEM, or ICE combination</param>
		void RotateCompucentric(Angle rotationAngle, PositioningMoveMode positioningMoveMode, StageNavigationViewType viewType);

		/// <summary>
		/// Method available only in compustage mode. Tilts the stage around loaded tilt center for
		/// the angle specified. Optionally a beam can be specified.
		/// </summary>
		/// <param name="tiltAngle">values</param>
		/// <param name="positioningMoveMode">movement mode for the axes</param>
		void TiltEucentric(Angle tiltAngle, PositioningMoveMode positioningMoveMode);

		/// <summary>
		/// Query precission before a move will started. Samples orientation checked if target
		/// coordinate system is not stage.
		/// </summary>
		/// <param name="requestedPosition">Target position</param>
		/// <param name="coordinateSystem">Coordinate system for target position</param>
		/// <param name="precisionThreshold">values</param>
		/// <param name="currentPosition">values</param>
		/// <returns>true if stage is on precission</returns>
		bool IsCurrentPositionInPrecisionRange(Position requestedPosition, PositioningCoordinateSystem coordinateSystem, Position precisionThreshold, out Position currentPosition);

		/// <summary>
		/// This takes no BeamType, unlike most members here, so the caller cannot direct the reset
		/// at one beam through this call. The no-exception promise documented for StopMoving does
		/// not cover this method.
		/// </summary>
		void ResetBeamShift(bool compensate);

		/// <summary>
		/// Event is sent if a move is completed
		/// </summary>
		event EventHandler StageMoveCompleted;

		/// <summary>
		/// Event is sent if a move is completed and offers the moved position in args
		/// </summary>
		event EventHandler<EventArgs<Position>> StageMoved;

		/// <summary>
		/// Gets or sets current decoupled beam used for positioning calculations.
		/// </summary>
		BeamType PositioningBeam { get; set; }

		/// <summary>
		/// Allows requesting position with respect to either e-beam or i-beam raw axis. Note that
		/// if the coordinate system changes as a result of position change, a
		/// CoordinateSystemChanged event will be sent. Use this method to decide if the supplied
		/// coordinate system is supported. To get current positions, it is suggested that the
		/// GetPosition methods be used.
		/// </summary>
		/// <param name="cs">values</param>
		/// <returns>values</returns>
		bool IsCoordinateSystemSupported(PositioningCoordinateSystem cs);

		/// <param name="cs">cs - The coordinate system in which retrieve the positions.</param>
		/// <returns>position - the array of current positions in the coordinate system specified.</returns>
		Position GetPosition(PositioningCoordinateSystem cs);

		/// <summary>
		/// This parameter is the raw positions of all axis, along with the stage offset if the
		/// stage is loaded.
		/// </summary>
		Position RawPosition { get; }

		/// <summary>
		/// Retrieves the position of the stage and there is need to return (not in interfaces
		/// reference) the value in specific beam device coordinate system
		/// </summary>
		/// <param name="beamtype">beam for the round calculation into the required coordinate</param>
		/// <param name="cs">cs - The output coordinate system</param>
		/// <returns>position - the array of current positions in the coordinate system specified.</returns>
		Position GetPositionForSpecifiedBeam(BeamType beamtype, PositioningCoordinateSystem cs);

		/// <summary>
		/// Converts coordinates from the specified coordinate system (systemConverterFrom) to a
		/// specified system (systemConverterTo). This converter is used based on passing in FROM
		/// and TO coordinate systems, using logic combinations of the selected FROM and TO and the
		/// supplied position to return a converted position. E beam selection applies if FROM and
		/// TO stage is selected, @E coordinate (angle) based on the beam angle given back. The same
		/// the case for IBeam selection.
		/// </summary>
		/// <param name="beam">EBeam, IBeam parameter to specify the selecte coordinate angle</param>
		/// <param name="systemCoordinate">given value type</param>
		/// <param name="positionToConvert">given XYZ value</param>
		/// <returns>position in the requested coordinate system</returns>
		[Obsolete]
		Position ConvertCoordinate(BeamType beam, CoordinateSystemType systemCoordinate, Position positionToConvert);

		/// <summary>
		/// Converts the coordinates for a specific beam to the position in the selecte coordinate system
		/// </summary>
		/// <param name="beam">EBeam, IBeam parameter to specify the selecte coordinate angle</param>
		/// <param name="toCoordinate">the conversion will result into this coordinate system</param>
		/// <param name="positionToConvert">given XYZ value</param>
		/// <returns>position in the requested coordinate system</returns>
		Position ConvertCoordinate(BeamType beam, PositioningCoordinateSystem toCoordinate, Position positionToConvert);

		/// <summary>
		/// Converts coordinates from the specified fromCoordinate system to positionToConvert's
		/// coordinate system. This converter is used based on passing in FROM and TO coordinate
		/// systems, using logic combinations of the selected FROM and TO and the supplied position
		/// to return a converted position. E beam selection applies if FROM and TO stage is
		/// selected, the EBeam angle is applied. The same the case for IBeam selection.
		/// </summary>
		/// <param name="beam">Beam Type, EBeam and IBeam are the only supported types.</param>
		/// <param name="fromCoordinate">Coordinate system to convert from.</param>
		/// <param name="toCoordinate">Coordinate system to convert to.</param>
		/// <param name="positionToConvert">Position to convert.</param>
		/// <returns>position in the requested coordinate system</returns>
		Position ConvertCoordinate(BeamType beam, PositioningCoordinateSystem fromCoordinate, PositioningCoordinateSystem toCoordinate, Position positionToConvert);

		/// <summary>
		/// Actual value that represents the current flowing through the stage
		/// </summary>
		[GetNonTargetObjectProperty]
		Current StageCurrent { get; }

		/// <summary>
		/// Gets the service that controls the flipping capabilities of the stage, or null if not supported.
		/// </summary>
		IFlipStagePositioning FlipStagePositioning { get; }

		/// <summary>
		/// If available an interface to use the Compustage axis for positioning purpose, otherwise null
		/// </summary>
		ICompustagePositioning CompustagePositioning { get; }

		/// <summary>
		/// Gets the raw stage position limits.
		/// </summary>
		Limits<Position> RawStagePositionLimits { get; }

		/// <summary>
		/// Returns coordinate system specific limits for the specified position.
		/// </summary>
		Limits<Position> GetLimitsForPosition(Position position, PositioningCoordinateSystem coordinateSystem);

		/// <summary>
		/// If device is available, provides alignment to the sample orientation with respect to the
		/// beam.
		/// </summary>
		INotchOrientationReference NotchOrientationReference { get; }


		/// <summary>
		/// Gets the orientation of the stage in the standard coordinate system, an angle around the
		/// z-axis. The value is NULL if the stage orientation cannot be determined at this time.
		/// </summary>
		[GetNonTargetObjectProperty]
		Angle SampleOrientation { get; }

		/// <summary>
		/// If available it returns the helper class to perform necessary actions to move a stage by
		/// a supplied distance along sample plane
		/// </summary>
		IPartialWafer2 PartialWafer { get; }

		/// <summary>
		/// The attribute names no replacement. PartialWafer, of type IPartialWafer2, is the member
		/// documented for moving the stage by a distance along the sample plane, so new callers
		/// should use it.
		/// </summary>
		[Obsolete]
		IQuarterWafer QuarterWafer { get; }

		/// <summary>
		/// Gives access to the type and the available tool holder IDs
		/// </summary>
		IToolHolderID Holders { get; }

		/// <summary>
		/// This takes only a beam type, with no PositioningMoveMode and no coordinate system. The
		/// move mode therefore cannot be chosen here as it can for Move, RotateCompucentric and
		/// TiltEucentric.
		/// </summary>
		void GoToCoincidenceFromEucentric(BeamType beamType);

		/// <summary>
		/// Indicates whether bulk stage navigation is available
		/// </summary>
		bool IsBulkStageNavigationAvailable { get; }
	}
}
