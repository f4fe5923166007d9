/*
 * Writable metrology mode flag, with its automatic beam-mode part.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IMetrologyModeControl : IWritableTargetValue<bool>
    {
        IElectronBeamAutoBeamMode AutoMetrologyMode { get; }
    }
}
