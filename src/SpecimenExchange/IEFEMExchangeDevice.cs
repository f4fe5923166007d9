namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device of an equipment front end module.
	/// </summary>
	public interface IEFEMExchangeDevice : IExchangeDevice
	{
		/// <summary>
		/// Determines if chamber actions can be performed.
		/// </summary>
		ICanPerformChamberActions CanPerformChamberActions { get; }

		/// <summary>
		/// Provides the state of the front end module.
		/// </summary>
		IEFEMState EfemState { get; }
	}
}
