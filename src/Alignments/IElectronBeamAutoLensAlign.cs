/*
 * An automatic lens alignment action that adds an explicit Stop.
 */
namespace Rendario.Applications.SAL.Alignments
{
    public interface IElectronBeamAutoLensAlign : IAction, IIsAvailable
    {
        void Stop();
    }
}
