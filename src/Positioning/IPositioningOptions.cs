using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Positioning
{
	/// <summary>
	/// Interface to provide different choises available concerning positioning
	/// </summary>
	public interface IPositioningOptions
	{
		/// <summary>
		/// <para>Z Position is linked to free working distance property.</para>
		/// <para>Gets if relinkZPosToFreeWorkingDistanceRecommended flag is true and linked the corresponding phase space to freeWorkingDistance. Otherwise returns false.</para>
		/// </summary>
		bool IsZPosLinkedToFreeWorkingDistance { get; }

		/// <summary>
		/// Gets if Z Position and/or tilt was changed which requires to relink Z Position to freeWorkingDistance.
		/// </summary>
		bool IsRelinkZPosToFreeWorkingDistanceRecommended { get; }

		/// <summary>
		/// Links Zposition to Freeworking distance
		/// </summary>
		/// <remarks>
		/// <para>The Z position is determined as a function of the free working distance property (projected to the vertical axis).</para>
		/// <para>Default: off</para>
		/// <para>Z Position auto-follows FWD stops after manual changes in Z</para>
		/// </remarks>
		void LinkZPosToFreeWorkingDistance();

		/// <summary>
		/// Counterpart of LinkZPosToFreeWorkingDistance. Linking is off by default and also stops
		/// by itself after a manual Z change, so this call is only needed to end the link
		/// explicitly. IsRelinkZPosToFreeWorkingDistanceRecommended reports when a relink is
		/// advised after Z or tilt changes, and IsZPosLinkedToFreeWorkingDistance reads false once
		/// unlinked.
		/// </summary>
		void UnlinkZPosToFreeWorkingDistance();

		/// <summary>Shows notification in case of touch alarm</summary>
		/// <remarks>
		/// <para>In case of a tilted stage, the setting does not apply to a manipulator.</para>
		/// <para>Default: false</para>
		/// </remarks>
		IStageIsInTouchAlarm StageIsInTouchAlarm { get; }

		/// <summary>
		/// Stage - X Rotation Center Offset
		/// </summary>
		/// <remarks>
		/// The X Rotation Center Offset, or origin, of the rotation center is the Stage X position
		/// where the tilt and rotation axis cross and where the X displacement becomes zero
		/// (ideally) during a tilt (tilt up/down) or a rotation.
		/// </remarks>
		IStageCenterX StageCenterX { get; }

		/// <summary>
		/// Stage - Y Rotation Center Offset
		/// </summary>
		/// <remarks>
		/// The Y Rotation Center Offset, or origin, of the rotation center is the Stage Y position
		/// where the tilt and rotation axis cross and where the Y displacement becomes zero
		/// (ideally) during a tilt (tilt up/down) or a rotation.
		/// </remarks>
		IStageCenterY StageCenterY { get; }

		/// <summary>
		/// In case of a shift exceeding the shift limit, the beam shift is automatically reset to
		/// zero (on, off)
		/// </summary>
		IAutoZeroBeamShift AutoZeroBeamShift { get; }

		/// <summary>
		/// Move with beam shift (on, off)
		/// </summary>
		/// <remarks>
		/// Target base for stage moves and rotary driven tilt moves. See Beamtravel
		/// </remarks>
		IMoveWithBeamShift MoveWithBeamShift { get; }

		/// <summary>
		/// Safe stage moves (on, off)
		/// </summary>
		/// <remarks>
		/// Use the safe stage move option to prevent manual stage moves over a set limit.
		/// </remarks>
		ISafeStageMoves SafeStageMoves { get; }

		/// <summary>
		/// Locked axes (stage, compustage, manipulator)
		/// </summary>
		ILockedAxes LockedAxes { get; }

		/// <summary>
		/// Unavailable axes (stage, compustage, manipulator, rotation motor, tilt motor)
		/// </summary>
		IUnavailableAxes UnavailableAxes { get; }

		/// <summary>
		/// Not homed axes (stage, compustage, manipulator)
		/// </summary>
		INotHomedAxes NotHomedAxes { get; }

		/// <summary>
		/// Readable axes (stage, compustage, manipulator)
		/// </summary>
		IReadableAxes ReadableAxes { get; }

		/// <summary>
		/// Writable axes (stage, compustage, manipulator)
		/// </summary>
		IWritableAxes WritableAxes { get; }

		/// <summary>
		/// Enable, disable current tilt map (on, off)
		/// </summary>
		/// <remarks>
		/// If you disable/enable map, all parameters from the current map are frozen, that is, no
		/// longer dependent on other system properties.
		/// </remarks>
		ITiltMapEnabled TiltMapEnabled { get; }

		/// <summary>
		/// Enable, disable z-tilt safety map (on, off)
		/// </summary>
		/// <remarks>
		/// If you disable/enable map, all parameters from the current map are frozen, that is, no
		/// longer dependent on other system properties.
		/// </remarks>
		IZTiltSafetyMapEnabled ZTiltSafetyMapEnabled { get; }

		/// <summary>
		/// Type and state of bulk stage restriction limits
		/// </summary>
		/// <remarks>
		/// The stage restriction feature is used to ensure that those stage parameter(s), which
		/// correspond to the monitored axis, stay between the defined limits set by the user
		/// (either in the wafer or normal mode limits). This is so that unintended stage movement
		/// does not cause the stage or other system components to venture outside of the defined
		/// limits. Such uncontrolled movement could cause damage to the stage and other components.
		/// </remarks>
		IStageRestrictionLimits StageRestrictionLimits { get; }

		/// <summary>
		/// Current touch alarm state
		/// </summary>
		/// <remarks>
		/// The type of input movement defines which device should resolve the touch alarm. Only the
		/// specified device checks the current state; therefore, other joystick devices might not
		/// be able to acknowledge a detected touch alarm. - no touch alarm - alarm was caused by a
		/// bulk stage movement - alarm was caused by a manipulator movement - alarm was caused by an
		/// MGIS movement - alarm was caused by a GIS movement - alarm was caused by a BIPS movement
		/// Use touchAlarmState == TouchAlarmState.NoTouchAlarm to check that no touch alarm exists.
		/// </remarks>
		ITouchAlarmState TouchAlarmState { get; }

		/// <summary>
		/// Stage recording
		/// </summary>
		/// <remarks>
		/// Provides a diagnosis interface for stage recording.
		/// </remarks>
		IStageRecording StageRecording { get; }

		/// <summary>
		/// Refresh current tilt map
		/// </summary>
		/// <remarks>
		/// Clears the current differential tilt values to enable the sample tilt pivot to be moved
		/// in the Z direction. This method will fail if the current tilt values are not sufficient
		/// for clearing, such as when a corrective tilt is needed. Use the canRefreshTiltMap() to
		/// determine if the current tilt values can be cleared successfully.
		/// </remarks>
		void RefreshTiltMap();

		/// <summary>
		/// Determine if current tiltmap can refresh
		/// </summary>
		/// <remarks>
		/// Determines if current differential tilt values can be cleared to allow the sample tilt
		/// pivot. In general, you can aware that certain conditions when RefreshTiltmap method is
		/// inhibited. e.g. tilt below limit tilt temporary tilt applied but not in Ztilt mode
		/// </remarks>
		bool CanRefreshTiltMap();

		/// <summary>
		/// Acknowledge a system state touch alarm
		/// </summary>
		/// <remarks>
		/// Checks that a touch alarm exists and that the caller can acknowledge it. If the touch
		/// alarm exists, this method sends the acknowledge request to the device that caused the
		/// touch alarm and returns.
		/// </remarks>
		void AcknowledgeTouchAlarm();
	}

}
