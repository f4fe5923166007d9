using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Expected lifetime left of the ion source, read-only.
    /// </summary>
    public interface IExpectedLifeTimeLeft : IActualValue<Time>
    {
    }
}
