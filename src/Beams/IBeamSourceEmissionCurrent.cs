using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IBeamSourceEmissionCurrent : IActualValue<Current>
    {
    }
}
