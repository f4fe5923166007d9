/*
 * Moves an ion aperture to an X/Y length position, reads the position back, and exposes limits as
 * a Point<Length>.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IIonApertureMechanism : IIsAvailable, ILogicalLimits<Point<Length>>
    {
        void MoveApertureToPosition(Length xPos, Length yPos);
        Point<Length> GetCurrentAperturePosition();
    }
}
