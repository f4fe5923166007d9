namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>
    /// A rotary pump of the service view.
    /// </summary>
    public interface IVacuumRotaryPump : IVacuumPump, IServiceViewElement
    {
    }
}
