using Rendario.Applications.SAL.Vacuum.ServiceView;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// A vacuum system.
    /// </summary>
    public interface IVacuum
    {
        /// <summary>
        /// Gets the chamber which is part of this vacuum system.
        /// </summary>
        IChamber Chamber { get; }

        /// <summary>
        /// Gets the vacuum pressure interface.
        /// </summary>
        IVacuumPressure VacuumPressure { get; }

        /// <summary>
        /// Gets vacuum compartments interface.
        /// </summary>
        IVacuumCompartments Compartments { get; }

        /// <summary>
        /// Gets the vacuum service view interface.
        /// </summary>
        IServiceView ServiceView { get; }
    }
}
