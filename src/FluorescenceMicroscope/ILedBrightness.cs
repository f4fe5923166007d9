using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.FluorescenceMicroscope
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface ILedBrightness : IWritableTargetValue<Percent>, ILogicalLimits<Percent>
    {
    }
}
