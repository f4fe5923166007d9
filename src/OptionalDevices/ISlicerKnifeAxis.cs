/*
 * The knife axis adds moves at a chosen velocity, and it lists the velocities offered for such
 * moves as a separate property.
 */
using System.Collections.Generic;
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.OptionalDevices
{
    public interface ISlicerKnifeAxis : ISlicerAxis
    {
        void MoveWithDesiredVelocity(Length position, Velocity velocity);

        [GetNonTargetObjectProperty]
        IEnumerable<Velocity> AvailableVelocitiesForMove { get; }
    }
}
