using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SpecimenCurrent
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface ISpecimenCurrentValue : IActualValue<Current>
    {
    }
}
