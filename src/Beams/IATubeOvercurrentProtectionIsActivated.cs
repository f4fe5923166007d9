namespace Rendario.Applications.SAL.Beams
{
    /// <summary>
    /// Read-only actual value.
    /// </summary>
    public interface IATubeOvercurrentProtectionIsActivated : IActualValue<bool>
    {
    }
}
