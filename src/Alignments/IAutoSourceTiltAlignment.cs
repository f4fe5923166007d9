/*
 * An automatic source tilt alignment action that adds an explicit Stop.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IAutoSourceTiltAlignment : IAction, IIsAvailable
    {
        void Stop();
    }
}
