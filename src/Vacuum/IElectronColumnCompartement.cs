using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>Provides access to the sub-compartments of the electron column and information about its status.</summary>
    public interface IElectronColumnCompartement : IVacuumCompartment, IIsAvailable
    {
        /// <summary>Gets the interface for the middle sub-compartment of the electron column.</summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IElectronColumnMiddleCompartement Middle { get; }

        /// <summary>Gets the interface for the source sub-compartment of the electron column.</summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IElectronColumnSourceCompartement Source { get; }
    }
}
