/*
 * A slicer axis moves to an absolute length, jogs at a velocity, homes and stops. It exposes
 * limits for position and jogging velocity and raises events when its position or state changes.
 */
namespace Rendario.Applications.SAL.OptionalDevices
{
    using System;
    using Rendario.Common.Quantities;
    using SharedDataTypes;

    public interface ISlicerAxis
    {
        event EventHandler<EventArgs<Length>> PositionChanged;

        [GetNonTargetObjectProperty]
        Length Position { get; }

        event EventHandler<EventArgs<SlicerAxisState>> StateChanged;

        SlicerAxisState State { get; }

        Limits<Length> PositionLimits { get; }

        void Move(Length position);

        void StartJogging(Velocity joggingVelocity);

        Limits<Velocity> JoggingVelocityLimits { get; }

        void Home();

        void Stop();
    }
}
