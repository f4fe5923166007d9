/*
 * Remote request member name for reading a service view's scheme.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum ServiceViewMethodEnum
	{
		get_Scheme
	}
}
