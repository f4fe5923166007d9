using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Represents a pressure gauge, i.e. a device used at pressure measurements.</summary>
    public interface IVacuumPressureGauge : IVacuumGauge, IServiceViewElement
    {
        /// <summary>Gets the state of the vacuum pressure gauge.</summary>
        IActualValue<VacuumGaugeState> State { get; }

        /// <summary>Gets the current airline pressure service view value.</summary>
        IActualValue<Pressure> Pressure { get; }
    }
}
