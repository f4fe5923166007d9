namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Writable target value.
    /// </summary>
    public interface IInIsolationMode : IWritableTargetValue<bool>
    {
    }
}
