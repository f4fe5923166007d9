using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IElectronBeamSourceC1Voltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
