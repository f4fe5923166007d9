// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the interior exchange of a load lock, a holder loader.
using Rendario.Applications.SAL.SpecimenExchange;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The interior exchange of a load lock, a holder loader.
    /// </summary>
    public class SimulatedInteriorExchangeLoader : IInternalExchangeHolderLoader
    {
        // Members not simulated: they do nothing and return default values.
        bool IIsAvailable.IsAvailable { get => default; }
        IInitialize IInternalExchangeHolderLoader.Initialize { get => default; }
    }
}
