using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;
using Rendario.Common.Quantities;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Implements functionallity for Holder with samples
	/// </summary>
	public interface IMultiSampleHolder : IHolder
	{
		/// <summary>
		/// Determines if microscope can handle this holder at all.
		/// Canceled for 4000 ErL, achieved by using holder type id
		/// </summary>
		bool CanHoldWafer { get; }

		/// <summary>
		/// Determines if microscope can handle this holder at all.
		/// Canceled for 4000 ErL, achieved by using holder type id
		/// </summary>
		bool CanFlipSamples { get; }

		/// <summary>
		/// Returns the name of the holder
		/// </summary>
		[GetNonTargetObjectProperty]
		string Name { get; }

		/// <summary>
		/// reduced wafer size is required for the 4000ErL holder to
		/// enable flip possibility in a more certain way
		/// </summary>
		[GetNonTargetObjectProperty]
		Length WaferSizeForAutomatedLoading { get; }

		/// <summary>
		/// Returns the collection of samples inside the holder.
		/// </summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = true, ReturnNullOnException = false)]
		ISampleList Samples { get; }

		/// <summary>
		/// return the ID of the object
		/// </summary>
		[UniqueIdentifierOnServer]
		int ID { get; }
	}
}
