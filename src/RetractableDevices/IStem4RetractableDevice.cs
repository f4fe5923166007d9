using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Specific operations available by stem4 retractable device
	/// </summary>
	public interface IStem4RetractableDevice : IIsAvailable
	{
		/// <summary>
		/// stem 4 detector insert method
		/// the following functionalities are used:
		/// 1) move to the selected insert position (only stage coordinates are supported)
		/// 2) insert stem detector picture in view window
		/// 3) set the next vacuum state if detector change requires it
		/// 4) set apertures if needed
		/// 5) show 'Do you want to proceed' in case of behavior mode changes
		/// 6) switch the beam type if required (confirmation dialog will be shown in case of
		/// behavior mode switch). All possible automatic adaptations will be applied automatically.
		/// </summary>
		/// <param name="position">position to be inserted</param>
		void Insert(Stem4RetractableDevicePosition position);

		/// <summary>
		/// stem 4 detector retract method
		/// 1) move to the selected insert position (only stage coordinates are supported)
		/// 2) insert stem detector picture in view window
		/// 3) set the next vacuum state if detector change requires it
		/// 4) set apertures if needed 5) show 'Do you want to proceed' in case of behavior mode
		/// changes 6) switch the beam type if required (confirmation dialog will be shown in case of
		/// behavior mode switch). All possible automatic adaptations will be applied automatically.
		/// </summary>
		void Retract();

		/// <summary>
		/// Provides the current stem4 retractable device state
		/// </summary>
		IActualValue<Stem4RetractableDeviceState> State { get; }

		/// <summary>
		/// <para>Indicates whether stem4 RD can be inserted to the InLens position</para>
		/// </summary>
		IActualValue<bool> CanInsertToInLens { get; }

		/// <summary>
		/// <para>Indicates whether stem4 RD can be inserted to the Standard position</para>
		/// </summary>
		IActualValue<bool> CanInsertToStandard { get; }

		/// <summary>
		/// <para>Indicates whether stem4 RD can retract</para>
		/// </summary>
		IActualValue<bool> CanRetract { get; }

		/// <summary>
		/// Provides a hint to explain why insertion to InLens cannot be done; empty if no error
		/// </summary>
		[GetNonTargetObjectProperty]
		string InsertToInLensHint { get; }

		/// <summary>
		/// Provides a hint to explain why insertion to Standard cannot be done; empty if no error
		/// </summary>
		[GetNonTargetObjectProperty]
		string InsertToStandardHint { get; }

		/// <summary>
		/// Provides a hint to explain why retracting stem4 cannot be done; empty if no error
		/// </summary>
		[GetNonTargetObjectProperty]
		string RetractHint { get; }
	}
}
