/*
 * Pairs a grid holder id with the state it should reach.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL
{
    public interface IQuickFlipHolderTargetState
    {
        string GridHolderId { get; }

        QuckFlipHolderState State { get; }
    }
}
