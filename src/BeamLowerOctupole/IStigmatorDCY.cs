namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Raw stigmator DC value of the lower octupole in Y, writable within its logical limits.
    /// </summary>
    public interface IStigmatorDCY : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
