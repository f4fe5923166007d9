/*
 * Remote member names for the retractable device list and Stem4 access.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum RetractableDeviceManagerMethodEnum
	{
		get_DeviceList,
		GetStem4
	}
}
