using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Extractor voltage of the beam source, writable within its logical limits.
    /// </summary>
    public interface IBeamSourceExtractorVoltage : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
