/*
 * Gives access to the tilt correction on/off value.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public interface IIonTiltCorrection
    {
        ITiltCorrectionIsOn TiltCorrectionIsOn { get; }
    }
}
