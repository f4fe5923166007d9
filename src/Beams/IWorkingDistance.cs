using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Working distance of a beam, writable within its logical limits.
    /// </summary>
    public interface IWorkingDistance : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
