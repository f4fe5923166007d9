/*
 * A message string with an event that carries each new message text.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IHint
    {
        [GetNonTargetObjectProperty]
        string Message { get; }

        event EventHandler<EventArgs<string>> HintChanged;
    }
}
