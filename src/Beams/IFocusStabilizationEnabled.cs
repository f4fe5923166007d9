namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Writable flag for whether focus stabilization of the ion beam is enabled.
    /// </summary>
    public interface IFocusStabilizationEnabled : IWritableTargetValue<bool>
    {
    }
}
