using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Horizontal field width of the beam, writable within its logical limits.
    /// </summary>
    public interface IHorizontalFieldWidth : IWritableTargetValue<Length>, ILogicalLimits<Length>
    {
    }
}
