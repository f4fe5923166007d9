using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Represents a sensor describing a device that can be between two states.</summary>
    public interface IVacuumOnOffSensor : IServiceViewElement
    {
        /// <summary>Gets the state of the device the sensor is describing.</summary>
        IActualValue<VacuumSensorOnOffState> State { get; }
    }
}
