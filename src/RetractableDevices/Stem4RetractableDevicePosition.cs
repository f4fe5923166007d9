namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Insert positions of the stem4 retractable device
	/// </summary>
	public enum Stem4RetractableDevicePosition
	{
		/// <summary>
		/// InLens is 0, so an unset position means InLens, not Standard.
		/// </summary>
		InLens,
		Standard
	}
}
