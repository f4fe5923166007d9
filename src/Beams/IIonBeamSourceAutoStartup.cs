/*
 * Reports the ion source's automatic startup progress as an ActionState.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface IIonBeamSourceAutoStartup
    {
        ActionState State { get; }
    }
}
