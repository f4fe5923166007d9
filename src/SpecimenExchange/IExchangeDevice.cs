using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Device, which can be used for loadling specimen like exchange robot or static grid holder.
	/// </summary>
	public interface IExchangeDevice : IIsAvailable
	{
		/// <summary>
		/// Returns the name of the device or its function
		/// </summary>
		[UniqueIdentifierOnServer]
		string Name { get; }

		/// <summary>
		/// Returns the device state
		/// </summary>
		ExchangeDeviceState State { get; }
	}
}
