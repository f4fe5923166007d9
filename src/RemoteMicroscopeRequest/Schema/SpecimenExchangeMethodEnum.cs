/*
 * Remote request member name for specimen exchange sample holders.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum SpecimenExchangeMethodEnum
	{
		get_SampleHolders
	}
}
