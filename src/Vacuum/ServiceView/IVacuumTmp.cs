namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>
    /// A turbo-molecular pump of the service view.
    /// </summary>
    public interface IVacuumTmp : IVacuumPump, IServiceViewElement
    {
    }
}
