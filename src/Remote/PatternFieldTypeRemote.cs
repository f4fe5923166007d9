namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Fields describing a pattern
	/// </summary>
	public enum PatternFieldTypeRemote
	{
		/// <summary>
		/// Implicit values: Shape is 0 and ID is 1; reordering them changes both.
		/// </summary>
		Shape,
		ID
	}
}
