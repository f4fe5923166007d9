// Simulated stand-in for the microscope, which is a device and is not rebuilt here: the exterior exchange of a load lock, a holder loader.
using Rendario.Applications.SAL.SpecimenExchange;

namespace Rendario.Applications.SAL.Microscope
{
    /// <summary>
    /// The exterior exchange of a load lock, a holder loader.
    /// </summary>
    public class SimulatedExteriorExchangeLoader : IExternalExchangeHolderLoader
    {
        // Members not simulated: they do nothing and return default values.
        bool IIsAvailable.IsAvailable { get => default; }
        IExternalExchangeState IExternalExchangeHolderLoader.ExternalExchangeState { get => default; }
        IHolderOnArm IExternalExchangeHolderLoader.HolderOnArm { get => default; }
        IHolderOnStage IExternalExchangeHolderLoader.HolderOnStage { get => default; }
        IHolderInquiry IExternalExchangeHolderLoader.HolderInquiry { get => default; }
        IInitialize IExternalExchangeHolderLoader.Initialize { get => default; }
    }
}
