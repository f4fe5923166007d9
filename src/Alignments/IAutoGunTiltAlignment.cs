/*
 * An automatic gun tilt alignment action that adds an explicit Stop.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IAutoGunTiltAlignment : IAction, IIsAvailable
    {
        void Stop();
    }
}
