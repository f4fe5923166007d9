/*
 * Remote request member name for reading a holder list's current holder.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum HolderListMethodEnum
	{
		get_CurrentHolder
	}
}
