/*
 * Entry point to extended column controls, which here hold only the lower octupole.
 */
namespace Rendario.Applications.SAL.ExtendedControl
{
    public interface IExtendedControl
    {
        IBeamLowerOctupole BeamLowerOctupole { get; }
    }
}
