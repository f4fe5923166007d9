using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Sets and gets the gas used when pumping or venting.
    /// </summary>
    internal interface IVacuumPurgeGasType : IWritableTargetValue<VacuumPurgeGasType>
    {
        /// <summary>
        /// Gets list of available gases.
        /// </summary>
        IVacuumPurgeGasTypes AvailableStates { get;}

        /// <summary>
        /// Gets availability of a specific state.
        /// </summary>
        /// <param name="gasType">State to verify.</param>
        /// <returns></returns>
        bool this[VacuumPurgeGasType gasType] { get;}
    }

    /// <summary>
    /// List of gas types for pumping and venting.
    /// </summary>
    internal interface IVacuumPurgeGasTypes : System.Collections.IEnumerable
    {
        /// <summary>
        /// Returns a gas type at a specific index.
        /// </summary>
        /// <param name="index">Index of the gas type to get.</param>
        /// <returns>Gas type that exists at the given index.</returns>
        VacuumPurgeGasType this[int index] { get; }

        /// <summary>
        /// Returns a gas type with a specific name.
        /// </summary>
        /// <param name="name">Name of the gas type to get.</param>
        /// <returns>Gas type that exists at the given index.</returns>
        VacuumPurgeGasType this[string name] { get; }

        /// <summary>
        /// Gets availability of a specific state.
        /// </summary>
        /// <param name="state">State to verify.</param>
        /// <returns>True if the state is available, otherwise false.</returns>
        bool this[VacuumPurgeGasType state] { get; }

        /// <summary>
        /// Gets the number of gas types in the list.
        /// </summary>
        int Count { get; }
    }
}
