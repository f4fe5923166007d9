/*
 * Remote request member name for adding to a pattern list.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum PatternListMethodEnum
	{
		Add
	}
}
