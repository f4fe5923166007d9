namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>
    /// Marker for the kind of device or value named by this interface.
    /// </summary>
    public interface IVacuumTmp : IVacuumPump, IServiceViewElement
    {
    }
}
