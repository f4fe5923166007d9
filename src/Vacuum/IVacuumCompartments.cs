using Rendario.Applications.SAL.SharedDataTypes;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets access to specific or all vacuum compartments available on the system.
    /// </summary>
    public interface IVacuumCompartments
    {
        /// <summary>
        /// Gets a specific compartment.
        /// To get the vacuum chamber just use <see cref="IVacuum.Chamber"/>.
        /// </summary>
        /// <typeparam name="T">Type of the compartment to get.</typeparam>
        /// <returns>Instance of the command compartment or null if available is false.</returns>
        [GetXYZInterfaceMethod(true, true)]
        T GetCompartment<T>() where T : IVacuumCompartment;

        /// <summary>
        /// Gets a list containing all available compartments.
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IList<IVacuumCompartment> Compartments { get; }
    }
}
