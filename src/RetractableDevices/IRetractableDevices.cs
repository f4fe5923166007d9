using Rendario.Applications.SAL.SharedDataTypes;
using Rendario.Common.Quantities;


namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Provides retractable deevices managers
	/// </summary>
	public interface IRetractableDevices
	{
		/// <summary>
		/// Gets the instance of the Retractable Device manager.
		/// Return null if the value cannot be retrieved.
		/// </summary>
		IRetractableDeviceManager RetractableDeviceManager { get; }
	}
}
