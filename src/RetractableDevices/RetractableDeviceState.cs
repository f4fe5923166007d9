namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// State of a retractable device
	/// </summary>
	public enum RetractableDeviceState
	{
		/// <summary>
		/// Error is 0, so an unset state reads as Error, not Unavailable.
		/// </summary>
		Error,
		Inserted,
		Inserting,
		Retracted,
		Retracting,
		Unavailable
	}
}
