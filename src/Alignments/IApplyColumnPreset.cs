/*
 * Pairs a settable target ColumnPreset with a read-only actual one, on an action that also reports
 * whether it is available.
 */
using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IApplyColumnPreset : IAction, IIsAvailable
    {
        [GetNonTargetObjectProperty]
        ColumnPreset TargetParameters { get; set; }

        [GetNonTargetObjectProperty]
        ColumnPreset ActualParameters { get; }
    }
}
