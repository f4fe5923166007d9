/*
 * Member names a remote request can invoke on exchange devices.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum ExchangeDevicesMethodEnum
	{
		get_Devices,
		GetExchangeDevice
	}
}
