using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device for clamping and transferring wafers into the exchange chamber by the user on an exchange holder.
	/// </summary>
	public interface IInteriorExchangeWafer : IExchangeWafer, IInteriorExchange, IWaferClamp
	{
		/// <summary>
		/// Initializes the internal exchange robot for wafer operations.
		/// </summary>
		IAction Initialize { get; }
	}
}
