/*
 * General member name for remote requests: only Clone.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum GeneralMethodEnum
	{
		Clone
	}
}
