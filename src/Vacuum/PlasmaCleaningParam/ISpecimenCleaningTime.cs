using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.PlasmaCleaningParam
{
    /// <summary>
    /// Specimen plasma cleaning time, writable within its logical limits.
    /// </summary>
    public interface ISpecimenCleaningTime : IWritableTargetValue<Time>, ILogicalLimits<Time>
    {
    }
}
