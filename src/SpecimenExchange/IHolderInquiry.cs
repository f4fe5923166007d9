using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Queries information about the exchange device holder.
	/// </summary>
	public interface IHolderInquiry : IIsAvailable
	{
		/// <summary>
		/// Holder ID inquiry.
		/// </summary>
		IHolderInquiryID HolderInquiryID { get; }

		/// <summary>
		/// Provides information whether the holder have the facility to flip the samples.
		/// </summary>
		ICanFlipSamples CanFlipSamples { get; }

		/// <summary>
		/// Provides information whether the holder can hold a whole wafer.
		/// </summary>
		ICanHoldWafer CanHoldWafer { get; }

		/// <summary>
		/// returns the wafer capacity of the holder
		/// </summary>
		IWaferCapacity WaferCapacity { get; }

		/// <summary>
		/// Holder ID inquiry (for HolderLoader).
		/// </summary>
		IHolderNameInquiryID HolderNameInquiryID { get; }

		/// <summary>
		/// Provides check for HolderID validity during HolderChange process.
		/// </summary>
		IIsHolderIDValid IsHolderIDValid { get; }

		/// <summary>
		/// returns the default sample of the holder
		/// </summary>
		IDefaultSample DefaultSample { get; }

		/// <summary>
		/// returns the query to judge if the holder id of the holder is valid or not
		/// </summary>
		IValidateIDAtLoadlock ValidateIDAtLoadlock { get; }
	}
}
