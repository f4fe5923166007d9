/*
 * A state picked from a list of strings. AvailableStates holds every state and AllowedStates the
 * ones valid now, and State reads or sets the current one.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL
{
    public interface IControlStringState : IControllable
    {
        [GetNonTargetObjectProperty]
        string State { get; set; }

        [GetNonTargetObjectProperty]
        IList<string> AvailableStates { get; }

        [GetNonTargetObjectProperty]
        IList<string> AllowedStates { get; }
    }
}
