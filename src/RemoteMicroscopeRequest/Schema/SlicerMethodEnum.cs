/*
 * Remote request member name for a slicer's available move velocities.
 */
namespace Rendario.Applications.SAL.RemoteMicroscopeRequest.Schema
{
	public enum SlicerMethodEnum
	{
		get_AvailableVelocitiesForMove
	}
}
