using System.Collections.Generic;


namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Interface to attributes and operations specific to a retractable detector.
	/// </summary>
	public interface IRetractableDetector : IRetractableDevice
	{
		/// <summary>
		/// Returns the proper detectors along with the current configuration.
		/// </summary>
		IEnumerable<DetectorType> GetConnectedDetectors();
	}
}
