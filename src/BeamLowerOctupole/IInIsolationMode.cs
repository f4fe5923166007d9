namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Whether the lower octupole is in isolation mode, writable.
    /// </summary>
    public interface IInIsolationMode : IWritableTargetValue<bool>
    {
    }
}
