/*
 * Vacuum compartment kinds for remote requests; an underscored name refines the kind before the
 * underscore, e.g. A3Controllable_Chamber.
 */
namespace Rendario.Applications.SAL.Remote
{
	/// <summary>
	/// Kinds of vacuum compartments
	/// </summary>
	public enum VacuumCompartmentInterfaceEnum
	{
		/// <summary>
		/// Implicit values start at zero here, so reordering changes every number.
		/// </summary>
		NoCompartmentFound,
		Unknown,
		A1Compartment,
		A1Compartment_ElectronColumn,
		A1Compartment_EColumn,
		A1Compartment_IonColumn,
		A2CompartmentWithPressure,
		A2CompartmentWithPressure_Column,
		A2CompartmentWithPressure_ElectronColumnSource,
		A2CompartmentWithPressure_ElectronColumnMiddle,
		A2CompartmentWithPressure_IonColumnSource,
		A2CompartmentWithPressure_IonColumnBottom,
		A3Controllable,
		A3Controllable_LoadLock,
		A3Controllable_Chamber
	}
}
