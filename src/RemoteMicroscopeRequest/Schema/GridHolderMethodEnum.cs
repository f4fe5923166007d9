/*
 * Remote request member name for reading a grid holder's grids.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum GridHolderMethodEnum
	{
		get_Grids
	}
}
