/*
 * Remote request member name reading a multi-sample holder's holder samples.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum MultiSampleHolder2MethodEnum
	{
		get_HolderSamples
	}
}
