using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Represents a vacuum valve.</summary>
    public interface IVacuumValve : IValve, IServiceViewElement
    {
        /// <summary>Gets current valve state.</summary>
        IActualValue<VacuumValveState> State { get; }
    }
}
