using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device for exchanging wafers between an external wafer storage and the exchange chamber.
	/// </summary>
	public interface IExteriorExchangeWafer : IExchangeWafer, IExteriorExchange
	{
		/// <summary>
		/// Initializes the external exchange robot for wafer operations.
		/// </summary>
		IAction Initialize { get; }
	}
}
