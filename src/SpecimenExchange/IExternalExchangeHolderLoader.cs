using Rendario.Common;
using Rendario.Common.Metadata;

namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Exchange device for transferring sample holders into the exchange chamber by the user.
	/// </summary>
	public interface IExternalExchangeHolderLoader : IExteriorExchange
	{
		/// <summary>
		/// The state of the external exchanger sample loading.
		/// </summary>
		IExternalExchangeState ExternalExchangeState { get; }

		/// <summary>
		/// Determines if there is a sample holder on the loader's arm.
		/// </summary>
		IHolderOnArm HolderOnArm { get; }

		/// <summary>
		/// Determines if sample holder is on the Stage.
		/// </summary>
		IHolderOnStage HolderOnStage { get; }

		/// <summary>
		/// Determines if the loader is capable of handling this specific holder type.
		/// </summary>
		IHolderInquiry HolderInquiry { get; }

		/// <summary>
		/// Initializes the external exchange robot for sample holder change operations.
		/// </summary>
		IInitialize Initialize { get; }
	}
}
