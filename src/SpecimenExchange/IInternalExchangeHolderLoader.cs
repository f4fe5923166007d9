using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device for transferring sample holders between the stage and the loading chamber using an external wafer storage.
	/// </summary>
	public interface IInternalExchangeHolderLoader : IInteriorExchange
	{
		/// <summary>
		/// Initializes the internal exchange robot for sample holder change operations.
		/// </summary>
		IInitialize Initialize { get; }
	}
}
