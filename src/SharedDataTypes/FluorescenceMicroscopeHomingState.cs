namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Homing state of the fluorescence microscope motors
	/// </summary>
	public enum FluorescenceMicroscopeHomingState
	{
		/// <summary>
		/// NotHomed is 0, so an unset state reads as not homed.
		/// </summary>
		NotHomed,

		Homing,

		Homed
	}
}
