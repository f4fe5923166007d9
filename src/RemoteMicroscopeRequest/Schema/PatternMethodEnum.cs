/*
 * Remote request member name for cloning a pattern.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum PatternMethodEnum
	{
		Clone
	}
}
