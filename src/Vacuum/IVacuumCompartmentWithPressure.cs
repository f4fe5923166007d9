using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets information about a compartment that has pressure information available.
    /// </summary>
    public interface IVacuumCompartmentWithPressure : IVacuumCompartment, IIsAvailable
    {
        /// <summary>
        /// Gets the compartment pressure and its state interface.
        /// </summary>
        IVacuumCompartmentPressure Pressure { get; }
    }
}
