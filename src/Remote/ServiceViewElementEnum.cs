namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Kinds of service view elements
	/// </summary>
	public enum ServiceViewElementEnum
	{
		/// <summary>
		/// Names like Gauge_Pressure group with Gauge by name only; all values are flat and
		/// sequential.
		/// </summary>
		General,
		NoElementFound,
		Unknown,
		Gauge,
		Gauge_Pressure,
		Valve,
		Valve_Vacuum,
		OnOffDevice,
		OnOffSensor,
		Pump,
		Pump_Igp,
		Pump_Rotary,
		Pump_Tmp
	}
}
