/*
 * Exposes the value last applied, whether a value is applied, and an event that carries each new
 * applied value.
 */
using System.Xml.Serialization;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IAppliedValue<T>
    {
        [GetNonTargetObjectProperty]
        T AppliedValue { get; }

        bool IsApplied { get; }

        event System.EventHandler<EventArgs<T>> AppliedValueChanged;
    }
}
