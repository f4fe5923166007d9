/*
 * Remote member names for listing vacuum compartments or getting one.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum VacuumCompartmentsMethodEnum
	{
		get_Compartments,
		GetCompartment
	}
}
