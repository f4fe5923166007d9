namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Kinds of load lock exchanges
	/// </summary>
	public enum LoadLockExchangeTypeEnum
	{
		/// <summary>
		/// Unknown is 0 and the default. Interior and exterior kinds follow at 2 to 5.
		/// </summary>
		Unknown,
		NotApplicable,
		InteriorExchangeWafer,
		InteriorExchangeHolderLoader,
		ExteriorExchangeWafer,
		ExteriorExchangeHolderLoader
	}
}
