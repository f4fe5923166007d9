using Rendario.Applications.SAL.SharedDataTypes;

namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Attributes and operations common for all kinds of retractable devices
	/// </summary>
	public interface IRetractableDevice
	{
		/// <summary>
		/// Retractable device insert operation.
		/// This method applies all the necessary steps to insert the retractable device to its
		/// valid position.
		/// Throws exception if the insertion is not possible
		/// </summary>
		void Insert();

		/// <summary>
		/// Retractable device retract operation
		/// This method applies all the necessary steps to retract the retractable device.
		/// Throws exception if the insertion is not possible
		/// </summary>
		void Retract();

		/// <summary>
		/// Retractable device state
		/// </summary>
		IActualValue<RetractableDeviceState> State { get; }

		/// <summary>
		/// Retractable device type
		/// </summary>
		[UniqueIdentifierOnServer]
		RetractableDeviceType DeviceType { get; }

		/// <summary>
		/// <para>Indicates whether stage can move by using the selected RetractableDevice
		/// without retract another RetractableDevice</para>
		/// </summary>
		IActualValue<bool> CanInsert { get; }

		/// <summary>
		/// <para>Indicates whether deselected RetractableDevice can retract without colliding
		/// the other device which occupies its spot</para>
		/// </summary>
		IActualValue<bool> CanRetract { get; }

		/// <summary>
		/// Provides hint text to indicate why insert and retract actions are not available for the
		/// deviceclass
		/// </summary>
		[GetNonTargetObjectProperty]
		string Hint { get; }
	}
}
