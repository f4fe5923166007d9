using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.Positioning
{
	/// <summary>
	/// Provides the current state of the system related touch alarm
	/// </summary>
	public interface ITouchAlarmState : IIsAvailable
	{
		/// <summary>
		/// Type of device which requested a touch alarm
		/// </summary>
		TouchAlarmState State { get; }
	}
}
