namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Writable flag for the Meridian lower stigmator isolation of the lower octupole.
    /// </summary>
    public interface IMeridianLowerStigIsolation : IWritableTargetValue<bool>
    {
    }
}
