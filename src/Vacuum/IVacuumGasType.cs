using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Exposes available gas types and allows setting of the target gas type.
    /// </summary>
    public interface IVacuumGasType : IWritableTargetValue<VacuumGasType>
    {
        /// <summary>
        /// Gets a list of currently available gas types.
        /// </summary>
        [GetNonTargetObjectProperty]
        IList<VacuumGasType> AvailableStates { get; }

        /// <summary>
        /// Returns whether a gas type is allowed given the current state of the vacuum system.
        /// </summary>
        /// <param name="gasType">The DataTypes.Common.Vacuum gas type to be checked.</param>
        /// <returns>True if the gas type is allowed; False if the gas type is not allowed, <see cref="IVacuumGasType.AvailableStates"/></returns>
        bool IsStateAllowed(VacuumGasType gasType);
    }
}
