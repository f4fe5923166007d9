/*
 * Lists ion source states. Unknown comes first, so it is the default value, and the acquire phase
 * is split into red, amber and green stages.
 */
namespace Rendario.Applications.SAL.Beams
{
    public enum IonSourceState
    {
        Unknown,

        Offline,

        Disabled,

        Idle,

        Acquire,

        AcquireRed,

        AcquireAmber,

        AcquireGreen,

        ReadyForUse,

        Heating,

        ShutDown,

        Diagnostic
    }
}
