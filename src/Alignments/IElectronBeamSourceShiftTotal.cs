using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    /// <summary>
    /// Total source shift of the electron beam, read-only.
    /// </summary>
    public interface IElectronBeamSourceShiftTotal : IActualValue<Point<Length>>
    {
    }
}
