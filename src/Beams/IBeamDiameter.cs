using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Diameter of the beam, read-only.
    /// </summary>
    public interface IBeamDiameter : IActualValue<Length>
    {
    }
}
