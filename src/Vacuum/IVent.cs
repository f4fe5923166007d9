namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Venting of a vacuum compartment or the specimen chamber, startable when it is available.
    /// </summary>
    public interface IVent : IAction, IIsAvailable
    {
    }
}
