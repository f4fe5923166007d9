using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets vent / pump control on the compartment.
    /// </summary>
    public interface IVacuumControllableCompartment : IVacuumCompartmentWithPressure, IVacuumCompartment, IIsAvailable
    {
        /// <summary>
        /// Gets the compartment pump interface.
        /// </summary>
        IPump Pump { get; }

        /// <summary>
        /// Gets the compartment vent interface.
        /// </summary>
        IVent Vent { get; }
    }
}
