namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Raw stigmator DC value of the lower octupole in X, writable within its logical limits.
    /// </summary>
    public interface IStigmatorDCX : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
