/*
 * Extends IBeam with bright-field and dark-field controls, each paired with a separate on/off
 * object.
 */
namespace Rendario.Applications.SAL.Beams
{
    public interface IInfraredBeam : IBeam
    {
        IBrightFieldIsOn BrightFieldIsOn { get; }

        IBrightField BrightField { get; }

        IDarkFieldIsOn DarkFieldIsOn { get; }

        IDarkField DarkField { get; }
    }
}
