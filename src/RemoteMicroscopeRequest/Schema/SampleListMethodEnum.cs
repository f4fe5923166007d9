/*
 * Remote request member name for reading a sample list's active sample.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum SampleListMethodEnum
	{
		get_ActiveSample
	}
}
