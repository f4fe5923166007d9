/*
 * Keys of the dictionary IManipulator.GetPositions returns; names and values match
 * ManipulatorAlignPosition one for one.
 */
namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Stored manipulator positions
	/// </summary>
	public enum ManipulatorStoredPositions
	{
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
		/// <summary>
		/// Values 16 to 19 are left unassigned.
		/// </summary>
		Parking = 20,
		BeforeInsertion = 21,
		LastPositionBeforeRetraction = 22,
	}
}
