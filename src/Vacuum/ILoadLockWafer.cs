using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gets informations specific to the loadlock wafer, and allows to activate its member devices.
    /// </summary>
    internal interface ILoadLockWafer : IChamberCompartment
    {
        /// <summary>
        /// Gets the loadlock interior access interface.
        /// </summary>
        IValve InteriorAccess { get; }

        /// <summary>
        /// Gets the loadlock exterior access interface.
        /// </summary>
        IValve ExteriorAccess { get; }
    }
}
