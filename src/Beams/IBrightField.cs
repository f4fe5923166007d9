using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Bright field control of the infrared beam as a percentage, writable within its logical limits.
    /// </summary>
    public interface IBrightField : IWritableTargetValue<Percent>, ILogicalLimits<Percent>
    {
    }
}
