using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// C2 lens voltage of the ion source, writable within its logical limits.
    /// </summary>
    public interface ILensC2Voltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
