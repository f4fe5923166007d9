using Rendario.Common.Metadata;


namespace Rendario.Applications.SAL.SpecimenExchange
{
	/// <summary>
	/// Provides possibilities to insert or remove the sample from the chamber to the loadlock.
	/// </summary>
	public interface IChamberOperations : IInteriorExchange
	{
		/// <summary>
		/// Moves the stage to the first preconfigured position (camera position 1) in the Loadlock. <br/>
		/// Supported device is Specimen Exchanger (IChamberOperations) <br/>
		/// Supported device states are Ready.
		/// </summary>
		IMoveToCameraPos1 MoveToCameraPos1 { get; }

		/// <summary>
		/// Moves the stage to the second preconfigured position (camera position 2) in the Loadlock. <br/>
		/// Supported device is Specimen Exchanger (IChamberOperations) <br/>
		/// Supported device states are Ready.
		/// </summary>
		IMoveToCameraPos2 MoveToCameraPos2 { get; }

		/// <summary>
		/// Moves the stage to the third preconfigured position (camera position 3) in the Loadlock. <br/>
		/// Supported device is Specimen Exchanger (IChamberOperations) <br/>
		/// Supported device states are Ready.
		/// </summary>
		IMoveToCameraPos3 MoveToCameraPos3 { get; }
	}
}
