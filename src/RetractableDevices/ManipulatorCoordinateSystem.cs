namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Coordinate systems for manipulator positions
	/// </summary>
	public enum ManipulatorCoordinateSystem
	{
		/// <summary>
		/// No member is 0, so a default value matches no named coordinate system.
		/// </summary>
		Raw = 1,
		EBeam = 2,
		IBeam = 4,
		Stage = 8,
	}
}
