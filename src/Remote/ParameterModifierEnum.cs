namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Modifier of a remotely passed parameter
	/// </summary>
	public enum ParameterModifierEnum
	{
		/// <summary>
		/// NONE is 0, so a parameter with no modifier set reads as plain.
		/// </summary>
		NONE,
		REF_OUT,
		REF_IN,
		OPTIONAL
	}
}
