namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Used to select the filter for microscope beam.
	/// </summary>
	/// <remarks>
	/// `unknown` value indicates that current FilterPosition value cannot be mapped to any of the
	/// existing filters.
	/// </remarks>
	public enum FluorescenceMicroscopeFilter
	{
		/// <summary>
		/// Fluorescence is 0 and the default; Unknown is 2, not the default.
		/// </summary>
		Fluorescence,

		Reflection,

		Unknown
	}
}
