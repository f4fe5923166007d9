using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Landing energy of beam deceleration, writable within its logical limits.
    /// </summary>
    public interface ILandingEnergy : IWritableTargetValue<Voltage>, ILogicalLimits<Voltage>
    {
    }
}
