namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// State of a exchange device
	/// </summary>
	public enum ExchangeDeviceState
	{
		/// <summary>
		/// not initiated
		/// </summary>
		Uninitialized,

		/// <summary>
		/// after move to home
		/// </summary>
		Initializing,

		/// <summary>
		/// reached target position
		/// </summary>
		Ready,

		/// <summary>
		/// command in progress
		/// </summary>
		Busy,
		//Error with recovery
		Recovering,

		/// <summary>
		/// terminated, wait for reset
		/// </summary>
		TAD,

		/// <summary>
		/// any other state
		/// </summary>
		Error
	}
}
