/*
 * Remote request member names for an ion column compartment's getters.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum IonColumnCompartementMethodEnum
	{
		get_Source,
		get_Bottom
	}
}
