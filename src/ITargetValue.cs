/*
 * A read-only generic target value that raises TargetValueChanged with an EventArgs<T> payload.
 */
using System;
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL
{
    public interface ITargetValue<T> : IIsAvailable
    {
        [GetNonTargetObjectProperty]
        T TargetValue { get; }
        event EventHandler<EventArgs<T>> TargetValueChanged;
    }
}
