namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the different kinds of vacuum compartments according to their roles.
    /// </summary>
    public enum VacuumCompartmentType
    {
        /// <summary>
        /// This kind of compartment can't be vented or pumped using the <see cref="IVent"/> or <see cref="IPump"/>  interfaces.
        /// </summary>
        UnControllable = 1,

        /// <summary>
        /// This kind of compartment can be vented or pumped using the <see cref="IVent"/> or <see cref="IPump"/> interfaces.
        /// </summary>
        Controllable = 2,

        /// <summary>
        /// This kind of compartment is considered the system chamber.
        /// </summary>
        Chamber = 3,

        /// <summary>
        /// This kind of compartment is considered the system ESEM chamber.
        /// </summary>
        EsemChamber = 4
    }
}
