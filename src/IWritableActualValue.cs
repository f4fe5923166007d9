/*
 * Adds a read-write ActualValue to IActualValue<T>.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL
{
    public interface IWritableActualValue<T> : IActualValue<T>, IIsAvailable
    {
        [GetNonTargetObjectProperty]
        T ActualValue { get; set; }
    }
}
