namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Fields describing an exchange device
	/// </summary>
	public enum ExchangeDeviceFieldType
	{
		/// <summary>
		/// Values are implicit: Subtype is 0 and Name is 1. Inserting a member renumbers those
		/// after it.
		/// </summary>
		Subtype,
		Name
	}
}
