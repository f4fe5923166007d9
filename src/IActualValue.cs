/*
 * Read-only actual value of type T, with an event that carries each new value. Availability comes
 * from IIsAvailable.
 */
using System.Xml.Serialization;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common;

namespace Rendario.Applications.SAL
{
    public interface IActualValue<T> : IIsAvailable
    {
        [GetNonTargetObjectProperty]
        T ActualValue { get; }

        event System.EventHandler<EventArgs<T>> ActualValueChanged;
    }
}
