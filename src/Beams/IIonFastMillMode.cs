namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether the ion beam is in fast mill mode.
    /// </summary>
    public interface IIonFastMillMode : IWritableTargetValue<bool>
    {
    }
}
