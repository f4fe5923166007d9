// Simulated stand-in for the microscope, which is a device and is not rebuilt here: a load lock with its exterior and interior exchange loaders.
using Rendario.Applications.SAL.SpecimenExchange;
using System;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// A load lock with its exterior and interior exchange loaders.
    /// </summary>
    public class SimulatedLoadLock : ILoadLockExchangeDevice
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedLoadLock(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets the name of the load lock.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the exterior exchange: a holder loader.
        /// </summary>
        public IExteriorExchange ExteriorExchange { get; } = new SimulatedExteriorExchangeLoader();

        /// <summary>
        /// Gets the interior exchange: a holder loader.
        /// </summary>
        public IInteriorExchange InteriorExchange { get; } = new SimulatedInteriorExchangeLoader();

        // Members not simulated: they do nothing and return default values.
        bool IIsAvailable.IsAvailable { get => default; }
        ExchangeDeviceState IExchangeDevice.State { get => default; }
        IHint IHintable.Hint { get => default; }
        ILoadLockLoad ILoadLockExchangeDevice.Load { get => default; }
        ILoadLockUnload ILoadLockExchangeDevice.Unload { get => default; }
        ILoadLockRecovery ILoadLockExchangeDevice.Recovery { get => default; }
        ILoadLockAutomatedMode ILoadLockExchangeDevice.AutomatedMode { get => default; }
        ILoadLockChamberDocked ILoadLockExchangeDevice.ChamberDocked { get => default; }
        ISense ILoadLockExchangeDevice.Sense { get => default; }
        SdbLoadLockState ILoadLockExchangeDevice.StateAsEnum { get => default; }
        event EventHandler<EventArgs<SdbLoadLockState>> ILoadLockExchangeDevice.LoadLockStateChanged { add { } remove { } }
    }
}
