namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Manipulator positions which can be saved as align positions
	/// </summary>
	public enum ManipulatorAlignPosition
	{
		/// <summary>
		/// Values are explicit and equal ManipulatorStoredPositions, so casting between them keeps
		/// the position. Values 16 to 19 are unassigned.
		/// </summary>
		Eucentric = 0,
		Calibrate1 = 1,
		Calibrate2 = 2,
		Calibrate3 = 3,
		Calibrate4 = 4,
		Calibrate5 = 5,
		Calibrate6 = 6,
		Calibrate7 = 7,
		Calibrate8 = 8,
		Calibrate9 = 9,
		Calibrate10 = 10,
		Calibrate11 = 11,
		Calibrate12 = 12,
		Calibrate13 = 13,
		Calibrate14 = 14,
		Calibrate15 = 15,
		Parking = 20,
		BeforeInsertion = 21,
		LastPositionBeforeRetraction = 22,
	}
}
