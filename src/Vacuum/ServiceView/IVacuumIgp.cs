using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Represents an Ion Gauge Pump device (present on some systems.)</summary>
    public interface IVacuumIgp : IVacuumPump, IServiceViewElement
    {
        /// <summary>Gets the current pressure value measurement.</summary>
        IActualValue<Pressure> Pressure { get; }
    }
}
