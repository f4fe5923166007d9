using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Used to get information about the vacuum chamber, and to control normal use operations available for the
    /// specimen  chamber, such as the pump, vent and plasma cleaning operations.
    /// </summary>
    public interface IChamber
    {
        /// <summary>
        /// Gets the timestamped aggregate chamber state.
        /// </summary>
        VacuumState ChamberState { get; }

        /// <summary>
        /// Use to get the specimen plasma cleaning interface.
        /// </summary>
        IPlasmaCleaning PlasmaCleaning { get; }

        /// <summary>
        /// Use to configure and to get the specimen plasma cleaner interface.
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = true)]
        IPlasmaCleaner PlasmaCleaner { get; }

        /// <summary>
        /// Use to get the specimen chamber pump interface.
        /// </summary>
        IPump Pump { get; }

        /// <summary>
        /// Use to get the specimen chamber vent interface.
        /// </summary>
        IVent Vent { get; }

        /// <summary>
        /// Gets the vacuum mode interface.
        /// </summary>
        IVacuumMode VacuumMode { get; }

        /// <summary>
        /// Gets the low vacuum gas type interface.
        /// </summary>
        IVacuumGasType LowVacuumGasType { get; }

        /// <summary>
        /// Gets the ESEM gas type interface.
        /// </summary>
        IVacuumGasType EsemGasType { get; }
    }
}
