/*
 * Describes a partial wafer: its type, its partial-circle geometry and the specimen offsets in X,
 * Y and Z. IPartialWafer is marked obsolete. IPartialWafer2 carries the same members but types the
 * wafer with SiliconWaferType and marks WaferType with GetNonTargetObjectProperty. Both report
 * availability and raise an event when the wafer type changes.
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
    public interface IPartialWafer : IIsAvailable
    {
        /// <summary>
        /// Raised with the new WaferType; the WaferType property below holds the current one.
        /// </summary>
        event System.EventHandler<EventArgs<WaferType>> WaferTypeChanged;
        WaferType WaferType { get; }

        [GetNonTargetObjectProperty]
        PartialCircleGeometry PartialWaferGeometry { get; }
        [GetNonTargetObjectProperty]
        Length PartialWaferSpecimenOffsetX { get; }
        [GetNonTargetObjectProperty]
        Length PartialWaferSpecimenOffsetY { get; }
        [GetNonTargetObjectProperty]
        Length PartialWaferSpecimenOffsetZ { get; }
    }

    /// <summary>
    /// The form with the same members that is still in use; it differs only in wafer type and
    /// attribute.
    /// </summary>
    public interface IPartialWafer2 : IIsAvailable
    {
        event System.EventHandler<EventArgs<SiliconWaferType>> WaferTypeChanged;
        [GetNonTargetObjectProperty]
        SiliconWaferType WaferType { get; }

        [GetNonTargetObjectProperty]
        PartialCircleGeometry PartialWaferGeometry { get; }
        [GetNonTargetObjectProperty]
        Length PartialWaferSpecimenOffsetX { get; }
        [GetNonTargetObjectProperty]
        Length PartialWaferSpecimenOffsetY { get; }
        [GetNonTargetObjectProperty]
        Length PartialWaferSpecimenOffsetZ { get; }
    }
}
