using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Eucentric working distance of the beam, writable within its logical limits.
    /// </summary>
    public interface IEucentricWorkingDistance : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
