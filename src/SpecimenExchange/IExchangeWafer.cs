namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device for loading/unloading wafers.
	/// </summary>
	public interface IExchangeWafer : IIsAvailable
	{
		/// <summary>
		/// Provides access to the preparations independent of the state of the exchange device
		/// </summary>
		IPrepareForTransferLoad PrepareForTransferLoad { get; }

		/// <summary>
		/// Provides access to the preparations independent of the state of the exchange device
		/// </summary>
		IPrepareForTransferUnLoad PrepareForTransferUnLoad { get; }

		/// <summary>
		/// Provides access to the post load operations independent of the state of the exchange
		/// device
		/// </summary>
		ITransferCompleteLoad TransferCompleteLoad { get; }

		/// <summary>
		/// Provides access to the post load operations independent of the state of the exchange
		/// device
		/// </summary>
		ITransferCompleteUnLoad TransferCompleteUnLoad { get; }
	}
}
