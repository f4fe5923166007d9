/*
 * Describes a quarter wafer: its type, quarter-circle geometry and specimen offsets in X, Y and Z.
 * It is marked obsolete, and an event reports wafer type changes.
 */
using System;
using System.Xml.Serialization;
using Rendario.AppliedMath.Shape;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Use ISight.CurrentSightChanged instead! This interface is unused.
    /// </summary>
    [Obsolete()]
    public interface IQuarterWafer : IIsAvailable
    {
        event System.EventHandler<EventArgs<WaferType>> WaferTypeChanged;
        WaferType WaferType { get; }

        [GetNonTargetObjectProperty]
        QuarterCircleGeometry QuarterWaferGeometry { get; }
        [GetNonTargetObjectProperty]
        Length QuarterWaferSpecimenOffsetX { get; }
        [GetNonTargetObjectProperty]
        Length QuarterWaferSpecimenOffsetY { get; }
        /// <summary>
        /// Offsets are given along each axis separately, as Length values.
        /// </summary>
        [GetNonTargetObjectProperty]
        Length QuarterWaferSpecimenOffsetZ { get; }
    }
}
