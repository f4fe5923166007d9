/*
 * Groups the tilt correction settings: an on switch, manual mode, angle, pre-tilt and
 * cross-section tilt, plus the dynamic focus on and valid flags.
 */
namespace Rendario.Applications.SAL
{
    public interface ITiltCorrection
    {
        ITiltCorrectionIsOn TiltCorrectionIsOn { get; }
        ITiltCorrectionManualMode TiltCorrectionManualMode { get; }
        ITiltCorrectionAngle TiltCorrectionAngle { get; }
        ITiltCorrectionPreTilt TiltCorrectionPreTilt { get; }
        ITiltCorrectionCrossSectionTilt TiltCorrectionCrossSectionTilt { get; }
        IDynamicFocusIsOn DynamicFocusIsOn { get; }
        IDynamicFocusIsValid DynamicFocusIsValid { get; }
    }
}
