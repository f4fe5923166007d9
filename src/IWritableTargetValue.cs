/*
 * Redeclares TargetValue with a setter, which hides the getter-only TargetValue from
 * ITargetValue<T> for callers holding this type.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL
{
    public interface IWritableTargetValue<T> : ITargetValue<T>, IIsAvailable, IControllable
    {
        [GetNonTargetObjectProperty]
        T TargetValue { get; set; }
    }
}
