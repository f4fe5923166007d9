namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Used to specify type of the LED used for fluorescence microscope beam illumination.
	/// </summary>
	public enum FluorescenceMicroscopeLedType
	{
		/// <summary>Violet (385nm) LED.
		/// </summary>
		UltraViolet, /// <summary>Blue (450nm) LED.</summary>
		/// <summary>
		/// Blue is 1. Members run by rising wavelength, 385 to 630 nm, from UltraViolet at 0.
		/// </summary>
		Blue, /// <summary>Green-Yellow (520nm) LED.</summary>
		GreenYellow, /// <summary>Red (630nm) LED.</summary>
		Red
	}
}
