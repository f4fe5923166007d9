using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Emission current of the beam source, read-only.
    /// </summary>
    public interface IBeamSourceEmissionCurrent : IActualValue<Current>
    {
    }
}
