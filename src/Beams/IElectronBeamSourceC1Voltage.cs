using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// C1 voltage of the electron source, writable within its logical limits.
    /// </summary>
    public interface IElectronBeamSourceC1Voltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
