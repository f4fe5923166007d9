using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Represents a device that can be between two states (On/off is a convenient exemple)</summary>
    public interface IVacuumOnOffDevice : IServiceViewElement
    {
        /// <summary>Gets the state of the device</summary>
        IActualValue<VacuumOnOffDeviceState> State { get; }
    }
}
