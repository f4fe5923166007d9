using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets sub compartements interface and informations about column, as per cross beam or FIB.
    /// </summary>
    public interface IIonColumnCompartement : IVacuumCompartment, IIsAvailable
    {
        /// <summary>
        /// Gets source sub compartment interface.
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IIonColumnSourceCompartement Source { get; }

        /// <summary>
        /// Gets bottom sub compartment interface.
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
        IIonColumnBottomCompartement Bottom { get; }
    }
}
