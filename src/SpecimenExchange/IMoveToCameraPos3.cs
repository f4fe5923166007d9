namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Action that can be started when it is available.
    /// </summary>
    public interface IMoveToCameraPos3 : IAction, IIsAvailable
    {
    }
}
