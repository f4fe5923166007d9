/*
 * A writable, limited voltage target that also offers SetTargetValueAsync. That method returns
 * void, so callers cannot await it.
 */
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Alignments
{
    public interface IElectronBeamDirectHTValueForConditioning : IWritableTargetValue<Voltage>, ITargetValue<Voltage>, IIsAvailable, IControllable, ILogicalLimits<Voltage>
    {
        void SetTargetValueAsync(Voltage newValue);
    }
}
