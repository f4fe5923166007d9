using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Operating time of the ion source since it was last heated, read-only.
    /// </summary>
    public interface IOperatingTimeSinceLastHeat : IActualValue<Time>
    {
    }
}
