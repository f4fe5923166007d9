/*
 * A writable bool target that is also controllable, and exposes ElectronBeamAutoBeamMode.
 */
namespace Rendario.Applications.SAL
{
    public interface IUCModeControl : IIsAvailable, IWritableTargetValue<bool>, ITargetValue<bool>, IControllable
    {
        IElectronBeamAutoBeamMode ElectronBeamAutoBeamMode { get; }
    }
}
