namespace Rendario.Applications.SAL.BeamLowerOctupole
{
    /// <summary>
    /// Writable target value with logical limits.
    /// </summary>
    public interface IStigmatorDCX : IWritableTargetValue<double>, ILogicalLimits<double>
    {
    }
}
