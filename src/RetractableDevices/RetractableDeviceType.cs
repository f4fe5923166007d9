namespace Rendario.Applications.SAL.RetractableDevices
{
	/// <summary>
	/// Type of a retractable device
	/// </summary>
	public enum RetractableDeviceType
	{
		/// <summary>
		/// BsdPort is 0 and the default; UnknownPort is 5, not 0.
		/// </summary>
		BsdPort,
		Manipulator,
		Omniprobe,
		Stem3Port,
		SicdPort,
		UnknownPort,
		CompustagePort,
		Stem4,
		Shutter,
		CldPort,
		FluorescenceMicroscope
	}
}
