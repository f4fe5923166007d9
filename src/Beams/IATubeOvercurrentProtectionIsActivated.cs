namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Whether the electron beam's A-tube overcurrent protection is activated, read-only.
    /// </summary>
    public interface IATubeOvercurrentProtectionIsActivated : IActualValue<bool>
    {
    }
}
