/*
 * Valve states of a gas injection port. Closed comes first, so it is the default value.
 */
namespace Rendario.Applications.SAL.GasInjection
{
    public enum GisValveState
    {
        Closed,

        Error,

        Offline,

        Open
    }
}
