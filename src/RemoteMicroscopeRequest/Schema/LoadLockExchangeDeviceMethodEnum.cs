/*
 * Remote member names for a load lock's exterior and interior exchanges.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum LoadLockExchangeDeviceMethodEnum
	{
		get_ExteriorExchange,
		get_InteriorExchange
	}
}
