using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IElectronBeamSourceTiltTotal : IActualValue<Point<Angle>>
    {
    }
}
