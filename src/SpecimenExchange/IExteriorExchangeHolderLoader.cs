using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device for transferring sample holders into the exchange chamber by the user.
	/// </summary>
	public interface IExteriorExchangeHolderLoader : IExteriorExchange
	{
		/// <summary>
		/// Object is in the load lock
		/// </summary>
		/// <param name="slot">slot of the load lock</param>
		/// <returns>presence of the object in the loadlock</returns>
		TransferObjectPresence ObjectInLoadLock(int slot);

		/// <summary>
		/// object is on the stage
		/// </summary>
		/// <returns>presence of the object on the stage</returns>
		TransferObjectPresence ObjectOnStage();

		/// <summary>
		/// Simulates presence of the object inside the load lock
		/// </summary>
		/// <param name="slot">slot of the load lock</param>
		/// <param name="presence">presence of the object in the load lock</param>
		void SimSetObjectInLoadlock(int slot, TransferObjectPresence presence);

		/// <summary>
		/// Provides the state of the loadlock external transfer
		/// </summary>
		LoadlockExternalExchangeDeviceState LoadlockExteriorTransferState { get; }
	}
}
