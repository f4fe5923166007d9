using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets information about any kind of vacuum compartment, including the vacuum chamber.
    /// </summary>
    public interface IVacuumCompartment : IIsAvailable
    {
        /// <summary>
        /// Gets the compartment type.
        /// </summary>
        [UniqueIdentifierOnServer]
        VacuumCompartmentType Type { get; }

        /// <summary>
        /// Gets the compartment name.
        /// </summary>
        [UniqueIdentifierOnServer]
        string Name { get; }

        /// <summary>
        /// Gets the compartment state.
        /// </summary>
        IVacuumCompartmentState State { get; }
    }
}
