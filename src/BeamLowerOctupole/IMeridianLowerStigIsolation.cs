namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IMeridianLowerStigIsolation : IWritableTargetValue<bool>
    {
    }
}
