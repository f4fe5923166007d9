/*
 * Remote request member names for an electron column compartment's getters.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum ElectronColumnCompartementMethodEnum
	{
		get_Middle,
		get_Source
	}
}
