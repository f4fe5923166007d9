using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Current of the beam, writable within its logical limits.
    /// </summary>
    public interface IBeamCurrent : IWritableTargetValue<Current>, ILogicalLimits<Current>
    {
    }
}
