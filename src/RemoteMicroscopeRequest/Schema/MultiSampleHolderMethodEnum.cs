/*
 * Remote request member name reading a multi-sample holder's samples.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum MultiSampleHolderMethodEnum
	{
		get_Samples
	}
}
