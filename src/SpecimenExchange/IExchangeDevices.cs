using System.Collections.Generic;
using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// This interface provides access to exchange devices and is provided by the system.
	/// </summary>
	public interface IExchangeDevices
	{
		/// <summary>
		/// Gets the list of exchange device instances.
		/// </summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
		IList<IExchangeDevice> Devices { get; }

		/// <summary>
		/// Gets the exchange device corresponding to the given interface type.
		/// </summary>
		/// <typeparam name="T">Exchange device interface type.</typeparam>
		/// <returns>Exchange device corresponding to the given interface type.</returns>
		[GetXYZInterfaceMethod(true, false)]
		T GetExchangeDevice<T>() where T : IExchangeDevice;
	}
}
