namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Plasma gas of the ion beam source, writable.
    /// </summary>
    public interface IPlasmaGas : IWritableActualValue<string>
    {
    }
}
