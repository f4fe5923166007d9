namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>
    /// A vacuum gauge of the service view.
    /// </summary>
    public interface IVacuumGauge : IServiceViewElement
    {
    }
}
