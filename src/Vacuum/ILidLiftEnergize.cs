namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Energizing of the load lock lid lift, startable when it is available.
    /// </summary>
    public interface ILidLiftEnergize : IAction, IIsAvailable
    {
    }
}
