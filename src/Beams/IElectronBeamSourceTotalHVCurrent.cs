using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Total HV current of the electron source, read-only.
    /// </summary>
    public interface IElectronBeamSourceTotalHVCurrent : IActualValue<Current>
    {
    }
}
