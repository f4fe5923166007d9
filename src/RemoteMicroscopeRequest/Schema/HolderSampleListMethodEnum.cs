/*
 * Remote request member name for reading a holder sample list's active sample.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum HolderSampleListMethodEnum
	{
		get_ActiveSample
	}
}
