/*
 * Member names for remote port queries: all ports, by gas type, by name.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum GetPortsMethodEnum
	{
		get_Ports,
		GetPortByGasType,
		GetPortByName
	}
}
