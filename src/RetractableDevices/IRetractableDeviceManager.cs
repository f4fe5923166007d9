using System.Collections.Generic;
using Rendario.Applications.SAL.Remote;
using Rendario.Applications.SAL.SharedDataTypes;


namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Retractable device management interface
	/// </summary>
	public interface IRetractableDeviceManager
	{
		/// <summary>
		/// Gets the list of the Retractable Device instances.
		/// </summary>
		[GetXYZInterfaceMethod(AlwaysRefreshTarget = false, ReturnNullOnException = false)]
		IList<IRetractableDevice> DeviceList { get; }

		/// <summary>
		/// Determines if the particular retractable device is available.
		/// </summary>
		bool Contains(RetractableDeviceType type);

		/// <summary>
		/// Indexer for the retractable device.
		/// </summary>
		IRetractableDevice this[RetractableDeviceType type] { get; }


		/// <summary>
		/// Provides the stem4 system interface
		/// </summary>
		[GetXYZInterfaceMethod(false, true)]
		IStem4RetractableDevice GetStem4();
	}
}
