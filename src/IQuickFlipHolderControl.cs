/*
 * Flips several holders in one call, each toward its own target state.
 */
using Rendario.Common;
using System.Collections.Generic;

namespace Rendario.Applications.SAL
{
    public interface IQuickFlipHolderControl : IIsAvailable
    {
        void FlipHolders(IEnumerable<IQuickFlipHolderTargetState> targetStates);
    }
}
