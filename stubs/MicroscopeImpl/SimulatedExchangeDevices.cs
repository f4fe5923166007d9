// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the exchange devices of the specimen exchange.
using Rendario.Applications.SAL.SpecimenExchange;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The exchange devices of the specimen exchange.
    /// </summary>
    public class SimulatedExchangeDevices : IExchangeDevices
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SimulatedExchangeDevices(params IExchangeDevice[] devices)
        {
            Devices = new List<IExchangeDevice>(devices);
        }

        /// <summary>
        /// Gets the exchange devices.
        /// </summary>
        public IList<IExchangeDevice> Devices { get; }

        /// <summary>
        /// Gets the first exchange device of the given kind; default if there is none.
        /// </summary>
        public T GetExchangeDevice<T>() where T : IExchangeDevice => Devices.OfType<T>().FirstOrDefault();
    }
}
