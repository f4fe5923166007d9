namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether the ion beam is in fast mill mode, writable.
    /// </summary>
    public interface IIonFastMillMode : IWritableTargetValue<bool>
    {
    }
}
