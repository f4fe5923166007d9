using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// HV current of the electron source, read-only.
    /// </summary>
    public interface IElectronBeamSourceHvCurrent : IActualValue<Current>
    {
    }
}
