namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable actual value.
    /// </summary>
    public interface IPlasmaGas : IWritableActualValue<string>
    {
    }
}
