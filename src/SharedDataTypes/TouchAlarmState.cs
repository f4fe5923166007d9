namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Provides the state information of the touch alarm concerning the names system components
	/// </summary>
	public enum TouchAlarmState
	{
		/// <summary>
		/// No touch alarm
		/// </summary>
		NoTouchAlarm = 0,

		/// <summary>
		/// Touch alarm cause by bulk stage movement
		/// </summary>
		TouchAlarmCausedByBulkStage = 1,

		/// <summary>
		/// Touch alarm cause by manipulator stage movement
		/// </summary>
		TouchAlarmCausedByManipulator = 2,

		/// <summary>
		/// Touch alarm cause by MGIS stage movement
		/// </summary>
		TouchAlarmCausedByMGIS = 3,

		/// <summary>
		/// Touch alarm cause by GIS stage movement
		/// </summary>
		TouchAlarmCausedByGIS = 4,

		/// <summary>
		/// Touch alarm cause by BIPS stage movement
		/// </summary>
		TouchAlarmCausedByBIPS = 5,
	}
}
