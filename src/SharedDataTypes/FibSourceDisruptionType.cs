namespace Rendario.Applications.SAL.SharedDataTypes
{
	/// <summary>
	/// Type of the FIB source disruption
	/// </summary>
	public enum FibSourceDisruptionType
	{
		/// <summary>
		/// FIB source disruption source shutdown due to high heat
		/// </summary>
		Heat = 0,
		
		/// <summary>
		/// FIB source disruption source shutdown
		/// </summary>
		Shutdown = 1,
		
		/// <summary>
		/// FIB source disruption airlock shutdown
		/// </summary>
		LOE = 2,
	}
}
