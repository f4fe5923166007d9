/*
 * FEG states with explicit numbers. No member has the values 1 or 5, Undefined is -1, and Off is
 * 0, so it is the default.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public enum FegState
    {
        Undefined = -1,

        Off = 0,

        SafeStart = 2,

        Restart = 3,

        Operate = 4,

        Service = 6,

        Shutdown = 7,

        UPS = 8,

        C0Scanning = 9,
    }
}
