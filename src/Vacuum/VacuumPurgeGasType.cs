namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Describes the gas to use when pumping or venting with the corresponding chamber vacuum mode.
    /// </summary>
    public enum VacuumPurgeGasType
    {
        /// <summary>
        /// Gas type unknown.
        /// </summary>
        Unknown = 1,

        /// <summary>
        /// Gas air type.
        /// </summary>
        GasTypeAir,

        /// <summary>
        /// Aux air type.
        /// </summary>
        Aux,
    }
}
