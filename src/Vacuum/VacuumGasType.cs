namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Gas types used in the pump/vent process.
    /// </summary>
    public enum VacuumGasType
    {
        /// <summary>
        /// Gas type is unknown.
        /// </summary>
        Unknown = 1,

        /// <summary>
        /// Gas type is Aux.
        /// </summary>
        Auxiliary = 2,

        /// <summary>
        /// Gas type is Water.
        /// </summary>
        Water = 3,

        /// <summary>
        /// Gas type is Argon.
        /// </summary>
        Argon = 4
    }
}
