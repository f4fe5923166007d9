using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Allows to configure different types of pumps.</summary>
    public interface IVacuumPump : IServiceViewElement
    {
        /// <summary>Gets whether the pump is on.</summary>
        IActualValue<bool> IsOn { get; }
    }
}
