namespace Rendario.Applications.SAL.Vacuum
{
    /// <summary>
    /// Writable actual value.
    /// </summary>
    public interface IValveLockClientID : IWritableActualValue<string>
    {
    }
}
