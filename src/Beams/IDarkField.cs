using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Dark field control of the infrared beam as a percentage, writable within its logical limits.
    /// </summary>
    public interface IDarkField : IWritableTargetValue<Percent>, ILogicalLimits<Percent>
    {
    }
}
