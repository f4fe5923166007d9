namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Kinds of exchange devices
	/// </summary>
	public enum ExchangeDeviceTypeEnum
	{
		/// <summary>
		/// Unknown is 0, so an unset field reads as Unknown, not NotApplicable.
		/// </summary>
		Unknown,
		NotApplicable,
		Exchange,
		LoadLock,
		EFEM
	}
}
