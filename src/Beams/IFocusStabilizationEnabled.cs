namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether focus stabilization of the ion beam is enabled, writable.
    /// </summary>
    public interface IFocusStabilizationEnabled : IWritableTargetValue<bool>
    {
    }
}
