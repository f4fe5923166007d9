namespace Rendario.Applications.SAL.NavigationDevices
{
    using System;
    using Common.Quantities;
    using SharedDataTypes;

    /// <summary>
    /// Common navigation contract for a stage device; each device is identified by its Type.
    /// </summary>
    public interface INavigation
    {
        /// <summary>Gets the unique navigation device (e.g. bulk stage or compustage).</summary>
        [UniqueIdentifierOnServer]
        NavigationDevice Type { get; }

        /// <summary>Is true if the navigation is currently available</summary>
        bool IsAvailable { get; }

        /// <summary>
        /// Which axes are supported / controllable by this instrument
        /// </summary>
        StageAxisMask SupportedAxes { get; }

        /// <summary>Starts moving the specified navigation device to the position</summary>
        /// <param name="position">The desired target position in the given navigation position.</param>
        /// <param name="parameters">Additional navigation movement parameters</param>
        void Move(NavigationPosition position, NavigationStrategy parameters);

        /// <summary>Starts moving the specified navigation device relative to its current position</summary>
        /// <param name="offset">The offset to the current navigation position in the given navigation position.</param>
        /// <param name="parameters">Additional navigation movement parameters</param>
        void MoveByOffset(NavigationPosition offset, NavigationStrategy parameters);
        
        /// <summary>Gets the axis limits in which one can specify the navigation device position</summary>
        /// <param name="position">Navigation position for which to get the limits.</param>
        Limits<Position> GetLimitsForPosition(NavigationPosition position);

        /// <summary>
        /// Gets the navigation device position.
        /// </summary>
        /// <param name="system">Coordinate system of the requested position.</param>
        Position GetPosition(NavigationSystem system);

        /// <summary>Gets the actual axis limits. Unlike the physical or logical limits, these are the limits where the linking device control stops at..</summary>
        Limits<Position> GetActualLimits(PositioningCoordinateSystem coordinateSystem);

        /// <summary>Convert a position between to different navigation coordinate systems</summary>
        /// <param name="sourcePosition">The input position</param>
        /// <param name="targetSystem">The target coordinate system.</param>
        /// <returns>The corresponding position in the target coordinate system.</returns>
        Position ConvertCoordinate(NavigationPosition sourcePosition, NavigationSystem targetSystem);

        /// <summary>
        /// Gets a value indicating if the coordinate system is supported.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        /// <returns>True if the coordinate system is supported and can be used.</returns>
        bool IsCoordinateSystemAvailable(PositioningCoordinateSystem coordinateSystem);


        /// <summary> The event is triggered when the workflow scheduling is complete and the stage is moving</summary>
        event EventHandler Moved;

        /// <summary> The event is triggered when the move to the navigation target has completed </summary>
        event EventHandler MoveCompleted;
    }
}
