using Rendario.Applications.SAL.SharedDataTypes;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Implements functionality of the IHolderSample
	/// </summary>
	public interface IHolderSample
	{
		/// <summary>
		/// Internal name of the sample
		/// </summary>
		[UniqueIdentifierOnServer]
		string Name { get; }

		/// <summary>
		/// Sample tracking type to correctly update sample position.
		/// </summary>
		SampleTrackingType SampleTrackingType { get; }

		/// <summary>
		/// Determines if sample is active or not.
		/// </summary>
		/// <remarks>
		/// Will return false if the sample has been unregistered
		/// </remarks>
		bool IsActive { get; }
	}
}
