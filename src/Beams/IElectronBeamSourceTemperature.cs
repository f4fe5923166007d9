using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Temperature of the electron source, read-only.
    /// </summary>
    public interface IElectronBeamSourceTemperature : IActualValue<Temperature>
    {
    }
}
