/*
 * Remote request member name for navigation devices' AvailableDevices.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum NavigationDevicesMethodEnum
	{
		AvailableDevices
	}
}
