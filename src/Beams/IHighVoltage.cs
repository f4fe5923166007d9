using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// High voltage of the beam, writable within its logical limits.
    /// </summary>
    public interface IHighVoltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
