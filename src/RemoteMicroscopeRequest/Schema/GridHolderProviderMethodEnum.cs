/*
 * Remote member names for getting one grid holder or all for a holder.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum GridHolderProviderMethodEnum
	{
		GetGridHolder,
		GetGridHoldersForHolder
	}
}
