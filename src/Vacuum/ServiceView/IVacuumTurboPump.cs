using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>Represents a turbo pump.</summary>
    public interface IVacuumTurboPump : IVacuumPump, IServiceViewElement
    {
        /// <summary>Current turbo pump state</summary>
        IActualValue<VacuumTurboPumpState> State { get; }

        /// <summary>Current turbo pump speed</summary>
        IActualValue<int> SpeedPercentage { get; }

        /// <summary>Current turbo pump state of standby</summary>
        IActualValue<bool> StandByMode { get; }

        /// <summary>Current turbo pump fan state</summary>
        IActualValue<bool> FanIsOn { get; }

        /// <summary>Current turbo pump speedReady state</summary>
        IActualValue<bool> SpeedReady { get; }
    }
}
