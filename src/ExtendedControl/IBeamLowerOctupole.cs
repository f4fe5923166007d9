/*
 * Groups the lower octupole controls: the isolation-mode flags, separate X and Y beam deflection
 * and stigmator objects, and a stigmator prescaler, each exposed as its own interface.
 */
namespace Rendario.Applications.SAL.ExtendedControl
{
    using Rendario.Applications.SAL.BeamLowerOctupole;

    public interface IBeamLowerOctupole
    {
        IInIsolationMode InIsolationMode { get; }

        IMeridianLowerStigIsolation MeridianLowerStigIsolation { get; }

        IBeamDeflectionDCX BeamDeflectionDCX { get; }

        IBeamDeflectionDCY BeamDeflectionDCY { get; }

        IStigmatorDCPrescaler StigmatorDCPrescaler { get; }

        IStigmatorDCX StigmatorDCX { get; }

        IStigmatorDCY StigmatorDCY { get; }
    }
}
