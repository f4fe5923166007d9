namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Interface to check if insert operation of the Retractable MD shutter is needed for the
	/// viewtype
	/// </summary>
	public interface IRetractableMdShutter : IRetractableDevice
	{
		/// <summary>
		/// Indicates the viewtype if retractable shutter insert is needed or not
		/// </summary>
		/// <param name="viewIndex">view index</param>
		/// <returns>true if shutter insert needed</returns>
		bool InsertNeeded(int viewIndex);
	}
}
