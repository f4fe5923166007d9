namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Bit depth of the fluorescence microscope video signal
	/// </summary>
	public enum FluorescenceMicroscopeBitsPerPixel
	{
		/// <summary>
		/// The leading underscore makes 12 a legal identifier; the only value is 0.
		/// </summary>
		_12
	}
}
