namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Fields describing a GIS port
	/// </summary>
	public enum GisPortFieldType
	{
		/// <summary>
		/// Implicit values: SingleOrMultiType 0, Name 1, GasType 2, in declaration order.
		/// </summary>
		SingleOrMultiType,
		Name,
		GasType
	}
}
