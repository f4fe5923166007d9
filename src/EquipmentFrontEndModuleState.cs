/*
 * States of the front-end module: loading, unloading, idle, error, or unknown.
 */
namespace Rendario.Applications.SAL
{
    public enum EquipmentFrontEndModuleState
    {
        EfemLoadingInProgress,
        EfemUnLoadingInProgress,
        Idle,
        Error,
        Unknown
    }
}
