namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Kind of a remotely invoked member
	/// </summary>
	public enum MethodTypeEnum
	{
		/// <summary>
		/// METHOD is 0, so an unset kind reads as a plain method call.
		/// </summary>
		METHOD,
		PROPERTY_SET,
		PROPERTY_GET,
		EVENT_ADD,
		EVENT_REMOVE
	}
}
