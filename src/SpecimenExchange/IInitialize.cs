namespace Rendario.Applications.SAL.SpecimenExchange
{
    /// <summary>
    /// Initialization of an exchange robot for holder changes, startable when it is available.
    /// </summary>
    public interface IInitialize : IAction, IIsAvailable
    {
    }
}
