/*
 * Lists the states an action can report, from idle and running to stopping and ended.
 */
using System.Xml.Serialization;

namespace Rendario.Applications.SAL
{
    public enum ActionState
    {
        Aborting,
        Cancelling,

        Executing,

        Failed,

        Finished,

        Ready,

        Unavailable
    }
}
