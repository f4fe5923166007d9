using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Filament current of the electron source, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSourceFilamentCurrent : IWritableTargetValue<Current>, ILogicalLimits<Current>
    {
    }
}
