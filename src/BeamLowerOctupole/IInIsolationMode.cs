namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Writable flag for whether the lower octupole is in isolation mode.
    /// </summary>
    public interface IInIsolationMode : IWritableTargetValue<bool>
    {
    }
}
