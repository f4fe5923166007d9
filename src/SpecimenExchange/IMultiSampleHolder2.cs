using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Interface for a multisample holder that can hold wafers.
    /// </summary>
    public interface IMultiSampleHolder2 : IHolder, IIsAvailable
    {
        /// <summary>
        /// Gets a value indicating whether this holder can hold a wafer sample. If this property is <c>true</c> then
        /// the HolderSample property is populated with 1) if a wafer is not loaded with an instance of
        /// <see cref="WaferSample" /> and 2) when a wafer is loaded with an instance of <see cref="MultiSample" />.
        ///
        /// </summary>
        bool CanHoldWafer { get; }

        /// <summary>
        /// Gets a value indicating whether the loading of the samples of this holder can be flipped 180 degrees around
        /// its symmetry axis.
        /// </summary>
        bool CanFlipSamples { get; }

        /// <summary>
        /// Gets the name of the multisample holder.
        /// </summary>
        [GetNonTargetObjectProperty]
        string Name { get; }

        /// <summary>
        /// Gets the wafer size that should be loaded on this holder in an automated exchange mode.
        /// </summary>
        [GetNonTargetObjectProperty]
        Length WaferSizeForAutomatedLoading { get; }

        /// <summary>
        /// Gets the <see cref="IHolderSampleList" />, which will have at the most 1 item, which is for the loaded sample.
        /// </summary>
        [GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
        IHolderSampleList HolderSamples { get; }

        /// <summary>
        /// Gets the unique identifier of this holder as known by the server object manager
        /// </summary>
        /// <remarks>
        /// The identifier for a holder is based on the instance. It will change each time the server is restarted, but it
        /// can also change when a different holder in the list is added or removed.
        /// </remarks>
        [UniqueIdentifierOnServer]
        int ID { get; }
    }
}
