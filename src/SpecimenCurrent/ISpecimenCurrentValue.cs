using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Measured specimen current, read-only.
    /// </summary>
    public interface ISpecimenCurrentValue : IActualValue<Current>
    {
    }
}
