namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Move of the stage to camera position 3 in the load lock, startable when it is available.
    /// </summary>
    public interface IMoveToCameraPos3 : IAction, IIsAvailable
    {
    }
}
