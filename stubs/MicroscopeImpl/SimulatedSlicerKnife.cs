// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a slicer knife with three velocities for a move.
using Rendario.Applications.SAL.OptionalDevices;
using Rendario.Common.Quantities;
using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A slicer knife with three velocities for a move.
    /// </summary>
    public class SimulatedSlicerKnife : ISlicerKnifeAxis
    {
        /// <summary>
        /// Yields the velocities for a move: 0.1, 0.5 and 1 mm/s.
        /// </summary>
        public IEnumerable<Velocity> AvailableVelocitiesForMove
        {
            get
            {
                yield return new Velocity(0.0001);
                yield return new Velocity(0.0005);
                yield return new Velocity(0.001);
            }
        }

        // Members not simulated: they do nothing and return default values.
        void ISlicerKnifeAxis.MoveWithDesiredVelocity(Length position, Velocity velocity) { }
        event EventHandler<EventArgs<Length>> ISlicerAxis.PositionChanged { add { } remove { } }
        Length ISlicerAxis.Position { get => default; }
        event EventHandler<EventArgs<SlicerAxisState>> ISlicerAxis.StateChanged { add { } remove { } }
        SlicerAxisState ISlicerAxis.State { get => default; }
        Limits<Length> ISlicerAxis.PositionLimits { get => default; }
        void ISlicerAxis.Move(Length position) { }
        void ISlicerAxis.StartJogging(Velocity joggingVelocity) { }
        Limits<Velocity> ISlicerAxis.JoggingVelocityLimits { get => default; }
        void ISlicerAxis.Home() { }
        void ISlicerAxis.Stop() { }
    }
}
