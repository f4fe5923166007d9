namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// State of the stem4 retractable device
	/// </summary>
	public enum Stem4RetractableDeviceState
	{
		/// <summary>
		/// Error is 0. Inserted is split per Stem4RetractableDevicePosition, unlike
		/// RetractableDeviceState.
		/// </summary>
		Error,
		InsertedToInLens,
		InsertedToStandard,
		Inserting,
		Retracted,
		Retracting,
		Unavailable
	}
}
